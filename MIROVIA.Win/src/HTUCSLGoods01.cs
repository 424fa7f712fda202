/*
 * Goods-detail user control; its fields are built and laid out in InitializeComponent.
 */
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary> 
    /// 商品资料
    /// </summary>
    public partial class HTUCSLGoods01 : UserControl
    {
        public HTUCSLGoods01()
        {
            InitializeComponent();



        }
    }
}
