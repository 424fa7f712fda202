namespace MIROVIA.Win
{
    partial class HTFrmTRRegParam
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

        private void InitializeComponent()
        {
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownRegInVenueTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRegInVenueTime)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Controls.Add(this.htNumericUpDownRegInVenueTime);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 451);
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
            this.htButtonNormalSave.Location = new System.Drawing.Point(459, 252);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(99, 113);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(85, 24);
            this.htLabel1.TabIndex = 24;
            this.htLabel1.Text = "上课后";
            // 
            // htNumericUpDownRegInVenueTime
            // 
            this.htNumericUpDownRegInVenueTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownRegInVenueTime.Location = new System.Drawing.Point(190, 108);
            this.htNumericUpDownRegInVenueTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.htNumericUpDownRegInVenueTime.Name = "htNumericUpDownRegInVenueTime";
            this.htNumericUpDownRegInVenueTime.Size = new System.Drawing.Size(101, 35);
            this.htNumericUpDownRegInVenueTime.TabIndex = 25;
            this.htNumericUpDownRegInVenueTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(297, 113);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(185, 24);
            this.htLabel2.TabIndex = 26;
            this.htLabel2.Text = "分钟内允许入场";
            // 
            // HTFrmTRRegParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRRegParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRegInVenueTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownRegInVenueTime;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
