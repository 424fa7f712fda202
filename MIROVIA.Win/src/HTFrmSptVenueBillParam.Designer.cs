namespace MIROVIA.Win
{
    partial class HTFrmSptVenueBillParam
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htNumericUpDownBookFontSize = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownBookHeight = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownBookWidth = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDisableTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownTimeOutTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownWarnTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownUpdateTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBookFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBookHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBookWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDisableTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTimeOutTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownWarnTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownUpdateTime)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htNumericUpDownBookFontSize);
            this.htPanelMain.Controls.Add(this.htLabel11);
            this.htPanelMain.Controls.Add(this.htLabel9);
            this.htPanelMain.Controls.Add(this.htNumericUpDownBookHeight);
            this.htPanelMain.Controls.Add(this.htLabel10);
            this.htPanelMain.Controls.Add(this.htNumericUpDownBookWidth);
            this.htPanelMain.Controls.Add(this.htLabel7);
            this.htPanelMain.Controls.Add(this.htNumericUpDownDisableTime);
            this.htPanelMain.Controls.Add(this.htLabel8);
            this.htPanelMain.Controls.Add(this.htLabel5);
            this.htPanelMain.Controls.Add(this.htNumericUpDownTimeOutTime);
            this.htPanelMain.Controls.Add(this.htLabel6);
            this.htPanelMain.Controls.Add(this.htLabel3);
            this.htPanelMain.Controls.Add(this.htNumericUpDownWarnTime);
            this.htPanelMain.Controls.Add(this.htLabel4);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Controls.Add(this.htNumericUpDownUpdateTime);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 484);
            // 
            // htNumericUpDownBookFontSize
            // 
            this.htNumericUpDownBookFontSize.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownBookFontSize.Location = new System.Drawing.Point(227, 162);
            this.htNumericUpDownBookFontSize.Name = "htNumericUpDownBookFontSize";
            this.htNumericUpDownBookFontSize.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownBookFontSize.TabIndex = 53;
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel11.Location = new System.Drawing.Point(98, 167);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(123, 24);
            this.htLabel11.TabIndex = 54;
            this.htLabel11.Text = "订场-字体";
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel9.Location = new System.Drawing.Point(123, 53);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(98, 24);
            this.htLabel9.TabIndex = 52;
            this.htLabel9.Text = "订场-宽";
            // 
            // htNumericUpDownBookHeight
            // 
            this.htNumericUpDownBookHeight.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownBookHeight.Location = new System.Drawing.Point(227, 105);
            this.htNumericUpDownBookHeight.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownBookHeight.Name = "htNumericUpDownBookHeight";
            this.htNumericUpDownBookHeight.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownBookHeight.TabIndex = 50;
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel10.Location = new System.Drawing.Point(123, 110);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(98, 24);
            this.htLabel10.TabIndex = 51;
            this.htLabel10.Text = "订场-高";
            // 
            // htNumericUpDownBookWidth
            // 
            this.htNumericUpDownBookWidth.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownBookWidth.Location = new System.Drawing.Point(227, 48);
            this.htNumericUpDownBookWidth.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownBookWidth.Name = "htNumericUpDownBookWidth";
            this.htNumericUpDownBookWidth.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownBookWidth.TabIndex = 49;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel7.Location = new System.Drawing.Point(341, 395);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(185, 24);
            this.htLabel7.TabIndex = 48;
            this.htLabel7.Text = "分钟设定为禁用";
            // 
            // htNumericUpDownDisableTime
            // 
            this.htNumericUpDownDisableTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownDisableTime.Location = new System.Drawing.Point(227, 390);
            this.htNumericUpDownDisableTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownDisableTime.Name = "htNumericUpDownDisableTime";
            this.htNumericUpDownDisableTime.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownDisableTime.TabIndex = 39;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel8.Location = new System.Drawing.Point(86, 395);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(135, 24);
            this.htLabel8.TabIndex = 47;
            this.htLabel8.Text = "空闲时超时";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel5.Location = new System.Drawing.Point(341, 338);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(185, 24);
            this.htLabel5.TabIndex = 46;
            this.htLabel5.Text = "分钟设定为未到";
            // 
            // htNumericUpDownTimeOutTime
            // 
            this.htNumericUpDownTimeOutTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownTimeOutTime.Location = new System.Drawing.Point(227, 333);
            this.htNumericUpDownTimeOutTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownTimeOutTime.Name = "htNumericUpDownTimeOutTime";
            this.htNumericUpDownTimeOutTime.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownTimeOutTime.TabIndex = 38;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel6.Location = new System.Drawing.Point(86, 338);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(135, 24);
            this.htLabel6.TabIndex = 45;
            this.htLabel6.Text = "预订后超时";
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(341, 281);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(110, 24);
            this.htLabel3.TabIndex = 44;
            this.htLabel3.Text = "分钟报警";
            // 
            // htNumericUpDownWarnTime
            // 
            this.htNumericUpDownWarnTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownWarnTime.Location = new System.Drawing.Point(227, 276);
            this.htNumericUpDownWarnTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownWarnTime.Name = "htNumericUpDownWarnTime";
            this.htNumericUpDownWarnTime.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownWarnTime.TabIndex = 37;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel4.Location = new System.Drawing.Point(86, 281);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(135, 24);
            this.htLabel4.TabIndex = 43;
            this.htLabel4.Text = "预订后提前";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(341, 224);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(35, 24);
            this.htLabel2.TabIndex = 42;
            this.htLabel2.Text = "秒";
            // 
            // htNumericUpDownUpdateTime
            // 
            this.htNumericUpDownUpdateTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownUpdateTime.Location = new System.Drawing.Point(227, 219);
            this.htNumericUpDownUpdateTime.Name = "htNumericUpDownUpdateTime";
            this.htNumericUpDownUpdateTime.Size = new System.Drawing.Size(108, 35);
            this.htNumericUpDownUpdateTime.TabIndex = 36;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(111, 224);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(110, 24);
            this.htLabel1.TabIndex = 41;
            this.htLabel1.Text = "定时刷新";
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Right;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(613, 367);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 40;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // HTFrmSptVenueBillParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptVenueBillParam";
            this.Size = new System.Drawing.Size(900, 522);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBookFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBookHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownBookWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDisableTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownTimeOutTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownWarnTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownUpdateTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownBookFontSize;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownBookHeight;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownBookWidth;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDisableTime;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownTimeOutTime;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownWarnTime;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownUpdateTime;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
    }
}
