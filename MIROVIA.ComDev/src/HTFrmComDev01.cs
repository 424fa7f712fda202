using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 设备管理-相关参数
    /// No device parameter of this kind is read anywhere in the product, so this page holds no controls of its
    /// own, like the module's other parameter pages (HTFrmComDevData01, HTFrmComDevLamp01).
    /// </summary>
    public class HTFrmComDev01 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;

        public HTFrmComDev01()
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
