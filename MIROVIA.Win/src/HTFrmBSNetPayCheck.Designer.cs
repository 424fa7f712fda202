namespace MIROVIA.Win
{
    partial class HTFrmBSNetPayCheck
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxImportPath = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowFile = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htCheckBoxPayOK = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxPayErr = new MIROVIA.Controls.HTCheckBox();
            this.htRadioButtonTenPay = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSSPay = new MIROVIA.Controls.HTRadioButton();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewSrc = new MIROVIA.Controls.HTDataGridView();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htDataGridViewTar = new MIROVIA.Controls.HTDataGridView();
            this.htLabelMoneySrc = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelMoneyTar = new MIROVIA.Controls.HTLabel();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            this.htPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewSrc)).BeginInit();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewTar)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1055, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new System.Drawing.Size(1055, 594);
            // 
            // htTextBoxImportPath
            // 
            this.htTextBoxImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxImportPath.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxImportPath.Location = new System.Drawing.Point(149, 105);
            this.htTextBoxImportPath.Name = "htTextBoxImportPath";
            this.htTextBoxImportPath.Size = new System.Drawing.Size(635, 30);
            this.htTextBoxImportPath.TabIndex = 164;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(54, 110);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 165;
            this.htLabel2.Text = "导入路径";
            // 
            // htButtonNormalBrowFile
            // 
            this.htButtonNormalBrowFile.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowFile.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTAlphaMouse = 64;
            this.htButtonNormalBrowFile.HTAlphaNormal = 180;
            this.htButtonNormalBrowFile.HTAlphaSelect = 48;
            this.htButtonNormalBrowFile.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowFile.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowFile.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowFile.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTImage = null;
            this.htButtonNormalBrowFile.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowFile.HTShowFrame = true;
            this.htButtonNormalBrowFile.HTShowImage = true;
            this.htButtonNormalBrowFile.HTShowSelect = false;
            this.htButtonNormalBrowFile.HTShowText = true;
            this.htButtonNormalBrowFile.HTSysID = "";
            this.htButtonNormalBrowFile.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowFile.HTTextDiffImage = 5;
            this.htButtonNormalBrowFile.Location = new System.Drawing.Point(797, 109);
            this.htButtonNormalBrowFile.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowFile.Name = "htButtonNormalBrowFile";
            this.htButtonNormalBrowFile.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowFile.TabIndex = 166;
            this.htButtonNormalBrowFile.TabStop = false;
            this.htButtonNormalBrowFile.Text = "...";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 15F);
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(660, 47);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(170, 39);
            this.htButtonNormalQuery.TabIndex = 171;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "查询账单";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd ";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(453, 51);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(196, 30);
            this.htDateTimePickerEndDay.TabIndex = 174;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(358, 56);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 175;
            this.htLabel1.Text = "结束时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd ";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(149, 51);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(196, 30);
            this.htDateTimePickerStartDay.TabIndex = 172;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(54, 56);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 173;
            this.htLabel3.Text = "起始时间";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htCheckBoxPayOK);
            this.htPanel1.Controls.Add(this.htCheckBoxPayErr);
            this.htPanel1.Controls.Add(this.htRadioButtonTenPay);
            this.htPanel1.Controls.Add(this.htRadioButtonSSPay);
            this.htPanel1.Controls.Add(this.htButtonNormalQuery);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htTextBoxImportPath);
            this.htPanel1.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowFile);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(1055, 215);
            this.htPanel1.TabIndex = 176;
            // 
            // htCheckBoxPayOK
            // 
            this.htCheckBoxPayOK.AutoSize = true;
            this.htCheckBoxPayOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxPayOK.Location = new System.Drawing.Point(676, 164);
            this.htCheckBoxPayOK.Name = "htCheckBoxPayOK";
            this.htCheckBoxPayOK.Size = new System.Drawing.Size(154, 24);
            this.htCheckBoxPayOK.TabIndex = 180;
            this.htCheckBoxPayOK.Text = "去掉对账成功";
            this.htCheckBoxPayOK.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxPayErr
            // 
            this.htCheckBoxPayErr.AutoSize = true;
            this.htCheckBoxPayErr.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxPayErr.Location = new System.Drawing.Point(501, 164);
            this.htCheckBoxPayErr.Name = "htCheckBoxPayErr";
            this.htCheckBoxPayErr.Size = new System.Drawing.Size(154, 24);
            this.htCheckBoxPayErr.TabIndex = 179;
            this.htCheckBoxPayErr.Text = "去掉支付失败";
            this.htCheckBoxPayErr.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonTenPay
            // 
            this.htRadioButtonTenPay.AutoSize = true;
            this.htRadioButtonTenPay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonTenPay.Location = new System.Drawing.Point(202, 164);
            this.htRadioButtonTenPay.Name = "htRadioButtonTenPay";
            this.htRadioButtonTenPay.Size = new System.Drawing.Size(280, 24);
            this.htRadioButtonTenPay.TabIndex = 178;
            this.htRadioButtonTenPay.TabStop = true;
            this.htRadioButtonTenPay.Text = "微信支付(用于公众号支付)";
            this.htRadioButtonTenPay.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSSPay
            // 
            this.htRadioButtonSSPay.AutoSize = true;
            this.htRadioButtonSSPay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonSSPay.Location = new System.Drawing.Point(68, 164);
            this.htRadioButtonSSPay.Name = "htRadioButtonSSPay";
            this.htRadioButtonSSPay.Size = new System.Drawing.Size(111, 24);
            this.htRadioButtonSSPay.TabIndex = 177;
            this.htRadioButtonSSPay.TabStop = true;
            this.htRadioButtonSSPay.Text = "移动支付";
            this.htRadioButtonSSPay.UseVisualStyleBackColor = true;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 215);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridViewSrc);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanel2);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridViewTar);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel3);
            this.htSplitContainer1.Size = new System.Drawing.Size(1055, 379);
            this.htSplitContainer1.SplitterDistance = 528;
            this.htSplitContainer1.TabIndex = 177;
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htLabelMoneySrc);
            this.htPanel2.Controls.Add(this.htLabel4);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(0, 305);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(528, 74);
            this.htPanel2.TabIndex = 0;
            // 
            // htDataGridViewSrc
            // 
            this.htDataGridViewSrc.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewSrc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewSrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewSrc.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewSrc.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewSrc.Name = "htDataGridViewSrc";
            this.htDataGridViewSrc.RowTemplate.Height = 23;
            this.htDataGridViewSrc.Size = new System.Drawing.Size(528, 305);
            this.htDataGridViewSrc.TabIndex = 182;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htLabelMoneyTar);
            this.htPanel3.Controls.Add(this.htLabel6);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(0, 305);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(523, 74);
            this.htPanel3.TabIndex = 1;
            // 
            // htDataGridViewTar
            // 
            this.htDataGridViewTar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewTar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewTar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewTar.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewTar.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewTar.Name = "htDataGridViewTar";
            this.htDataGridViewTar.RowTemplate.Height = 23;
            this.htDataGridViewTar.Size = new System.Drawing.Size(523, 305);
            this.htDataGridViewTar.TabIndex = 182;
            // 
            // htLabelMoneySrc
            // 
            this.htLabelMoneySrc.AutoSize = true;
            this.htLabelMoneySrc.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelMoneySrc.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMoneySrc.Location = new System.Drawing.Point(311, 19);
            this.htLabelMoneySrc.Name = "htLabelMoneySrc";
            this.htLabelMoneySrc.Size = new System.Drawing.Size(79, 33);
            this.htLabelMoneySrc.TabIndex = 179;
            this.htLabelMoneySrc.Text = "0.00";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel4.Location = new System.Drawing.Point(116, 20);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(133, 30);
            this.htLabel4.TabIndex = 178;
            this.htLabel4.Text = "汇总金额";
            // 
            // htLabelMoneyTar
            // 
            this.htLabelMoneyTar.AutoSize = true;
            this.htLabelMoneyTar.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelMoneyTar.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMoneyTar.Location = new System.Drawing.Point(318, 19);
            this.htLabelMoneyTar.Name = "htLabelMoneyTar";
            this.htLabelMoneyTar.Size = new System.Drawing.Size(79, 33);
            this.htLabelMoneyTar.TabIndex = 181;
            this.htLabelMoneyTar.Text = "0.00";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 22F);
            this.htLabel6.Location = new System.Drawing.Point(123, 20);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(133, 30);
            this.htLabel6.TabIndex = 180;
            this.htLabel6.Text = "汇总金额";
            // 
            // HTFrmBSNetPayCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSNetPayCheck";
            this.Size = new System.Drawing.Size(1055, 632);
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            this.htPanel2.ResumeLayout(false);
            this.htPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewSrc)).EndInit();
            this.htPanel3.ResumeLayout(false);
            this.htPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewTar)).EndInit();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowFile;
        private MIROVIA.Controls.HTTextBox htTextBoxImportPath;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxPayOK;
        private MIROVIA.Controls.HTCheckBox htCheckBoxPayErr;
        private MIROVIA.Controls.HTRadioButton htRadioButtonTenPay;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSSPay;
        private MIROVIA.Controls.HTDataGridView htDataGridViewSrc;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTDataGridView htDataGridViewTar;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTLabel htLabelMoneySrc;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelMoneyTar;
        private MIROVIA.Controls.HTLabel htLabel6;
    }
}
