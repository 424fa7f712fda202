using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.GLMng
{
    /// <summary>
    /// 计量单位-单位转化
    /// The product keeps no unit conversion data (no table or model for it), so this page holds
    /// no controls of its own, like the parameter pages HTFrmComDevData01 and HTFrmComDevLamp01.
    /// </summary>
    public class HTFrmMngUnit03 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;

        public HTFrmMngUnit03()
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
