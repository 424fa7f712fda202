namespace MIROVIA.ComDev
{
    partial class HTFrmComDev21
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevName = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevMACAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevIPAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevMaskCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevGateIPAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDataServerIPAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxEvtServerIPAddr = new MIROVIA.Controls.HTTextBox();
            this.htLabel12 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevVer = new MIROVIA.Controls.HTTextBox();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDevType = new MIROVIA.Controls.HTTextBox();
            this.htLabel14 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDevPort = new MIROVIA.Controls.HTNumericUpDown();
            this.htNumericUpDownDataServerPort = new MIROVIA.Controls.HTNumericUpDown();
            this.htNumericUpDownEvtServerPort = new MIROVIA.Controls.HTNumericUpDown();
            this.htNumericUpDownDevID = new MIROVIA.Controls.HTNumericUpDown();
            this.htCheckBoxSetParam = new MIROVIA.Controls.HTCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDevPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDataServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEvtServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDevID)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(156, 87);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(69, 20);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "设备号";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(231, 446);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(499, 70);
            this.htTextBoxRemark.TabIndex = 13;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(176, 448);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 15;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxDevName
            // 
            this.htTextBoxDevName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevName.Location = new System.Drawing.Point(464, 82);
            this.htTextBoxDevName.Name = "htTextBoxDevName";
            this.htTextBoxDevName.Size = new System.Drawing.Size(266, 30);
            this.htTextBoxDevName.TabIndex = 1;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(369, 87);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 18;
            this.htLabel3.Text = "设备名称";
            // 
            // htTextBoxDevMACAddr
            // 
            this.htTextBoxDevMACAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevMACAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevMACAddr.Location = new System.Drawing.Point(231, 134);
            this.htTextBoxDevMACAddr.Name = "htTextBoxDevMACAddr";
            this.htTextBoxDevMACAddr.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxDevMACAddr.TabIndex = 2;
            this.htTextBoxDevMACAddr.Text = "FFBADDDB34BC";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(146, 139);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(79, 20);
            this.htLabel4.TabIndex = 20;
            this.htLabel4.Text = "MAC地址";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(460, 139);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 22;
            this.htLabel5.Text = "通讯端口";
            // 
            // htTextBoxDevIPAddr
            // 
            this.htTextBoxDevIPAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevIPAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevIPAddr.Location = new System.Drawing.Point(555, 186);
            this.htTextBoxDevIPAddr.Name = "htTextBoxDevIPAddr";
            this.htTextBoxDevIPAddr.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxDevIPAddr.TabIndex = 5;
            this.htTextBoxDevIPAddr.Text = "192.168.1.8";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(480, 191);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(69, 20);
            this.htLabel7.TabIndex = 24;
            this.htLabel7.Text = "IP地址";
            // 
            // htTextBoxDevMaskCode
            // 
            this.htTextBoxDevMaskCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevMaskCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevMaskCode.Location = new System.Drawing.Point(231, 238);
            this.htTextBoxDevMaskCode.Name = "htTextBoxDevMaskCode";
            this.htTextBoxDevMaskCode.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxDevMaskCode.TabIndex = 6;
            this.htTextBoxDevMaskCode.Text = "255.255.255.0";
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(136, 243);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(89, 20);
            this.htLabel8.TabIndex = 26;
            this.htLabel8.Text = "子网掩码";
            // 
            // htTextBoxDevGateIPAddr
            // 
            this.htTextBoxDevGateIPAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevGateIPAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevGateIPAddr.Location = new System.Drawing.Point(555, 238);
            this.htTextBoxDevGateIPAddr.Name = "htTextBoxDevGateIPAddr";
            this.htTextBoxDevGateIPAddr.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxDevGateIPAddr.TabIndex = 7;
            this.htTextBoxDevGateIPAddr.Text = "192.168.1.1";
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel9.Location = new System.Drawing.Point(440, 243);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(109, 20);
            this.htLabel9.TabIndex = 28;
            this.htLabel9.Text = "网关IP地址";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(500, 295);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 32;
            this.htLabel1.Text = "端口";
            // 
            // htTextBoxDataServerIPAddr
            // 
            this.htTextBoxDataServerIPAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDataServerIPAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDataServerIPAddr.Location = new System.Drawing.Point(231, 290);
            this.htTextBoxDataServerIPAddr.Name = "htTextBoxDataServerIPAddr";
            this.htTextBoxDataServerIPAddr.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxDataServerIPAddr.TabIndex = 8;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.Location = new System.Drawing.Point(56, 295);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(169, 20);
            this.htLabel10.TabIndex = 30;
            this.htLabel10.Text = "数据服务器IP地址";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.Location = new System.Drawing.Point(500, 347);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(49, 20);
            this.htLabel11.TabIndex = 36;
            this.htLabel11.Text = "端口";
            // 
            // htTextBoxEvtServerIPAddr
            // 
            this.htTextBoxEvtServerIPAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEvtServerIPAddr.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEvtServerIPAddr.Location = new System.Drawing.Point(231, 342);
            this.htTextBoxEvtServerIPAddr.Name = "htTextBoxEvtServerIPAddr";
            this.htTextBoxEvtServerIPAddr.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxEvtServerIPAddr.TabIndex = 10;
            // 
            // htLabel12
            // 
            this.htLabel12.AutoSize = true;
            this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel12.Location = new System.Drawing.Point(56, 347);
            this.htLabel12.Name = "htLabel12";
            this.htLabel12.Size = new System.Drawing.Size(169, 20);
            this.htLabel12.TabIndex = 34;
            this.htLabel12.Text = "实时服务器IP地址";
            // 
            // htTextBoxDevVer
            // 
            this.htTextBoxDevVer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevVer.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevVer.Location = new System.Drawing.Point(231, 394);
            this.htTextBoxDevVer.Name = "htTextBoxDevVer";
            this.htTextBoxDevVer.Size = new System.Drawing.Size(242, 30);
            this.htTextBoxDevVer.TabIndex = 12;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(116, 399);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(109, 20);
            this.htLabel13.TabIndex = 38;
            this.htLabel13.Text = "设备版本号";
            // 
            // htTextBoxDevType
            // 
            this.htTextBoxDevType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDevType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDevType.Location = new System.Drawing.Point(231, 186);
            this.htTextBoxDevType.Name = "htTextBoxDevType";
            this.htTextBoxDevType.Size = new System.Drawing.Size(175, 30);
            this.htTextBoxDevType.TabIndex = 4;
            // 
            // htLabel14
            // 
            this.htLabel14.AutoSize = true;
            this.htLabel14.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel14.Location = new System.Drawing.Point(136, 191);
            this.htLabel14.Name = "htLabel14";
            this.htLabel14.Size = new System.Drawing.Size(89, 20);
            this.htLabel14.TabIndex = 40;
            this.htLabel14.Text = "设备类型";
            // 
            // htNumericUpDownDevPort
            // 
            this.htNumericUpDownDevPort.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDevPort.Location = new System.Drawing.Point(555, 134);
            this.htNumericUpDownDevPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDevPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownDevPort.Name = "htNumericUpDownDevPort";
            this.htNumericUpDownDevPort.Size = new System.Drawing.Size(122, 30);
            this.htNumericUpDownDevPort.TabIndex = 3;
            this.htNumericUpDownDevPort.Value = new decimal(new int[] {
            20105,
            0,
            0,
            0});
            // 
            // htNumericUpDownDataServerPort
            // 
            this.htNumericUpDownDataServerPort.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDataServerPort.Location = new System.Drawing.Point(555, 290);
            this.htNumericUpDownDataServerPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDataServerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownDataServerPort.Name = "htNumericUpDownDataServerPort";
            this.htNumericUpDownDataServerPort.Size = new System.Drawing.Size(122, 30);
            this.htNumericUpDownDataServerPort.TabIndex = 9;
            this.htNumericUpDownDataServerPort.Value = new decimal(new int[] {
            20106,
            0,
            0,
            0});
            // 
            // htNumericUpDownEvtServerPort
            // 
            this.htNumericUpDownEvtServerPort.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownEvtServerPort.Location = new System.Drawing.Point(555, 342);
            this.htNumericUpDownEvtServerPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownEvtServerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownEvtServerPort.Name = "htNumericUpDownEvtServerPort";
            this.htNumericUpDownEvtServerPort.Size = new System.Drawing.Size(122, 30);
            this.htNumericUpDownEvtServerPort.TabIndex = 11;
            this.htNumericUpDownEvtServerPort.Value = new decimal(new int[] {
            20107,
            0,
            0,
            0});
            // 
            // htNumericUpDownDevID
            // 
            this.htNumericUpDownDevID.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownDevID.Location = new System.Drawing.Point(231, 82);
            this.htNumericUpDownDevID.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDevID.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownDevID.Name = "htNumericUpDownDevID";
            this.htNumericUpDownDevID.Size = new System.Drawing.Size(122, 30);
            this.htNumericUpDownDevID.TabIndex = 0;
            this.htNumericUpDownDevID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // htCheckBoxSetParam
            // 
            this.htCheckBoxSetParam.AutoSize = true;
            this.htCheckBoxSetParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxSetParam.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxSetParam.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxSetParam.Location = new System.Drawing.Point(555, 397);
            this.htCheckBoxSetParam.Name = "htCheckBoxSetParam";
            this.htCheckBoxSetParam.Size = new System.Drawing.Size(152, 25);
            this.htCheckBoxSetParam.TabIndex = 41;
            this.htCheckBoxSetParam.Text = "同步下载参数";
            this.htCheckBoxSetParam.UseVisualStyleBackColor = true;
            // 
            // HTFrmComDev21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 611);
            this.Controls.Add(this.htCheckBoxSetParam);
            this.Controls.Add(this.htNumericUpDownDevID);
            this.Controls.Add(this.htNumericUpDownEvtServerPort);
            this.Controls.Add(this.htNumericUpDownDataServerPort);
            this.Controls.Add(this.htNumericUpDownDevPort);
            this.Controls.Add(this.htTextBoxDevType);
            this.Controls.Add(this.htLabel14);
            this.Controls.Add(this.htTextBoxDevVer);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htLabel11);
            this.Controls.Add(this.htTextBoxEvtServerIPAddr);
            this.Controls.Add(this.htLabel12);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxDataServerIPAddr);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htTextBoxDevGateIPAddr);
            this.Controls.Add(this.htLabel9);
            this.Controls.Add(this.htTextBoxDevMaskCode);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxDevIPAddr);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htTextBoxDevMACAddr);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htTextBoxDevName);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmComDev21";
            this.Load += new System.EventHandler(this.HTFrmComDev21_Load);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevName, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevMACAddr, 0);
            this.Controls.SetChildIndex(this.htLabel5, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevIPAddr, 0);
            this.Controls.SetChildIndex(this.htLabel8, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevMaskCode, 0);
            this.Controls.SetChildIndex(this.htLabel9, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevGateIPAddr, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htTextBoxDataServerIPAddr, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htLabel12, 0);
            this.Controls.SetChildIndex(this.htTextBoxEvtServerIPAddr, 0);
            this.Controls.SetChildIndex(this.htLabel11, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevVer, 0);
            this.Controls.SetChildIndex(this.htLabel14, 0);
            this.Controls.SetChildIndex(this.htTextBoxDevType, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDevPort, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDataServerPort, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownEvtServerPort, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDevID, 0);
            this.Controls.SetChildIndex(this.htCheckBoxSetParam, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDevPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDataServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownEvtServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDevID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxDevName;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxDevMACAddr;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTTextBox htTextBoxDevIPAddr;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxDevMaskCode;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxDevGateIPAddr;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxDataServerIPAddr;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTTextBox htTextBoxEvtServerIPAddr;
        private MIROVIA.Controls.HTLabel htLabel12;
        private MIROVIA.Controls.HTTextBox htTextBoxDevVer;
        private MIROVIA.Controls.HTLabel htLabel13;
        private MIROVIA.Controls.HTTextBox htTextBoxDevType;
        private MIROVIA.Controls.HTLabel htLabel14;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDevPort;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDataServerPort;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownEvtServerPort;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDevID;
        private MIROVIA.Controls.HTCheckBox htCheckBoxSetParam;



    }
}
