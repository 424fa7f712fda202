using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 计量单位-相关参数
    /// No unit parameter is read anywhere in the product, so this page holds no controls of its
    /// own, like the other modules' parameter pages (HTFrmComDevData01, HTFrmComDevLamp01).
    /// </summary>
    public class HTFrmMngUnit01 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;

        public HTFrmMngUnit01()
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
