/*
 * A dialog for adding or editing one SMS field record. On Load, InitWin fills the message-type
 * combo from the HTSMSMsgType enum. It then either starts a fresh model with a new Guid or copies
 * the supplied model into the controls, depending on _WinStatus. The save button runs SaveData,
 * which validates, writes the controls back into the shared _model and calls Add or Update on the
 * business-layer singleton. Only on success does it set DialogResult to OK and close. Callers set
 * _WinStatus, _model, _listModel and _nItemType before the form loads, because InitWin reads them
 * only then.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Win;
namespace MIROVIA.Win
{
    public partial class HTFrmGLSMSField01 : HTBaseWinShow01
    {

        /// <summary>
        /// Preselects the message type in New mode only when greater than zero; 0 keeps the first
        /// combo entry selected.
        /// </summary>
        public int _nItemType = 0;
        /// <summary>
        /// Read only to number a new record: ShowIndex becomes Count + 1, so 4 existing fields give
        /// 5.
        /// </summary>
        public List<GLSMSFieldInfo> _listModel = new List<GLSMSFieldInfo>();
        /// <summary>
        /// In New mode InitWin replaces this object, so whatever the caller assigned is discarded.
        /// In Edit mode the caller's object fills the controls, and SaveData writes the edits back
        /// into that same instance.
        /// </summary>
        public GLSMSFieldInfo _model = new GLSMSFieldInfo();


        /// <summary>
        /// Selects the New or Edit branch in both InitWin and SaveData. Any other value gets no
        /// title, no Show, and no Add or Update, yet SaveData still returns true.
        /// </summary>
        public WinStatus _WinStatus =  WinStatus.WinStatus_New;
        BLLGLSMSField _BLLModel = BLLGLSMSField.GetInstance();




        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmGLSMSField01()
        {
            
            InitializeComponent();
            // Attached after InitializeComponent so the controls exist when InitWin runs.
            this.Load += new System.EventHandler(HTFrm_Load);


            // Routes saving through SaveData, so the form closes only when validation and the
            // database call succeed.
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            
            
        }


        /// <summary>
        /// InitWin 
        /// </summary>
        private void InitWin()
        {

            List<System.Collections.DictionaryEntry> list;
            // Each entry pairs an enum description (Key) with its int value (Value).
            list = FunEnum.GetEnumDictoryDescriptionValue(typeof(HTSMSMsgType)); //用这个语句得到类型对应的 int 值

            htComboBoxMsgType.DisplayMember = "Key";
            // With Value as the ValueMember, SelectedValue yields the enum's int, which SaveData
            // converts and stores as MsgType.
            htComboBoxMsgType.ValueMember = "Value";

            htComboBoxMsgType.DataSource = list;
            // DropDownList blocks free text, so SelectedValue always comes from the enum list.
            htComboBoxMsgType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Setting SelectedIndex to 0 on an empty combo would throw, hence the count check.
            if (htComboBoxMsgType.Items.Count > 0)
            {
                htComboBoxMsgType.SelectedIndex = 0;
            }




            htTextBoxFieldName.Text = "";
            htTextBoxFieldDesp.Text = "";
            htTextBoxRemark.Text = "";
            

            //窗口状态为新建
            if (_WinStatus == WinStatus.WinStatus_New)
            {
                this.SetFrmImageTitle("添加短信字段", null);

                _model = new GLSMSFieldInfo();
                // The record's key is created here, before any save, so Add receives a ready
                // SysID.
                _model.SysID = System.Guid.NewGuid();

                //接口中传来的类型
                if (_nItemType > 0)
                {
                    htComboBoxMsgType.SelectedValue = _nItemType;
                }


                // Show comes before Focus because Focus has no effect on a control that is not yet
                // visible.
                this.Show();
                htTextBoxFieldName.Focus();
                return;
            }

            //窗口状态为编辑
            if (_WinStatus == WinStatus.WinStatus_Edit)
            {
                this.SetFrmImageTitle("修改短信字段", null);



                if (_model != null)
                {

                    // Restores the stored type by value, matching it against the combo entries'
                    // int values.
                    htComboBoxMsgType.SelectedValue = _model.MsgType;

                    htTextBoxFieldName.Text = _model.FieldName;
                    htTextBoxFieldDesp.Text = _model.FieldDesp;
                    htTextBoxRemark.Text = _model.Remark;
                   


                }


                this.Show();
                htTextBoxFieldName.Focus();
                return;
            }
        }

        /// <summary>
        /// SaveData
        /// </summary>
        public bool SaveData()
        {
            string strErr = "";
            WriteMsg("");

            // Only the field name is required. Whitespace-only input is rejected by the Trim
            // check, but the untrimmed text is what gets stored.
            if (htTextBoxFieldName.Text.Trim() == "")
            {
                strErr = "字段不能为空！";
                WriteMsg(strErr);

                return false;
            }


            // Modifier and timestamps are refreshed on every save, in both New and Edit mode.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = System.DateTime.Now;
            _model.RowUDTime = System.DateTime.Now;

            _model.MsgType = Convert.ToInt32(htComboBoxMsgType.SelectedValue);
            _model.FieldName = htTextBoxFieldName.Text;
            _model.FieldDesp = htTextBoxFieldDesp.Text;
            _model.Remark = htTextBoxRemark.Text;

            //如果是新建的新增加的内容
            if (_WinStatus == WinStatus.WinStatus_New)
            {
                // Creation data and ordering are set only for new rows, so an edit keeps the
                // original creator and position.
                _model.RowStatus = Convert.ToInt32(HTRowStatus.RowStatus_Now);
                _model.ShowIndex = _listModel.Count + 1;

                _model.CreateBy =HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = System.DateTime.Now;

            }


            //保存修改数据
            try
            {
                //新增添加
                if (_WinStatus == WinStatus.WinStatus_New)
                {
                    _BLLModel.Add(_model);
                }

                //修改
                if (_WinStatus == WinStatus.WinStatus_Edit)
                {
                    _BLLModel.Update(_model);
                }

            }
            catch (Exception ex)
            {
                // Any database error is shown in the message area, and returning false keeps the
                // dialog open for another try.
                strErr = ex.Message;
                WriteMsg(strErr);

                return false;
            }


            return true;
        }


        /// <summary>
        /// 窗口的load事件 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //初始化 窗口数据
            InitWin();
        }


        /// <summary>
        /// 保存数据的方法，在新增与修改中，所要实现的内容存在不同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {


            if (SaveData())
            {
                // OK tells the ShowDialog caller that a row was added or changed.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }


        }


   


    }
}
