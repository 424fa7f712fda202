namespace MIROVIA.Win
{
    partial class HTFrmBSHandOver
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSetCurrTime = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htLabelStartTime = new MIROVIA.Controls.HTLabel();
            this.htLabelOprt = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htPictureBox1 = new MIROVIA.Controls.HTPictureBox();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htPanel2);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 536);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalSetCurrTime);
            this.htPanel1.Controls.Add(this.htDateTimePickerEndTime);
            this.htPanel1.Controls.Add(this.htButtonNormalQuery);
            this.htPanel1.Controls.Add(this.htLabel1);
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel7);
            this.htPanel1.Controls.Add(this.htLabelStartTime);
            this.htPanel1.Controls.Add(this.htLabelOprt);
            this.htPanel1.Controls.Add(this.htButtonNormalSave);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(613, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(287, 536);
            this.htPanel1.TabIndex = 1;
            // 
            // htButtonNormalSetCurrTime
            // 
            this.htButtonNormalSetCurrTime.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSetCurrTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSetCurrTime.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSetCurrTime.HTAlphaMouse = 140;
            this.htButtonNormalSetCurrTime.HTAlphaNormal = 180;
            this.htButtonNormalSetCurrTime.HTAlphaSelect = 48;
            this.htButtonNormalSetCurrTime.HTAlphaSelectMouse = 80;
            this.htButtonNormalSetCurrTime.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSetCurrTime.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSetCurrTime.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSetCurrTime.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSetCurrTime.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSetCurrTime.HTImage = null;
            this.htButtonNormalSetCurrTime.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSetCurrTime.HTShowFrame = true;
            this.htButtonNormalSetCurrTime.HTShowImage = true;
            this.htButtonNormalSetCurrTime.HTShowSelect = false;
            this.htButtonNormalSetCurrTime.HTShowText = true;
            this.htButtonNormalSetCurrTime.HTSysID = "";
            this.htButtonNormalSetCurrTime.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSetCurrTime.HTTextDiffImage = 5;
            this.htButtonNormalSetCurrTime.Location = new System.Drawing.Point(201, 203);
            this.htButtonNormalSetCurrTime.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSetCurrTime.Name = "htButtonNormalSetCurrTime";
            this.htButtonNormalSetCurrTime.Size = new System.Drawing.Size(65, 27);
            this.htButtonNormalSetCurrTime.TabIndex = 184;
            this.htButtonNormalSetCurrTime.TabStop = false;
            this.htButtonNormalSetCurrTime.Text = "当前时间";
            // 
            // htDateTimePickerEndTime
            // 
            this.htDateTimePickerEndTime.CustomFormat = " yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndTime.Location = new System.Drawing.Point(25, 206);
            this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
            this.htDateTimePickerEndTime.Size = new System.Drawing.Size(163, 21);
            this.htDateTimePickerEndTime.TabIndex = 183;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(25, 249);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(110, 58);
            this.htButtonNormalQuery.TabIndex = 182;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "统计";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.ForeColor = System.Drawing.Color.Blue;
            this.htLabel1.Location = new System.Drawing.Point(20, 117);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(133, 29);
            this.htLabel1.TabIndex = 180;
            this.htLabel1.Text = "营业时间";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(76, 331);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(183, 159);
            this.htTextBoxRemark.TabIndex = 42;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(21, 331);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 43;
            this.htLabel7.Text = "备注";
            // 
            // htLabelStartTime
            // 
            this.htLabelStartTime.AutoSize = true;
            this.htLabelStartTime.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelStartTime.ForeColor = System.Drawing.Color.Blue;
            this.htLabelStartTime.Location = new System.Drawing.Point(21, 164);
            this.htLabelStartTime.Name = "htLabelStartTime";
            this.htLabelStartTime.Size = new System.Drawing.Size(238, 21);
            this.htLabelStartTime.TabIndex = 179;
            this.htLabelStartTime.Text = "yyyy-MM-dd HH:mm:ss";
            // 
            // htLabelOprt
            // 
            this.htLabelOprt.AutoSize = true;
            this.htLabelOprt.Font = new System.Drawing.Font("宋体", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelOprt.ForeColor = System.Drawing.Color.Blue;
            this.htLabelOprt.Location = new System.Drawing.Point(48, 32);
            this.htLabelOprt.Name = "htLabelOprt";
            this.htLabelOprt.Size = new System.Drawing.Size(123, 35);
            this.htLabelOprt.TabIndex = 178;
            this.htLabelOprt.Text = "操作员";
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(148, 249);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(110, 58);
            this.htButtonNormalSave.TabIndex = 10;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "交班";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Controls.Add(this.htPictureBox1);
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(0, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.htPanel2.Size = new System.Drawing.Size(613, 536);
            this.htPanel2.TabIndex = 2;
            // 
            // htPictureBox1
            // 
            this.htPictureBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htPictureBox1.Location = new System.Drawing.Point(5, 5);
            this.htPictureBox1.Name = "htPictureBox1";
            this.htPictureBox1.Size = new System.Drawing.Size(400, 2970);
            this.htPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.htPictureBox1.TabIndex = 27;
            this.htPictureBox1.TabStop = false;
            // 
            // HTFrmBSHandOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmBSHandOver";
            this.Size = new System.Drawing.Size(900, 574);
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanel2.ResumeLayout(false);
            this.htPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSetCurrTime;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTLabel htLabelStartTime;
        private MIROVIA.Controls.HTLabel htLabelOprt;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPictureBox htPictureBox1;
    }
}
