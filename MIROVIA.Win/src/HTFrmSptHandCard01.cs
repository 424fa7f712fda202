/*
 * Lets the user add one card record: clear the inputs, pick a card type in a browse dialog, type
 * the numbers, then save through the business layer. When the form loads, InitWin empties every
 * text box and puts focus on the card-number box. The browse button opens HTFrmBrowHandCardType
 * over _listCardType and keeps the chosen type in _modelCardType. The save button runs SaveData,
 * which checks the input, builds a SptHandCardInfo and calls _BLLModel.FaKa. The dialog closes
 * with OK only when that succeeds, and _model then holds the record that was passed in.
 */
using System;
using System.Collections.Generic;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win;
using MIROVIA.BLL;
using System.Windows.Forms;
using MIROVIA.Fun;
using System.Data.SqlClient;


namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCard01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Set by the caller and handed unchanged to the browse dialog as its list.
        /// </summary>
        public List<SptHandCardTypeInfo> _listCardType;
        /// <summary>
        /// Null until a type is picked with OK, and SaveData refuses to save while it is null.
        /// </summary>
        SptHandCardTypeInfo _modelCardType;

        /// <summary>
        /// Replaced by a new object on every save attempt that passes the checks.
        /// </summary>
        public SptHandCardInfo _model;
        BLLSptHandCard _BLLModel = BLLSptHandCard.GetInstance();

        public HTFrmSptHandCard01()
            : base()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htButtonNormalBrowCardType.Click += new EventHandler(htButtonNormalBrowCardType_Click);
        }

        private void InitWin()
        {
            this.htTextBoxCardType.Text = "";
            this.htTextBoxCardNo.Text = "";
            this.htTextBoxCardShowNo.Text = "";
            this.htTextBoxLocker.Text = "";
            this.htTextBoxRemark.Text = "";

            base.SetFrmImageTitle("添加手牌");
            base.Show();
            this.htTextBoxCardNo.Focus();
        }

        private void BrowCardType()
        {
            HTFrmBrowHandCardType _HTFrm = new HTFrmBrowHandCardType();
            _HTFrm._listModel = _listCardType ;
            // Only an OK result replaces the type, so cancelling keeps the earlier selection and
            // text.
            if (_HTFrm.ShowDialog() == DialogResult.OK)
            {
                _modelCardType = _HTFrm._model;
                this.htTextBoxCardType.Text = _modelCardType.CardTypeName;
            }
        }


        #region 按钮事件处理

        /// <summary>
        /// The checks run in a fixed order (type, display number, card number) and stop at the
        /// first failure, so only one message shows at a time. Only an exactly empty string counts
        /// as missing, so a value made only of spaces passes.
        /// </summary>
        public bool SaveData()
        {
            string _strMsg="";

            base.WriteMsg("", false);

            if (_modelCardType  == null)
            {
                _strMsg = "手牌类型名称不能为空！";
                base.WriteMsg(_strMsg, false);
                return false;
            }
            if (this.htTextBoxCardShowNo.Text == "")
            {
                _strMsg = "手牌显示编号不能为空！";
                base.WriteMsg(_strMsg, false);
                return false;
            }
            if (this.htTextBoxCardNo.Text == "")
            {
                _strMsg = "手牌编号不能为空！";
                base.WriteMsg(_strMsg, false);
                return false;
            }

            _model = new SptHandCardInfo();
            // A new Guid is made on each call, so retrying after a failed FaKa sends a different
            // SysID.
            _model.SysID = Guid.NewGuid();
            _model.RowUDTime = DateTime.Now;
            _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);

            _model.CardType = _modelCardType.SysID;
            _model.CardTypeName = _modelCardType.CardTypeName ;
            _model.CardNo = this.htTextBoxCardNo.Text;
            _model.CardShowNo = this.htTextBoxCardShowNo.Text ;
            _model.Locker = this.htTextBoxLocker.Text ;
            _model.Remark  = this.htTextBoxRemark.Text ;
            _model.CardStatus = Convert.ToInt32(HTHandCardStatus.FaKa);
            _model.CardStatusChgDay = DateTime.Now;

            // Guid.Parse throws FormatException if gsPartSysID is not a Guid string, and this line
            // sits outside the try below.
            _model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;

            _model.CreateBy = HTGlobalInfo.gsOprtNoName;
            _model.CreateDay = DateTime.Now;
            // Any exception from FaKa becomes the shown message and a false result, so the form
            // stays open for another try.
            try
            {
                _BLLModel.FaKa(_model);
            }
            catch (Exception _ex)
            {
                _strMsg = _ex.Message;
                base.WriteMsg(_strMsg, false);
                return false;
            }
            return true;
        }

        #endregion

        #region 事件处理

        #endregion

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData() == true)
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            
        }

        private void htButtonNormalBrowCardType_Click(object sender, EventArgs e)
        {
            this.BrowCardType();
        }
    }
}
