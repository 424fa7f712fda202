namespace MIROVIA.GLMng
{
    partial class HTFrmMngHoliday03
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.htCheckBoxFriday = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxSunDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxSaturday = new MIROVIA.Controls.HTCheckBox();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelShopName = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsShopHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htCheckBoxIsShopHoliday);
            this.htPanelMain.Controls.Add(this.htLabelShopName);
            this.htPanelMain.Controls.Add(this.htCheckBoxFriday);
            this.htPanelMain.Controls.Add(this.htCheckBoxSunDay);
            this.htPanelMain.Controls.Add(this.htCheckBoxSaturday);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 549);
            // 
            // htCheckBoxFriday
            // 
            this.htCheckBoxFriday.AutoSize = true;
            this.htCheckBoxFriday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxFriday.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxFriday.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxFriday.Location = new System.Drawing.Point(230, 249);
            this.htCheckBoxFriday.Name = "htCheckBoxFriday";
            this.htCheckBoxFriday.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxFriday.TabIndex = 20;
            this.htCheckBoxFriday.Text = "周五默认节假日？";
            this.htCheckBoxFriday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxSunDay
            // 
            this.htCheckBoxSunDay.AutoSize = true;
            this.htCheckBoxSunDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxSunDay.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxSunDay.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxSunDay.Location = new System.Drawing.Point(230, 401);
            this.htCheckBoxSunDay.Name = "htCheckBoxSunDay";
            this.htCheckBoxSunDay.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxSunDay.TabIndex = 22;
            this.htCheckBoxSunDay.Text = "周日默认节假日？";
            this.htCheckBoxSunDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxSaturday
            // 
            this.htCheckBoxSaturday.AutoSize = true;
            this.htCheckBoxSaturday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxSaturday.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxSaturday.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxSaturday.Location = new System.Drawing.Point(230, 325);
            this.htCheckBoxSaturday.Name = "htCheckBoxSaturday";
            this.htCheckBoxSaturday.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxSaturday.TabIndex = 21;
            this.htCheckBoxSaturday.Text = "周六默认节假日？";
            this.htCheckBoxSaturday.UseVisualStyleBackColor = true;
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Bottom;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(562, 466);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 23;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htLabelShopName
            // 
            this.htLabelShopName.AutoSize = true;
            this.htLabelShopName.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelShopName.ForeColor = System.Drawing.Color.Blue;
            this.htLabelShopName.Location = new System.Drawing.Point(106, 56);
            this.htLabelShopName.Name = "htLabelShopName";
            this.htLabelShopName.Size = new System.Drawing.Size(138, 56);
            this.htLabelShopName.TabIndex = 176;
            this.htLabelShopName.Text = "分店";
            // 
            // htCheckBoxIsShopHoliday
            // 
            this.htCheckBoxIsShopHoliday.AutoSize = true;
            this.htCheckBoxIsShopHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsShopHoliday.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsShopHoliday.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsShopHoliday.Location = new System.Drawing.Point(230, 174);
            this.htCheckBoxIsShopHoliday.Name = "htCheckBoxIsShopHoliday";
            this.htCheckBoxIsShopHoliday.Size = new System.Drawing.Size(329, 33);
            this.htCheckBoxIsShopHoliday.TabIndex = 177;
            this.htCheckBoxIsShopHoliday.Text = "启用分店节假日设置？";
            this.htCheckBoxIsShopHoliday.UseVisualStyleBackColor = true;
            this.htCheckBoxIsShopHoliday.CheckedChanged += new System.EventHandler(this.htCheckBoxIsShopHoliday_CheckedChanged);
            // 
            // HTFrmMngHoliday03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmMngHoliday03";
            this.Size = new System.Drawing.Size(900, 587);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTCheckBox htCheckBoxFriday;
        private MIROVIA.Controls.HTCheckBox htCheckBoxSunDay;
        private MIROVIA.Controls.HTCheckBox htCheckBoxSaturday;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTLabel htLabelShopName;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsShopHoliday;
    }
}
