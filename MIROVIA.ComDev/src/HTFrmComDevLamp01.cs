/*
 * Sub-page for permission code 01, built on HTBaseWin03; its constructor only runs the designer
 * setup.
 */
using System.Windows.Forms;

namespace MIROVIA.ComDev
{
    public partial class HTFrmComDevLamp01 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// 构造
        /// </summary>
        public HTFrmComDevLamp01()
        {
            InitializeComponent();
        }
    }
}
