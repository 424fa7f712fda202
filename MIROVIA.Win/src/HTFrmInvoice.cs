/*
 * Collects the invoice amount and a remark for one business bill in a modal dialog. The caller
 * sets HTBillRecordNo and HTBillValue before showing the form. On Load, InitWin shows both values
 * read-only and pre-fills the invoice amount with the bill amount. The inherited save button runs
 * SaveData, which asks for confirmation when the invoice exceeds the bill and copies the amount
 * and remark into the backing fields. The form then closes with DialogResult.OK, and the caller
 * reads HTInvoiceValue and HTRemark.
 */
using MIROVIA.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Win;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// Values pass in and out only through the four HT properties; the input controls themselves
    /// are private.
    /// </summary>
    public class HTFrmInvoice : HTBaseWinShow01
    {
        #region 构造函数
        #region 变量控件定义
        private string _strBillRecordNo = "";      // 营业记录编号
        private decimal _decBillValue;    // 账单额
        private decimal _decInvoiceValue;    // 发票额
        private string _strRemark = "";      // 备注
        #endregion

        #region 属性
        public string HTBillRecordNo
        {
            get { return _strBillRecordNo; }
            set { _strBillRecordNo = value; }
        }
        public decimal HTBillValue
        {
            get { return _decBillValue; }
            set { _decBillValue = value; }
        }
        /// <summary>
        /// A value set before the form loads is overwritten in InitWin with the bill amount, so
        /// this property is meaningful only as output.
        /// </summary>
        public decimal HTInvoiceValue
        {
            get { return _decInvoiceValue; }
            set { _decInvoiceValue = value; }
        }
        /// <summary>
        /// A remark set before showing is not put into the text box; SaveData replaces it with
        /// whatever the box holds.
        /// </summary>
        public string HTRemark
        {
            get { return _strRemark; }
            set { _strRemark = value; }
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmInvoice()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("发放发票", null);

            htTextBoxBillRecordNo.ReadOnly = true;
            htTextBoxBillRecordNo.Text = _strBillRecordNo;

            htTextBoxBillValue.ReadOnly = true;
            htTextBoxBillValue.Text = "0.00";
            // Formats with exactly two decimals, so a bill of 1234.5 shows as 1234.50.
            htTextBoxBillValue.Text = _decBillValue.ToString("0.00");
            _decInvoiceValue = _decBillValue;

            // The designer leaves Minimum at 0 and sets Maximum to 1000000, and assigning a Value
            // outside that range throws ArgumentOutOfRangeException, so HTBillValue must lie
            // between 0 and 1000000.
            htNumericUpDownInvoiceValue.Value = _decInvoiceValue;     // 发票额

            htNumericUpDownInvoiceValue.Focus();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            // Moving focus off the numeric box first makes it commit any typed but not yet
            // confirmed text into Value before Value is read below.
            htTextBoxRemark.Focus();

            #region 第一步 验证数据的有效性
            // For a bill of 100.00 and an invoice of 120.00 the user is asked; Cancel is the
            // default button and returns false, which keeps the dialog open, while OK accepts the
            // larger amount.
            if (htNumericUpDownInvoiceValue.Value > _decBillValue)
            {
                if (MessageBox.Show("发票额不能大于营业额，请确认！", HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                {
                    return false;
                }
            }
            #endregion

            #region 第2步：填充数据
            // The fields are written only after the check passes, so a cancelled save leaves the
            // previous invoice amount and remark untouched.
            _decInvoiceValue = htNumericUpDownInvoiceValue.Value;     // 发票额
            _strRemark = htTextBoxRemark.Text;      // 备注
            #endregion

            return true;
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when SaveData succeeds; a refused confirmation leaves
            // the dialog open for correction.
            if (SaveData())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region 自动生成
        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private MIROVIA.Controls.HTTextBox htTextBoxBillRecordNo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxBillValue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownInvoiceValue;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;

        /// <summary>
        /// 窗体控件初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxBillRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxBillValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownInvoiceValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInvoiceValue)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxBillRecordNo
            // 
            this.htTextBoxBillRecordNo.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxBillRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBillRecordNo.Location = new System.Drawing.Point(240, 115);
            this.htTextBoxBillRecordNo.Name = "htTextBoxBillRecordNo";
            this.htTextBoxBillRecordNo.ReadOnly = true;
            this.htTextBoxBillRecordNo.Size = new System.Drawing.Size(348, 30);
            this.htTextBoxBillRecordNo.TabIndex = 201;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(136, 120);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 203;
            this.htLabel1.Text = "营业账单";
            // 
            // htTextBoxBillValue
            // 
            this.htTextBoxBillValue.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxBillValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxBillValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxBillValue.Location = new System.Drawing.Point(240, 181);
            this.htTextBoxBillValue.Name = "htTextBoxBillValue";
            this.htTextBoxBillValue.ReadOnly = true;
            this.htTextBoxBillValue.Size = new System.Drawing.Size(171, 30);
            this.htTextBoxBillValue.TabIndex = 204;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(156, 186);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(69, 20);
            this.htLabel2.TabIndex = 205;
            this.htLabel2.Text = "营业额";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel8.Location = new System.Drawing.Point(140, 252);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(85, 24);
            this.htLabel8.TabIndex = 218;
            this.htLabel8.Text = "发票额";
            // 
            // htNumericUpDownInvoiceValue
            // 
            this.htNumericUpDownInvoiceValue.DecimalPlaces = 2;
            this.htNumericUpDownInvoiceValue.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownInvoiceValue.Location = new System.Drawing.Point(240, 247);
            this.htNumericUpDownInvoiceValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownInvoiceValue.Name = "htNumericUpDownInvoiceValue";
            this.htNumericUpDownInvoiceValue.Size = new System.Drawing.Size(245, 35);
            this.htNumericUpDownInvoiceValue.TabIndex = 217;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(240, 318);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(348, 90);
            this.htTextBoxRemark.TabIndex = 219;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(176, 318);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 220;
            this.htLabel6.Text = "备注";
            // 
            // HTFrmInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(760, 512);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htNumericUpDownInvoiceValue);
            this.Controls.Add(this.htTextBoxBillValue);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htTextBoxBillRecordNo);
            this.Controls.Add(this.htLabel1);
            this.Name = "HTFrmInvoice";
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxBillRecordNo, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxBillValue, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownInvoiceValue, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownInvoiceValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
