namespace MIROVIA.GLMng
{
    partial class HTFrmMngHoliday01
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
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htCheckBoxSunDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxSaturday = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxFriday = new MIROVIA.Controls.HTCheckBox();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htCheckBoxFriday);
            this.htPanelMain.Controls.Add(this.htCheckBoxSunDay);
            this.htPanelMain.Controls.Add(this.htCheckBoxSaturday);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleRight;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(568, 281);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htCheckBoxSunDay
            // 
            this.htCheckBoxSunDay.AutoSize = true;
            this.htCheckBoxSunDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxSunDay.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxSunDay.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxSunDay.Location = new System.Drawing.Point(236, 216);
            this.htCheckBoxSunDay.Name = "htCheckBoxSunDay";
            this.htCheckBoxSunDay.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxSunDay.TabIndex = 2;
            this.htCheckBoxSunDay.Text = "周日默认节假日？";
            this.htCheckBoxSunDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxSaturday
            // 
            this.htCheckBoxSaturday.AutoSize = true;
            this.htCheckBoxSaturday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxSaturday.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxSaturday.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxSaturday.Location = new System.Drawing.Point(236, 140);
            this.htCheckBoxSaturday.Name = "htCheckBoxSaturday";
            this.htCheckBoxSaturday.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxSaturday.TabIndex = 1;
            this.htCheckBoxSaturday.Text = "周六默认节假日？";
            this.htCheckBoxSaturday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxFriday
            // 
            this.htCheckBoxFriday.AutoSize = true;
            this.htCheckBoxFriday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxFriday.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxFriday.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxFriday.Location = new System.Drawing.Point(236, 64);
            this.htCheckBoxFriday.Name = "htCheckBoxFriday";
            this.htCheckBoxFriday.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxFriday.TabIndex = 0;
            this.htCheckBoxFriday.Text = "周五默认节假日？";
            this.htCheckBoxFriday.UseVisualStyleBackColor = true;
            // 
            // HTFrmMngHoliday01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngHoliday01";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTCheckBox htCheckBoxSunDay;
        private MIROVIA.Controls.HTCheckBox htCheckBoxSaturday;
        private MIROVIA.Controls.HTCheckBox htCheckBoxFriday;


    }
}
