namespace MIROVIA.Win
{
    partial class HTFrmTKTicketType01
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxTicketTypeName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowVenue = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(221, 234);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 193;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(159, 239);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 195;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxTicketTypeName
            // 
            this.htTextBoxTicketTypeName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTicketTypeName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTicketTypeName.Location = new System.Drawing.Point(221, 103);
            this.htTextBoxTicketTypeName.Name = "htTextBoxTicketTypeName";
            this.htTextBoxTicketTypeName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxTicketTypeName.TabIndex = 189;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(79, 108);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(129, 20);
            this.htLabel2.TabIndex = 194;
            this.htLabel2.Text = "门票类型名称";
            // 
            // htButtonNormalBrowVenue
            // 
            this.htButtonNormalBrowVenue.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowVenue.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTAlphaMouse = 64;
            this.htButtonNormalBrowVenue.HTAlphaNormal = 180;
            this.htButtonNormalBrowVenue.HTAlphaSelect = 48;
            this.htButtonNormalBrowVenue.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowVenue.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowVenue.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenue.HTImage = null;
            this.htButtonNormalBrowVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowVenue.HTShowFrame = true;
            this.htButtonNormalBrowVenue.HTShowImage = true;
            this.htButtonNormalBrowVenue.HTShowSelect = false;
            this.htButtonNormalBrowVenue.HTShowText = true;
            this.htButtonNormalBrowVenue.HTSysID = "";
            this.htButtonNormalBrowVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowVenue.HTTextDiffImage = 5;
            this.htButtonNormalBrowVenue.Location = new System.Drawing.Point(561, 170);
            this.htButtonNormalBrowVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowVenue.Name = "htButtonNormalBrowVenue";
            this.htButtonNormalBrowVenue.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowVenue.TabIndex = 253;
            this.htButtonNormalBrowVenue.TabStop = false;
            this.htButtonNormalBrowVenue.Text = "...";
            // 
            // htTextBoxVenue
            // 
            this.htTextBoxVenue.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxVenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxVenue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxVenue.Location = new System.Drawing.Point(221, 166);
            this.htTextBoxVenue.Name = "htTextBoxVenue";
            this.htTextBoxVenue.ReadOnly = true;
            this.htTextBoxVenue.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxVenue.TabIndex = 252;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(119, 171);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 254;
            this.htLabel1.Text = "对应场馆";
            // 
            // HTFrmTKTicketType01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(681, 432);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htButtonNormalBrowVenue);
            this.Controls.Add(this.htTextBoxVenue);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxTicketTypeName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmTKTicketType01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxTicketTypeName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htTextBoxVenue, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowVenue, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxTicketTypeName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowVenue;
        private MIROVIA.Controls.HTTextBox htTextBoxVenue;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
