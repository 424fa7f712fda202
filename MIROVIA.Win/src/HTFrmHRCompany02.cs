/*
 * Hides the save button and shows an image built by HTBarCode.GetImageQCCode at the picture box's
 * size. The image comes from the default WXService record's URL, plus
 * "/App/Company/Emp/Register/", plus the SysID of _model. All of this runs in the Load handler, so
 * _model must be assigned after construction and before the form is shown.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCompany02 : MIROVIA.Controls.HTBaseWinShow01
    {
        public HRCompanyInfo _model;

        public HTFrmHRCompany02()
        {
            InitializeComponent();
            Load += new EventHandler(HTFrm_Load);
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            HideSaveButton();
        }

        private void OpenWin()
        {
            WXServiceInfo oWXServiceInfo = MIROVIA.BLL.BLLWXService.GetInstance().GetModelDefault();
            // Without a default record, only a message is written and the picture box stays empty.
            if (oWXServiceInfo == null)
            {
                WriteMsg("微信号不存在！", false);
                return;
            }

            System.Drawing.Image img = HTBarCode.GetImageQCCode(oWXServiceInfo.URL + "/App/Company/Emp/Register/" + _model.SysID, htPictureBox1.Width, htPictureBox1.Height);
            htPictureBox1.Image = img;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
            OpenWin();
        }
    }
}
