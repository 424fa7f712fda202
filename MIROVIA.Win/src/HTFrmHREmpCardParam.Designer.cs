namespace MIROVIA.Win
{
    partial class HTFrmHREmpCardParam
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
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htCheckBoxIsAllowEmpMoreCard = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsWarnEmpMoreCard = new MIROVIA.Controls.HTCheckBox();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htCheckBoxIsWarnEmpMoreCard);
            this.htPanelMain.Controls.Add(this.htCheckBoxIsAllowEmpMoreCard);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(507, 273);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htCheckBoxIsAllowEmpMoreCard
            // 
            this.htCheckBoxIsAllowEmpMoreCard.AutoSize = true;
            this.htCheckBoxIsAllowEmpMoreCard.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxIsAllowEmpMoreCard.Location = new System.Drawing.Point(115, 79);
            this.htCheckBoxIsAllowEmpMoreCard.Name = "htCheckBoxIsAllowEmpMoreCard";
            this.htCheckBoxIsAllowEmpMoreCard.Size = new System.Drawing.Size(304, 28);
            this.htCheckBoxIsAllowEmpMoreCard.TabIndex = 23;
            this.htCheckBoxIsAllowEmpMoreCard.Text = "是否允许会员有多张卡片";
            this.htCheckBoxIsAllowEmpMoreCard.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsWarnEmpMoreCard
            // 
            this.htCheckBoxIsWarnEmpMoreCard.AutoSize = true;
            this.htCheckBoxIsWarnEmpMoreCard.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxIsWarnEmpMoreCard.Location = new System.Drawing.Point(115, 151);
            this.htCheckBoxIsWarnEmpMoreCard.Name = "htCheckBoxIsWarnEmpMoreCard";
            this.htCheckBoxIsWarnEmpMoreCard.Size = new System.Drawing.Size(304, 28);
            this.htCheckBoxIsWarnEmpMoreCard.TabIndex = 24;
            this.htCheckBoxIsWarnEmpMoreCard.Text = "有多张卡片时，提醒会员";
            this.htCheckBoxIsWarnEmpMoreCard.UseVisualStyleBackColor = true;
            // 
            // HTFrmHREmpCardParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHREmpCardParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllowEmpMoreCard;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsWarnEmpMoreCard;
    }
}
