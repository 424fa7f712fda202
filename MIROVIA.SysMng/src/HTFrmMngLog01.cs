using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.SysMng
{
    /// <summary>
    /// 操作日志-相关参数
    /// No log parameter is read anywhere in the product, so this page holds no controls of its
    /// own, like the other modules' parameter pages (HTFrmComDevData01, HTFrmComDevLamp01).
    /// </summary>
    public class HTFrmMngLog01 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;

        public HTFrmMngLog01()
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
