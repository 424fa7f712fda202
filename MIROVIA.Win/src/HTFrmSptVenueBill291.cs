/*
 * Shows one venue booking and its bill in two read-only columns of labels, with the booking on the
 * left and the bill on the right. The caller sets _VenueBillItem and then shows the form. Its Load
 * event runs InitWin, which copies the item's fields into the value labels and replaces the
 * designer placeholder text. The Save button only sets DialogResult to OK and closes the form, so
 * nothing is written back to the item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MIROVIA.Controls;

using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public class HTFrmSptVenueBill291 : HTBaseWinShow01
    {
        /// <summary>
        /// Must be assigned before the form loads, because InitWin reads it without a null check
        /// and a null item throws at the first label.
        /// </summary>
        public HTVenueBillItem _VenueBillItem;

        private System.ComponentModel.IContainer components;
        private HTLabel htLabel3;
        private HTLabel htLabelBookRecordNo;
        private HTLabel htLabel2;
        /// <summary>
        /// A 1-pixel-wide black label at x 359 that draws the vertical line between the booking
        /// column and the bill column.
        /// </summary>
        private HTLabel htLabel5;
        private HTLabel htLabelBookLinker;
        private HTLabel htLabel7;
        private HTLabel htLabelBookLinkInfo;
        private HTLabel htLabel9;
        private HTLabel htLabelBookMemberNum;
        private HTLabel htLabel11;
        private HTLabel htLabelBookPWD;
        private HTLabel htLabel13;
        private HTLabel htLabelBookMoney;
        private HTLabel htLabel15;
        private HTLabel htLabel16;
        private HTLabel htLabel17;
        private HTLabel htLabel18;
        private HTLabel htLabel19;
        private HTLabel htLabel21;
        private HTLabel htLabel23;
        private HTLabel htLabel24;
        private HTLabel htLabel25;
        private HTLabel htLabel27;
        private HTLabel htLabel29;
        private HTLabel htLabel30;
        private HTLabel htLabelBookRemark;
        private HTLabel htLabelBookTime;
        private HTLabel htLabelBookOprt;
        private HTLabel htLabelBillRemark;
        private HTLabel htLabelBillTime;
        private HTLabel htLabelBillOprt;
        private HTLabel htLabelBillAppName;
        private HTLabel htLabelBillValue;
        private HTLabel htLabelBillLinkInfo;
        private HTLabel htLabelBillLinker;
        private HTLabel htLabelPayRecordNo;
        private HTLabel htLabelBillRecordNo;

        public HTFrmSptVenueBill291()
        {
            InitializeComponent();

            // The labels are filled on Load rather than in the constructor, so the caller can
            // assign _VenueBillItem after construction.
            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitWin()
        {
            htLabelBookRecordNo.Text = _VenueBillItem.HTBookRecordNo;
            htLabelBookLinker.Text = _VenueBillItem.HTBookLinker;
            htLabelBookLinkInfo.Text = _VenueBillItem.HTBookLinkInfo;
            htLabelBookMemberNum.Text = _VenueBillItem.HTBookMemberNum.ToString();
            htLabelBookPWD.Text = _VenueBillItem.HTBookPWD;
            // When the discount flag is set, the label shows the discount rate with the 折 suffix,
            // so a discount of 8 shows "8折". Otherwise it shows the money to two decimals, so 120
            // shows "120.00".
            htLabelBookMoney.Text = _VenueBillItem.HTBookIsDiscount ? _VenueBillItem.HTBookDiscount.ToString() + "折" : _VenueBillItem.HTBookMoney.ToString("0.00");
            htLabelBookOprt.Text = _VenueBillItem.HTBookOprtNoName;
            // Uses a 24-hour pattern, so 3 pm shows as 15:00:00.
            htLabelBookTime.Text = _VenueBillItem.HTBookTime.ToString("yyyy-MM-dd HH:mm:ss");
            htLabelBookRemark.Text = _VenueBillItem.HTBookRemark;

            htLabelBillRecordNo.Text = _VenueBillItem.HTBillRecordNo;
            htLabelPayRecordNo.Text = _VenueBillItem.HTPayRecordNo;
            htLabelBillLinker.Text = _VenueBillItem.HTBillLinker;
            htLabelBillLinkInfo.Text = _VenueBillItem.HTBillLinkInfo;
            htLabelBillValue.Text = _VenueBillItem.HTBillMoney.ToString("0.00");
            htLabelBillAppName.Text = _VenueBillItem.HTAppName;
            htLabelBillOprt.Text = _VenueBillItem.HTBillOprtNoName;
            htLabelBillTime.Text = _VenueBillItem.HTBillTime.ToString("yyyy-MM-dd HH:mm:ss");
            htLabelBillRemark.Text = _VenueBillItem.HTBillRemark;
        }

        #region====页面控制====

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //界面初始化
            InitWin();
        }

        /// <summary>
        /// 保存按钮点击
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // A caller using ShowDialog gets OK only through this button; closing the form any
            // other way does not return OK.
            DialogResult = DialogResult.OK;

            this.Close();
        }

        #endregion

        #region====窗体代码====
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Value labels sit at x 99 for the booking and x 467 for the bill, on rows 37 pixels apart
        /// starting at y 98. Each SetChildIndex call moves its control to the front, so the last
        /// one called ends up front-most.
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookLinker = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookLinkInfo = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookMemberNum = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookPWD = new MIROVIA.Controls.HTLabel();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookMoney = new MIROVIA.Controls.HTLabel();
            this.htLabel15 = new MIROVIA.Controls.HTLabel();
            this.htLabel16 = new MIROVIA.Controls.HTLabel();
            this.htLabel17 = new MIROVIA.Controls.HTLabel();
            this.htLabel18 = new MIROVIA.Controls.HTLabel();
            this.htLabel19 = new MIROVIA.Controls.HTLabel();
            this.htLabel21 = new MIROVIA.Controls.HTLabel();
            this.htLabel23 = new MIROVIA.Controls.HTLabel();
            this.htLabel24 = new MIROVIA.Controls.HTLabel();
            this.htLabel25 = new MIROVIA.Controls.HTLabel();
            this.htLabel27 = new MIROVIA.Controls.HTLabel();
            this.htLabel29 = new MIROVIA.Controls.HTLabel();
            this.htLabel30 = new MIROVIA.Controls.HTLabel();
            this.htLabelBookRemark = new MIROVIA.Controls.HTLabel();
            this.htLabelBookTime = new MIROVIA.Controls.HTLabel();
            this.htLabelBookOprt = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRemark = new MIROVIA.Controls.HTLabel();
            this.htLabelBillTime = new MIROVIA.Controls.HTLabel();
            this.htLabelBillOprt = new MIROVIA.Controls.HTLabel();
            this.htLabelBillAppName = new MIROVIA.Controls.HTLabel();
            this.htLabelBillValue = new MIROVIA.Controls.HTLabel();
            this.htLabelBillLinkInfo = new MIROVIA.Controls.HTLabel();
            this.htLabelBillLinker = new MIROVIA.Controls.HTLabel();
            this.htLabelPayRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(16, 98);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(72, 16);
            this.htLabel3.TabIndex = 32;
            this.htLabel3.Text = "预订单号";
            // 
            // htLabelBookRecordNo
            // 
            this.htLabelBookRecordNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookRecordNo.Location = new System.Drawing.Point(99, 98);
            this.htLabelBookRecordNo.Name = "htLabelBookRecordNo";
            this.htLabelBookRecordNo.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookRecordNo.TabIndex = 33;
            this.htLabelBookRecordNo.Tag = "";
            this.htLabelBookRecordNo.Text = "123";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(389, 98);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(72, 16);
            this.htLabel2.TabIndex = 34;
            this.htLabel2.Text = "营业单号";
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(359, 52);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 478);
            this.htLabel5.TabIndex = 36;
            // 
            // htLabelBookLinker
            // 
            this.htLabelBookLinker.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookLinker.Location = new System.Drawing.Point(99, 135);
            this.htLabelBookLinker.Name = "htLabelBookLinker";
            this.htLabelBookLinker.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookLinker.TabIndex = 38;
            this.htLabelBookLinker.Tag = "";
            this.htLabelBookLinker.Text = "123";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.Location = new System.Drawing.Point(32, 135);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(56, 16);
            this.htLabel7.TabIndex = 37;
            this.htLabel7.Text = "联系人";
            // 
            // htLabelBookLinkInfo
            // 
            this.htLabelBookLinkInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookLinkInfo.Location = new System.Drawing.Point(99, 172);
            this.htLabelBookLinkInfo.Name = "htLabelBookLinkInfo";
            this.htLabelBookLinkInfo.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookLinkInfo.TabIndex = 40;
            this.htLabelBookLinkInfo.Tag = "";
            this.htLabelBookLinkInfo.Text = "123";
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel9.Location = new System.Drawing.Point(16, 172);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(72, 16);
            this.htLabel9.TabIndex = 39;
            this.htLabel9.Text = "联系方式";
            // 
            // htLabelBookMemberNum
            // 
            this.htLabelBookMemberNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookMemberNum.Location = new System.Drawing.Point(99, 209);
            this.htLabelBookMemberNum.Name = "htLabelBookMemberNum";
            this.htLabelBookMemberNum.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookMemberNum.TabIndex = 42;
            this.htLabelBookMemberNum.Tag = "";
            this.htLabelBookMemberNum.Text = "123";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel11.Location = new System.Drawing.Point(48, 209);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(40, 16);
            this.htLabel11.TabIndex = 41;
            this.htLabel11.Text = "人数";
            // 
            // htLabelBookPWD
            // 
            this.htLabelBookPWD.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookPWD.Location = new System.Drawing.Point(99, 246);
            this.htLabelBookPWD.Name = "htLabelBookPWD";
            this.htLabelBookPWD.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookPWD.TabIndex = 44;
            this.htLabelBookPWD.Tag = "";
            this.htLabelBookPWD.Text = "123";
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel13.Location = new System.Drawing.Point(16, 246);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(72, 16);
            this.htLabel13.TabIndex = 43;
            this.htLabel13.Text = "预订密码";
            // 
            // htLabelBookMoney
            // 
            this.htLabelBookMoney.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookMoney.Location = new System.Drawing.Point(99, 283);
            this.htLabelBookMoney.Name = "htLabelBookMoney";
            this.htLabelBookMoney.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookMoney.TabIndex = 46;
            this.htLabelBookMoney.Tag = "";
            this.htLabelBookMoney.Text = "123";
            // 
            // htLabel15
            // 
            this.htLabel15.AutoSize = true;
            this.htLabel15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel15.Location = new System.Drawing.Point(32, 283);
            this.htLabel15.Name = "htLabel15";
            this.htLabel15.Size = new System.Drawing.Size(56, 16);
            this.htLabel15.TabIndex = 45;
            this.htLabel15.Text = "预订价";
            // 
            // htLabel16
            // 
            this.htLabel16.AutoSize = true;
            this.htLabel16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel16.Location = new System.Drawing.Point(32, 320);
            this.htLabel16.Name = "htLabel16";
            this.htLabel16.Size = new System.Drawing.Size(56, 16);
            this.htLabel16.TabIndex = 47;
            this.htLabel16.Text = "操作员";
            // 
            // htLabel17
            // 
            this.htLabel17.AutoSize = true;
            this.htLabel17.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel17.Location = new System.Drawing.Point(16, 357);
            this.htLabel17.Name = "htLabel17";
            this.htLabel17.Size = new System.Drawing.Size(72, 16);
            this.htLabel17.TabIndex = 48;
            this.htLabel17.Text = "操作时间";
            // 
            // htLabel18
            // 
            this.htLabel18.AutoSize = true;
            this.htLabel18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel18.Location = new System.Drawing.Point(48, 394);
            this.htLabel18.Name = "htLabel18";
            this.htLabel18.Size = new System.Drawing.Size(40, 16);
            this.htLabel18.TabIndex = 49;
            this.htLabel18.Text = "备注";
            // 
            // htLabel19
            // 
            this.htLabel19.AutoSize = true;
            this.htLabel19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel19.Location = new System.Drawing.Point(389, 135);
            this.htLabel19.Name = "htLabel19";
            this.htLabel19.Size = new System.Drawing.Size(72, 16);
            this.htLabel19.TabIndex = 50;
            this.htLabel19.Text = "付款单号";
            // 
            // htLabel21
            // 
            this.htLabel21.AutoSize = true;
            this.htLabel21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel21.Location = new System.Drawing.Point(389, 209);
            this.htLabel21.Name = "htLabel21";
            this.htLabel21.Size = new System.Drawing.Size(72, 16);
            this.htLabel21.TabIndex = 53;
            this.htLabel21.Text = "联系方式";
            // 
            // htLabel23
            // 
            this.htLabel23.AutoSize = true;
            this.htLabel23.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel23.Location = new System.Drawing.Point(405, 172);
            this.htLabel23.Name = "htLabel23";
            this.htLabel23.Size = new System.Drawing.Size(56, 16);
            this.htLabel23.TabIndex = 51;
            this.htLabel23.Text = "联系人";
            // 
            // htLabel24
            // 
            this.htLabel24.AutoSize = true;
            this.htLabel24.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel24.Location = new System.Drawing.Point(389, 357);
            this.htLabel24.Name = "htLabel24";
            this.htLabel24.Size = new System.Drawing.Size(72, 16);
            this.htLabel24.TabIndex = 60;
            this.htLabel24.Text = "操作时间";
            // 
            // htLabel25
            // 
            this.htLabel25.AutoSize = true;
            this.htLabel25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel25.Location = new System.Drawing.Point(405, 320);
            this.htLabel25.Name = "htLabel25";
            this.htLabel25.Size = new System.Drawing.Size(56, 16);
            this.htLabel25.TabIndex = 59;
            this.htLabel25.Text = "操作员";
            // 
            // htLabel27
            // 
            this.htLabel27.AutoSize = true;
            this.htLabel27.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel27.Location = new System.Drawing.Point(389, 283);
            this.htLabel27.Name = "htLabel27";
            this.htLabel27.Size = new System.Drawing.Size(72, 16);
            this.htLabel27.TabIndex = 57;
            this.htLabel27.Text = "系统应用";
            // 
            // htLabel29
            // 
            this.htLabel29.AutoSize = true;
            this.htLabel29.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel29.Location = new System.Drawing.Point(405, 246);
            this.htLabel29.Name = "htLabel29";
            this.htLabel29.Size = new System.Drawing.Size(56, 16);
            this.htLabel29.TabIndex = 55;
            this.htLabel29.Text = "营业价";
            // 
            // htLabel30
            // 
            this.htLabel30.AutoSize = true;
            this.htLabel30.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel30.Location = new System.Drawing.Point(421, 394);
            this.htLabel30.Name = "htLabel30";
            this.htLabel30.Size = new System.Drawing.Size(40, 16);
            this.htLabel30.TabIndex = 61;
            this.htLabel30.Text = "备注";
            // 
            // htLabelBookRemark
            // 
            this.htLabelBookRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookRemark.Location = new System.Drawing.Point(99, 394);
            this.htLabelBookRemark.Name = "htLabelBookRemark";
            this.htLabelBookRemark.Size = new System.Drawing.Size(254, 119);
            this.htLabelBookRemark.TabIndex = 64;
            this.htLabelBookRemark.Tag = "";
            this.htLabelBookRemark.Text = "123";
            // 
            // htLabelBookTime
            // 
            this.htLabelBookTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookTime.Location = new System.Drawing.Point(99, 357);
            this.htLabelBookTime.Name = "htLabelBookTime";
            this.htLabelBookTime.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookTime.TabIndex = 63;
            this.htLabelBookTime.Tag = "";
            this.htLabelBookTime.Text = "123";
            // 
            // htLabelBookOprt
            // 
            this.htLabelBookOprt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBookOprt.Location = new System.Drawing.Point(99, 320);
            this.htLabelBookOprt.Name = "htLabelBookOprt";
            this.htLabelBookOprt.Size = new System.Drawing.Size(254, 16);
            this.htLabelBookOprt.TabIndex = 62;
            this.htLabelBookOprt.Tag = "";
            this.htLabelBookOprt.Text = "123";
            // 
            // htLabelBillRemark
            // 
            this.htLabelBillRemark.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillRemark.Location = new System.Drawing.Point(467, 394);
            this.htLabelBillRemark.Name = "htLabelBillRemark";
            this.htLabelBillRemark.Size = new System.Drawing.Size(249, 119);
            this.htLabelBillRemark.TabIndex = 73;
            this.htLabelBillRemark.Tag = "";
            this.htLabelBillRemark.Text = "123";
            // 
            // htLabelBillTime
            // 
            this.htLabelBillTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillTime.Location = new System.Drawing.Point(467, 357);
            this.htLabelBillTime.Name = "htLabelBillTime";
            this.htLabelBillTime.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillTime.TabIndex = 72;
            this.htLabelBillTime.Tag = "";
            this.htLabelBillTime.Text = "123";
            // 
            // htLabelBillOprt
            // 
            this.htLabelBillOprt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillOprt.Location = new System.Drawing.Point(467, 320);
            this.htLabelBillOprt.Name = "htLabelBillOprt";
            this.htLabelBillOprt.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillOprt.TabIndex = 71;
            this.htLabelBillOprt.Tag = "";
            this.htLabelBillOprt.Text = "123";
            // 
            // htLabelBillAppName
            // 
            this.htLabelBillAppName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillAppName.Location = new System.Drawing.Point(467, 283);
            this.htLabelBillAppName.Name = "htLabelBillAppName";
            this.htLabelBillAppName.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillAppName.TabIndex = 70;
            this.htLabelBillAppName.Tag = "";
            this.htLabelBillAppName.Text = "123";
            // 
            // htLabelBillValue
            // 
            this.htLabelBillValue.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillValue.Location = new System.Drawing.Point(467, 246);
            this.htLabelBillValue.Name = "htLabelBillValue";
            this.htLabelBillValue.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillValue.TabIndex = 69;
            this.htLabelBillValue.Tag = "";
            this.htLabelBillValue.Text = "123";
            // 
            // htLabelBillLinkInfo
            // 
            this.htLabelBillLinkInfo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillLinkInfo.Location = new System.Drawing.Point(467, 209);
            this.htLabelBillLinkInfo.Name = "htLabelBillLinkInfo";
            this.htLabelBillLinkInfo.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillLinkInfo.TabIndex = 68;
            this.htLabelBillLinkInfo.Tag = "";
            this.htLabelBillLinkInfo.Text = "123";
            // 
            // htLabelBillLinker
            // 
            this.htLabelBillLinker.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillLinker.Location = new System.Drawing.Point(467, 172);
            this.htLabelBillLinker.Name = "htLabelBillLinker";
            this.htLabelBillLinker.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillLinker.TabIndex = 67;
            this.htLabelBillLinker.Tag = "";
            this.htLabelBillLinker.Text = "123";
            // 
            // htLabelPayRecordNo
            // 
            this.htLabelPayRecordNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelPayRecordNo.Location = new System.Drawing.Point(467, 135);
            this.htLabelPayRecordNo.Name = "htLabelPayRecordNo";
            this.htLabelPayRecordNo.Size = new System.Drawing.Size(249, 16);
            this.htLabelPayRecordNo.TabIndex = 66;
            this.htLabelPayRecordNo.Tag = "";
            this.htLabelPayRecordNo.Text = "123";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(467, 98);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(249, 16);
            this.htLabelBillRecordNo.TabIndex = 65;
            this.htLabelBillRecordNo.Tag = "";
            this.htLabelBillRecordNo.Text = "123";
            // 
            // HTFrmSptVenueBill291
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(732, 587);
            this.Controls.Add(this.htLabelBillRemark);
            this.Controls.Add(this.htLabelBillTime);
            this.Controls.Add(this.htLabelBillOprt);
            this.Controls.Add(this.htLabelBillAppName);
            this.Controls.Add(this.htLabelBillValue);
            this.Controls.Add(this.htLabelBillLinkInfo);
            this.Controls.Add(this.htLabelBillLinker);
            this.Controls.Add(this.htLabelPayRecordNo);
            this.Controls.Add(this.htLabelBillRecordNo);
            this.Controls.Add(this.htLabelBookRemark);
            this.Controls.Add(this.htLabelBookTime);
            this.Controls.Add(this.htLabelBookOprt);
            this.Controls.Add(this.htLabel30);
            this.Controls.Add(this.htLabel24);
            this.Controls.Add(this.htLabel25);
            this.Controls.Add(this.htLabel27);
            this.Controls.Add(this.htLabel29);
            this.Controls.Add(this.htLabel21);
            this.Controls.Add(this.htLabel23);
            this.Controls.Add(this.htLabel19);
            this.Controls.Add(this.htLabel18);
            this.Controls.Add(this.htLabel17);
            this.Controls.Add(this.htLabel16);
            this.Controls.Add(this.htLabelBookMoney);
            this.Controls.Add(this.htLabel15);
            this.Controls.Add(this.htLabelBookPWD);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htLabelBookMemberNum);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htLabelBookLinkInfo);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htLabelBookLinker);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelBookRecordNo);
            this.Controls.Add(this.htLabel3);
            this.Name = "HTFrmSptVenueBill291";
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htLabelBookRecordNo, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htLabelBookLinker, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htLabelBookLinkInfo, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htLabelBookMemberNum, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htLabelBookPWD, 0);
            this.Controls.SetChildIndex(this.htLabel15, 0);
            this.Controls.SetChildIndex(this.htLabelBookMoney, 0);
            this.Controls.SetChildIndex(this.htLabel16, 0);
            this.Controls.SetChildIndex(this.htLabel17, 0);
            this.Controls.SetChildIndex(this.htLabel18, 0);
            this.Controls.SetChildIndex(this.htLabel19, 0);
            this.Controls.SetChildIndex(this.htLabel23, 0);
            this.Controls.SetChildIndex(this.htLabel21, 0);
            this.Controls.SetChildIndex(this.htLabel29, 0);
            this.Controls.SetChildIndex(this.htLabel27, 0);
            this.Controls.SetChildIndex(this.htLabel25, 0);
            this.Controls.SetChildIndex(this.htLabel24, 0);
            this.Controls.SetChildIndex(this.htLabel30, 0);
            this.Controls.SetChildIndex(this.htLabelBookOprt, 0);
            this.Controls.SetChildIndex(this.htLabelBookTime, 0);
            this.Controls.SetChildIndex(this.htLabelBookRemark, 0);
            this.Controls.SetChildIndex(this.htLabelBillRecordNo, 0);
            this.Controls.SetChildIndex(this.htLabelPayRecordNo, 0);
            this.Controls.SetChildIndex(this.htLabelBillLinker, 0);
            this.Controls.SetChildIndex(this.htLabelBillLinkInfo, 0);
            this.Controls.SetChildIndex(this.htLabelBillValue, 0);
            this.Controls.SetChildIndex(this.htLabelBillAppName, 0);
            this.Controls.SetChildIndex(this.htLabelBillOprt, 0);
            this.Controls.SetChildIndex(this.htLabelBillTime, 0);
            this.Controls.SetChildIndex(this.htLabelBillRemark, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
