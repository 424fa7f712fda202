/*
 * Dialog for adding or editing one notice, made of a title and an RTF body. The caller sets
 * _WinStatus and, for Modify, _model before showing it; on Load, InitWin clears the fields, sets
 * the caption, and either creates a record with a fresh SysID or shows the given one. Saving
 * checks the title, stamps the record, stores the body as RTF bytes and passes it to the business
 * layer; success closes the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Global;
using System.IO;

namespace MIROVIA.Win
{
    /// <summary>
    /// 通知公告
    /// </summary>
    public partial class HTFrmMngNotice01 : Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Set by the caller before the form loads; Add is the default, and both InitWin and
        /// SaveData branch on it.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        BLLMngNotice _BLLModel = BLLMngNotice.GetInstance();
        public List<MngNoticeInfo> _listModel = null;

        /// <summary>
        /// Supplied by the caller in Modify mode; in Add mode InitWin replaces it with a new
        /// record.
        /// </summary>
        public MngNoticeInfo _model = null;
        public HTFrmMngNotice01()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(btnSave_Click);
        }

         

        private void InitWin()
        {
            this.htTextBoxTitle.Text = "";
            this.richTextBoxContents.Text = "";

            if (_WinStatus == WinStatus.Add)
            {

                SetFrmImageTitle("添加公告", null);

                _model = new MngNoticeInfo();
                _model.SysID = Guid.NewGuid();






                this.Show();
                this.htTextBoxTitle.Focus();

            }

            else if (_WinStatus == WinStatus.Modify)
            {
                SetFrmImageTitle("修改公告", null);

                if (_model != null)
                {
                    this.htTextBoxTitle.Text = _model.Title;
                    
                    FillData();

                }

                this.Show();

                this.richTextBoxContents.Focus();
            }
        }

        private void FillData()
        {
             

            // The bytes are RTF as written by SaveData; a null array leaves the editor cleared by
            // InitWin.
            byte[] bts = _model.Contents;
            if (bts == null)
            {
                return;                
            }
            MemoryStream stream = new MemoryStream(bts);

            richTextBoxContents.LoadFile(stream, RichTextBoxStreamType.RichText);
            stream.Close();
        }

        public bool SaveData()
        {

            string msg = "";   

            WriteMsg("", false);

            // A whitespace-only title is rejected, but the untrimmed text is what gets stored.
            if (htTextBoxTitle.Text.Trim() == "")
            {
                msg = "标题不能为空！";
                WriteMsg(msg, false);
                return false;
            }

            _model.ModifyBy =HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;
            _model.ReleaseTime = DateTime.Now;
            _model.Title= htTextBoxTitle.Text;
            MemoryStream stream = new MemoryStream();
            richTextBoxContents.SaveFile(stream, RichTextBoxStreamType.RichText);
            byte[] bts = stream.ToArray();
            _model.Contents = bts;


            // Creation fields are filled only when adding, so an edit keeps the original creator,
            // part and creation time.
            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);

                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
            }


            try
            {
                _BLLModel.Save(_model);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                WriteMsg(msg, false);
                // Returning false keeps the dialog open, so the user can correct the input and
                // save again.
                return false;
            }
            return true;

        }

        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

       void btnSave_Click(object sender, EventArgs e)
        {
           if(SaveData())
           {
               DialogResult = DialogResult.OK;
               Close();
           }
       }


    }
}
