/*
 * Parameters sub-page with no content of its own: it only creates a component container, which
 * Dispose releases.
 */
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 相关参数
    /// </summary>
    public class HTFrmComDevData01 : HTBaseWin03
    {
        private System.ComponentModel.IContainer components = null;

        public HTFrmComDevData01()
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
