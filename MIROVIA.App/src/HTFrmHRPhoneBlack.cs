/*
 * Shows a phone blacklist entry: on Load it sets the window title, hides the save button and fills
 * the labels from _model.
 */
using System;
using System.Windows.Forms;

namespace MIROVIA.App
{
    public partial class HTFrmHRPhoneBlack : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Must be assigned before the form loads, because OpenWin reads Phone, LinkInfo and Remark
        /// from it.
        /// </summary>
        public MIROVIA.Model.HRPhoneBlackInfo _model;
        public HTFrmHRPhoneBlack()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
        }
        private void InitWin()
        {
            this.SetFrmImageTitle("来电黑名单");
            this.HideSaveButton();
        }
        private void OpenWin()
        {
            htLabelLinkInfo.Text = _model.Phone + " " + _model.LinkInfo;
            htLabelRemark.Text = _model.Remark;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }
    }
}
