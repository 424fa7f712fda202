/*
 * A form for creating a version record. On load it clears the inputs and shows itself. The folder
 * button fills the read-only path box. The inherited save button runs SaveData, which validates
 * the inputs, builds a new MngVerInfo from them and the global part and operator values, and
 * passes it with the folder path to the business layer's CreateVer. The form closes with
 * DialogResult.OK only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmMngVer01 : HTBaseWinShow01
    {
        /// <summary>
        /// Business-layer instance from GetInstance; every save in this form goes through it.
        /// </summary>
        BLL.BLLMngVer _BLLModel = BLL.BLLMngVer.GetInstance();
        public List<MngVerInfo> _listModel;
        /// <summary>
        /// SaveData rebuilds this on every attempt, so after DialogResult.OK it holds the record
        /// that was created.
        /// </summary>
        public MngVerInfo _model;

        public HTFrmMngVer01()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htButtonNormalBrowPath.Click += new EventHandler(htButtonNormalBrowPath_Click);
        }
        /// <summary>
        /// Runs on each Load, so the form always opens empty, with the V20 radio checked and focus
        /// in the version-number box.
        /// </summary>
        void InitWin()
        {
            this.htTextBoxVerNo.Text = "";
            this.htTextBoxRemark.Text = "";
            this.htRadioButtonVerType20.Checked = true;
            this.htTextBoxFilePath.Text = "";

            this.SetFrmImageTitle("生成版本", null);
            this.Show();
            this.htTextBoxVerNo.Focus();
        } 
        public bool SaveData()
        {
            string strMsg = "";
            // Clears any earlier error before validating.
            WriteMsg("", false);
            if (this.htTextBoxVerNo.Text.Trim() == "")
            {
                strMsg = "版本号不能为空！";
                WriteMsg(strMsg, false);
                return false;
            }
            // Directory.Exists returns false for an empty string, so a form with no folder chosen
            // stops here.
            if (!System.IO.Directory.Exists(this.htTextBoxFilePath.Text))
            {
                strMsg = "目录不存在！";
                WriteMsg(strMsg, false);
                return false;
            }

            // The default keeps a valid type even if neither radio button is checked.
            int iVerType = (int)HTVerType.V20;
            if (htRadioButtonVerType10.Checked)
            {
                iVerType = (int)HTVerType.V10;
            }
            else if (htRadioButtonVerType20.Checked)
            {
                iVerType = (int)HTVerType.V20;
            }
            // A new object per attempt means a retry after a failure gets a fresh SysID.
            _model = new MngVerInfo();

            _model.SysID = Guid.NewGuid();
            _model.RowUDTime = DateTime.Now;
            _model.RowStatus = (int)HTRowStatus.BeUsed;
            _model.VerNo = this.htTextBoxVerNo.Text;
            _model.VerType = iVerType;
            _model.ReleaseTime = this.htDateTimePickerReleaseTime.Value;
            // Guid.Parse runs outside the try block, so a value that is not a GUID string throws
            // out of SaveData instead of being shown through WriteMsg.
            _model.Part = Guid.Parse(Global.HTGlobalInfo.gsPartSysID);

            _model.CreateBy = Global.HTGlobalInfo.gsOprtNoName;
            _model.CreateDay = DateTime.Now;
            _model.ModifyBy = Global.HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.Remark = this.htTextBoxRemark.Text;

            // Any exception from CreateVer is shown as a message and the form stays open.
            try
            {
                _BLLModel.CreateVer(_model, this.htTextBoxFilePath.Text);
            }
            catch (Exception err)
            {
                strMsg = err.Message;
                WriteMsg(strMsg, false);
                return false;
            }

            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void htButtonNormalBrowPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                this.htTextBoxFilePath.Text = folderDialog.SelectedPath;
            }
            // Frees the dialog whether or not a folder was picked.
            folderDialog.Dispose();
        }
    }
}
