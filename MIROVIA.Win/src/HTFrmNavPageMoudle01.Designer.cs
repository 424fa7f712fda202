namespace MIROVIA.Win
{
    partial class HTFrmNavPageMoudle01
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxPageName = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowPage = new MIROVIA.Controls.HTButtonNormal();
            this.htNumericUpDownShowIndex = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownRowIndex = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowMoudle = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxMoudleName = new MIROVIA.Controls.HTTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownShowIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRowIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // htTextBoxPageName
            // 
            this.htTextBoxPageName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPageName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPageName.Location = new System.Drawing.Point(188, 119);
            this.htTextBoxPageName.Name = "htTextBoxPageName";
            this.htTextBoxPageName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPageName.TabIndex = 188;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(106, 124);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 189;
            this.htLabel3.Text = "导航页";
            // 
            // htButtonNormalBrowPage
            // 
            this.htButtonNormalBrowPage.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPage.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowPage.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPage.HTAlphaMouse = 64;
            this.htButtonNormalBrowPage.HTAlphaNormal = 180;
            this.htButtonNormalBrowPage.HTAlphaSelect = 48;
            this.htButtonNormalBrowPage.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPage.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPage.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPage.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowPage.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPage.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPage.HTImage = null;
            this.htButtonNormalBrowPage.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPage.HTShowFrame = true;
            this.htButtonNormalBrowPage.HTShowImage = true;
            this.htButtonNormalBrowPage.HTShowSelect = false;
            this.htButtonNormalBrowPage.HTShowText = true;
            this.htButtonNormalBrowPage.HTSysID = "";
            this.htButtonNormalBrowPage.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonNormalBrowPage.HTTextDiffImage = 5;
            this.htButtonNormalBrowPage.Location = new System.Drawing.Point(528, 123);
            this.htButtonNormalBrowPage.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPage.Name = "htButtonNormalBrowPage";
            this.htButtonNormalBrowPage.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowPage.TabIndex = 197;
            this.htButtonNormalBrowPage.TabStop = false;
            this.htButtonNormalBrowPage.Text = "...";
            // 
            // htNumericUpDownShowIndex
            // 
            this.htNumericUpDownShowIndex.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownShowIndex.Location = new System.Drawing.Point(423, 275);
            this.htNumericUpDownShowIndex.Name = "htNumericUpDownShowIndex";
            this.htNumericUpDownShowIndex.Size = new System.Drawing.Size(104, 30);
            this.htNumericUpDownShowIndex.TabIndex = 199;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(368, 280);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 201;
            this.htLabel4.Text = "序号";
            // 
            // htNumericUpDownRowIndex
            // 
            this.htNumericUpDownRowIndex.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownRowIndex.Location = new System.Drawing.Point(204, 275);
            this.htNumericUpDownRowIndex.Name = "htNumericUpDownRowIndex";
            this.htNumericUpDownRowIndex.Size = new System.Drawing.Size(104, 30);
            this.htNumericUpDownRowIndex.TabIndex = 198;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(149, 280);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 200;
            this.htLabel2.Text = "行号";
            // 
            // htButtonNormalBrowMoudle
            // 
            this.htButtonNormalBrowMoudle.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowMoudle.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowMoudle.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowMoudle.HTAlphaMouse = 64;
            this.htButtonNormalBrowMoudle.HTAlphaNormal = 180;
            this.htButtonNormalBrowMoudle.HTAlphaSelect = 48;
            this.htButtonNormalBrowMoudle.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowMoudle.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowMoudle.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowMoudle.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowMoudle.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowMoudle.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowMoudle.HTImage = null;
            this.htButtonNormalBrowMoudle.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowMoudle.HTShowFrame = true;
            this.htButtonNormalBrowMoudle.HTShowImage = true;
            this.htButtonNormalBrowMoudle.HTShowSelect = false;
            this.htButtonNormalBrowMoudle.HTShowText = true;
            this.htButtonNormalBrowMoudle.HTSysID = "";
            this.htButtonNormalBrowMoudle.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.BottomCenter;
            this.htButtonNormalBrowMoudle.HTTextDiffImage = 5;
            this.htButtonNormalBrowMoudle.Location = new System.Drawing.Point(528, 197);
            this.htButtonNormalBrowMoudle.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowMoudle.Name = "htButtonNormalBrowMoudle";
            this.htButtonNormalBrowMoudle.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowMoudle.TabIndex = 204;
            this.htButtonNormalBrowMoudle.TabStop = false;
            this.htButtonNormalBrowMoudle.Text = "...";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(126, 198);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 203;
            this.htLabel1.Text = "模块";
            // 
            // htTextBoxMoudleName
            // 
            this.htTextBoxMoudleName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxMoudleName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxMoudleName.Location = new System.Drawing.Point(188, 193);
            this.htTextBoxMoudleName.Name = "htTextBoxMoudleName";
            this.htTextBoxMoudleName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxMoudleName.TabIndex = 202;
            // 
            // HTFrmNavPageMoudle01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(692, 462);
            this.Controls.Add(this.htButtonNormalBrowMoudle);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxMoudleName);
            this.Controls.Add(this.htNumericUpDownShowIndex);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownRowIndex);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htButtonNormalBrowPage);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxPageName);
            this.Name = "HTFrmNavPageMoudle01";
            this.Controls.SetChildIndex(this.htTextBoxPageName, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowPage, 0);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownRowIndex, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownShowIndex, 0);
            this.Controls.SetChildIndex(this.htTextBoxMoudleName, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowMoudle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownShowIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownRowIndex)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxPageName;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPage;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownShowIndex;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownRowIndex;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowMoudle;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxMoudleName;

    }
}
