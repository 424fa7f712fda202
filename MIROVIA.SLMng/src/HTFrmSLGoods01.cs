using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 商品管理-相关参数
    /// No goods parameter is read anywhere in the product, so this page holds no controls of its
    /// own, like the other modules' parameter pages (HTFrmComDevData01, HTFrmComDevLamp01).
    /// </summary>
    public class HTFrmSLGoods01 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;

        public HTFrmSLGoods01()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
