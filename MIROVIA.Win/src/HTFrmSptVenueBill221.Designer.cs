namespace MIROVIA.Win
{
    partial class HTFrmSptVenueBill221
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownBillDeposit = new MIROVIA.Controls.HTNumericUpDown();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htLabelBillDay = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillDeposit)).BeginInit();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htTextBoxLinkInfo);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htTextBoxLinker);
            this.htPanel4.Controls.Add(this.htLabel3);
            this.htPanel4.Controls.Add(this.htLabel5);
            this.htPanel4.Controls.Add(this.htNumericUpDownBillDeposit);
            this.htPanel4.Controls.Add(this.htTextBoxRemark);
            this.htPanel4.Controls.Add(this.htLabel7);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(559, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(344, 405);
            this.htPanel4.TabIndex = 92;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(39, 153);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 22;
            this.htLabel5.Text = "押金";
            // 
            // htNumericUpDownBillDeposit
            // 
            this.htNumericUpDownBillDeposit.DecimalPlaces = 2;
            this.htNumericUpDownBillDeposit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownBillDeposit.Location = new System.Drawing.Point(94, 148);
            this.htNumericUpDownBillDeposit.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.htNumericUpDownBillDeposit.Name = "htNumericUpDownBillDeposit";
            this.htNumericUpDownBillDeposit.Size = new System.Drawing.Size(218, 30);
            this.htNumericUpDownBillDeposit.TabIndex = 23;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(94, 206);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(218, 87);
            this.htTextBoxRemark.TabIndex = 28;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(39, 211);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 27;
            this.htLabel7.Text = "备注";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htLabelBillDay);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 51);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(557, 100);
            this.htPanel5.TabIndex = 93;
            // 
            // htLabelBillDay
            // 
            this.htLabelBillDay.AutoSize = true;
            this.htLabelBillDay.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillDay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillDay.Location = new System.Drawing.Point(114, 19);
            this.htLabelBillDay.Name = "htLabelBillDay";
            this.htLabelBillDay.Size = new System.Drawing.Size(314, 56);
            this.htLabelBillDay.TabIndex = 176;
            this.htLabelBillDay.Text = "2015-10-28";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 151);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(557, 305);
            this.htDataGridView1.TabIndex = 94;
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(94, 81);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinkInfo.TabIndex = 30;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel4.Location = new System.Drawing.Point(16, 87);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(72, 16);
            this.htLabel4.TabIndex = 32;
            this.htLabel4.Text = "联系方式";
            // 
            // htTextBoxLinker
            // 
            this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 14.25F);
            this.htTextBoxLinker.Location = new System.Drawing.Point(94, 35);
            this.htTextBoxLinker.Name = "htTextBoxLinker";
            this.htTextBoxLinker.Size = new System.Drawing.Size(213, 29);
            this.htTextBoxLinker.TabIndex = 29;
            this.htTextBoxLinker.Text = "现开场";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(32, 41);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(56, 16);
            this.htLabel3.TabIndex = 31;
            this.htLabel3.Text = "联系人";
            // 
            // HTFrmSptVenueBill221
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSptVenueBill221";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBillDeposit)).EndInit();
            this.htPanel5.ResumeLayout(false);
            this.htPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTPanel htPanel4;
        private Controls.HTLabel htLabel5;
        private Controls.HTNumericUpDown htNumericUpDownBillDeposit;
        private Controls.HTTextBox htTextBoxRemark;
        private Controls.HTLabel htLabel7;
        private Controls.HTPanel htPanel5;
        private Controls.HTLabel htLabelBillDay;
        private Controls.HTDataGridView htDataGridView1;
        private Controls.HTTextBox htTextBoxLinkInfo;
        private Controls.HTLabel htLabel4;
        private Controls.HTTextBox htTextBoxLinker;
        private Controls.HTLabel htLabel3;
    }
}
