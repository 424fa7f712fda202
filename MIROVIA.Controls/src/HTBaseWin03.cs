/*
 * Extends HTBaseWin02 with a message line in the top panel. WriteMsg sets its text, in maroon for
 * warnings and blue otherwise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public partial class HTBaseWin03 : MIROVIA.Controls.HTBaseWin02
    {
        public HTBaseWin03()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            InitWin();
        }
        private void InitWin()
        {
            // Clears the placeholder text set in the designer.
            WriteMsg("");
        }
        public void WriteMsg(string strMsg = "", bool bolWarning = false)
        {
            if (bolWarning)
            {
                this.htLabelMsg.ForeColor = Color.Maroon;
            }
            else
            {
                this.htLabelMsg.ForeColor = Color.Blue;
            }

            this.htLabelMsg.Text = strMsg;

            // Pumps pending window messages so the label repaints even mid-way through long work
            // on the UI thread. This can also run other queued events.
            Application.DoEvents();
        }
    }
}
