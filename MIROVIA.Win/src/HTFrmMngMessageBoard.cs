/*
 * Lets the current shop edit its single rich-text message board entry. The constructor wires the
 * save button, logs the window opening, disables saving if the operator lacks the save right, and
 * loads the shop's record into the editor. Saving turns the editor into RTF bytes, reuses the
 * loaded record or builds a new one, and hands it to the business layer.
 */
using System;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.BLL;

using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Service;
using MIROVIA.Controls;
using System.IO;


namespace MIROVIA.Win
{
    public partial class HTFrmMngMessageBoard : HTBaseWin03
    {
        BLLMngMessageBoard _BLLMain = BLLMngMessageBoard.GetInstance();
        BLLMngLog _logBLL = BLLMngLog.GetInstance();

        SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Holds the shop's record from OpenWin; null means none exists yet, and SaveData then
        /// creates one.
        /// </summary>
        MngMessageBoardInfo _model = null;

        public HTFrmMngMessageBoard()
        {
            InitializeComponent();

            this.btnSave.Click += new EventHandler(btnSave_Click);

            InitWin();

            OpenWin();
        }

        private void InitWin()
        {
           
            
        }

        private void OpenWin()
        {
            
            string strMsg = "进入窗口 ★店内留言";
            _logBLL.Add(strMsg, HTLogType.OpenWin, "");
            //新增权限直接关闭
            if (!_oprtSVR.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngMessageBoard_Save"))
            {
                btnSave.Enabled = false;
               
            }

            // Guid.Parse throws if gsShopSysID is not a GUID string, and that exception leaves the
            // constructor.
            _model = _BLLMain.GetModelByShop(Guid.Parse(HTGlobalInfo.gsShopSysID));
            if (_model != null)
            {
                FillData();
            }

        }

        private void FillData()
        {


            // Contents holds RTF bytes in the format SaveData writes; null leaves the editor
            // empty.
            byte[] bts = _model.Contents;
            if (bts == null)
            {
                return;
            }
            MemoryStream stream = new MemoryStream(bts);

            richTextBox1.LoadFile(stream, RichTextBoxStreamType.RichText);
            stream.Close();
        }

        private void SaveData()
        {
            string msg = "";

            MemoryStream stream = new MemoryStream();
            richTextBox1.SaveFile(stream, RichTextBoxStreamType.RichText);
            byte[] bts = stream.ToArray();


            // Creation fields are set only on the first save; later saves change only content and
            // modification stamps.
            if (_model == null)
            {

                _model = new MngMessageBoardInfo();

                _model.SysID = Guid.NewGuid();
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                _model.RowUDTime = DateTime.Now;
                _model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                _model.ShopName = HTGlobalInfo.gsShopName;
                _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);


                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;


            }

            _model.Contents = bts;
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;


            try
            {
                _BLLMain.Save(_model);
            }
            catch (Exception ex)
            {

                msg = ex.Message;
                WriteMsg(msg, true);
                // The failure message is shown and the success text skipped; _model keeps the new
                // content, so a retry resends the same record.
                return;
            }

            msg = "保存成功！";
            WriteMsg(msg, false);

        }

        void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
    }
}
