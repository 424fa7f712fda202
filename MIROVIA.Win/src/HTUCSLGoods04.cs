using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 商品扩展属性
    /// </summary>
    public partial class HTUCSLGoods04 : UserControl
    {
        public HTUCSLGoods04()
        {
            // Must run first, because the public controls stay null until this creates them.
            InitializeComponent();
        }
    }
}
