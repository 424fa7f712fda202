/*
 * Windows Forms button subclass that owns a component container, created at construction and
 * released on managed disposal; painting is left entirely to the base button.
 */
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public class HTButton: Button
    {
        public HTButton()
        {
            InitializeComponent();
        }
        
        private System.ComponentModel.IContainer components;
        
        /// 重画
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs last, after the container, whether or not disposing is true.
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
