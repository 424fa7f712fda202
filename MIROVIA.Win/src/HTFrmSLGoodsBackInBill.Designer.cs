namespace MIROVIA.Win
{
    partial class HTFrmSLGoodsBackInBill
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
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabelRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htButtonNormalLoseAll = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBackAll = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalLose = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBack = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel4.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Controls.Add(this.htLabel4);
            this.htPanel4.Controls.Add(this.htLabelRecordSign);
            this.htPanel4.Controls.Add(this.htLabelRecordNo);
            this.htPanel4.Controls.Add(this.htLabel10);
            this.htPanel4.Controls.Add(this.htLabel11);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(901, 54);
            this.htPanel4.TabIndex = 223;
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(0, 53);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(901, 1);
            this.htLabel2.TabIndex = 217;
            this.htLabel2.Text = "备注";
            // 
            // htLabel4
            // 
            this.htLabel4.BackColor = System.Drawing.Color.Black;
            this.htLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(0, 0);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(901, 1);
            this.htLabel4.TabIndex = 4;
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRecordSign.Location = new System.Drawing.Point(391, 14);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(460, 20);
            this.htLabelRecordSign.TabIndex = 3;
            this.htLabelRecordSign.Text = "xxxxxxxxxxxxx";
            // 
            // htLabelRecordNo
            // 
            this.htLabelRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRecordNo.Location = new System.Drawing.Point(106, 14);
            this.htLabelRecordNo.Name = "htLabelRecordNo";
            this.htLabelRecordNo.Size = new System.Drawing.Size(179, 20);
            this.htLabelRecordNo.TabIndex = 2;
            this.htLabelRecordNo.Text = "xxxxxxxxxxxxxxxxx";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(326, 14);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 1;
            this.htLabel10.Text = "标识:";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 14);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 0;
            this.htLabel11.Text = "单据号:";
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalLoseAll);
            this.htPanel5.Controls.Add(this.htButtonNormalBackAll);
            this.htPanel5.Controls.Add(this.htButtonNormalLose);
            this.htPanel5.Controls.Add(this.htButtonNormalBack);
            this.htPanel5.Controls.Add(this.htTextBoxRemark);
            this.htPanel5.Controls.Add(this.htLabel6);
            this.htPanel5.Controls.Add(this.htLabel1);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 355);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(901, 194);
            this.htPanel5.TabIndex = 224;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(164, 99);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(633, 75);
            this.htTextBoxRemark.TabIndex = 232;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(102, 104);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 233;
            this.htLabel6.Text = "备注";
            // 
            // htLabel1
            // 
            this.htLabel1.BackColor = System.Drawing.Color.Black;
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(0, 193);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(901, 1);
            this.htLabel1.TabIndex = 216;
            this.htLabel1.Text = "备注";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 105);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(901, 250);
            this.htDataGridView1.TabIndex = 225;
            // 
            // htButtonNormalLoseAll
            // 
            this.htButtonNormalLoseAll.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLoseAll.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalLoseAll.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLoseAll.HTAlphaMouse = 140;
            this.htButtonNormalLoseAll.HTAlphaNormal = 180;
            this.htButtonNormalLoseAll.HTAlphaSelect = 48;
            this.htButtonNormalLoseAll.HTAlphaSelectMouse = 80;
            this.htButtonNormalLoseAll.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLoseAll.HTColorMouse = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLoseAll.HTColorNormal = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLoseAll.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLoseAll.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLoseAll.HTImage = null;
            this.htButtonNormalLoseAll.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLoseAll.HTShowFrame = true;
            this.htButtonNormalLoseAll.HTShowImage = true;
            this.htButtonNormalLoseAll.HTShowSelect = false;
            this.htButtonNormalLoseAll.HTShowText = true;
            this.htButtonNormalLoseAll.HTSysID = "";
            this.htButtonNormalLoseAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalLoseAll.HTTextDiffImage = 5;
            this.htButtonNormalLoseAll.Location = new System.Drawing.Point(609, 25);
            this.htButtonNormalLoseAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLoseAll.Name = "htButtonNormalLoseAll";
            this.htButtonNormalLoseAll.Size = new System.Drawing.Size(170, 43);
            this.htButtonNormalLoseAll.TabIndex = 237;
            this.htButtonNormalLoseAll.Text = "全部丢失";
            // 
            // htButtonNormalBackAll
            // 
            this.htButtonNormalBackAll.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBackAll.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBackAll.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTAlphaMouse = 140;
            this.htButtonNormalBackAll.HTAlphaNormal = 180;
            this.htButtonNormalBackAll.HTAlphaSelect = 48;
            this.htButtonNormalBackAll.HTAlphaSelectMouse = 80;
            this.htButtonNormalBackAll.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBackAll.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBackAll.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBackAll.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBackAll.HTImage = null;
            this.htButtonNormalBackAll.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBackAll.HTShowFrame = true;
            this.htButtonNormalBackAll.HTShowImage = true;
            this.htButtonNormalBackAll.HTShowSelect = false;
            this.htButtonNormalBackAll.HTShowText = true;
            this.htButtonNormalBackAll.HTSysID = "";
            this.htButtonNormalBackAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBackAll.HTTextDiffImage = 5;
            this.htButtonNormalBackAll.Location = new System.Drawing.Point(147, 25);
            this.htButtonNormalBackAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBackAll.Name = "htButtonNormalBackAll";
            this.htButtonNormalBackAll.Size = new System.Drawing.Size(170, 43);
            this.htButtonNormalBackAll.TabIndex = 236;
            this.htButtonNormalBackAll.Text = "全部返还";
            // 
            // htButtonNormalLose
            // 
            this.htButtonNormalLose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLose.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalLose.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLose.HTAlphaMouse = 140;
            this.htButtonNormalLose.HTAlphaNormal = 180;
            this.htButtonNormalLose.HTAlphaSelect = 48;
            this.htButtonNormalLose.HTAlphaSelectMouse = 80;
            this.htButtonNormalLose.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLose.HTColorMouse = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLose.HTColorNormal = System.Drawing.Color.RoyalBlue;
            this.htButtonNormalLose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLose.HTImage = null;
            this.htButtonNormalLose.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLose.HTShowFrame = true;
            this.htButtonNormalLose.HTShowImage = true;
            this.htButtonNormalLose.HTShowSelect = false;
            this.htButtonNormalLose.HTShowText = true;
            this.htButtonNormalLose.HTSysID = "";
            this.htButtonNormalLose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalLose.HTTextDiffImage = 5;
            this.htButtonNormalLose.Location = new System.Drawing.Point(488, 25);
            this.htButtonNormalLose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLose.Name = "htButtonNormalLose";
            this.htButtonNormalLose.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalLose.TabIndex = 235;
            this.htButtonNormalLose.Text = "丢  失";
            // 
            // htButtonNormalBack
            // 
            this.htButtonNormalBack.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBack.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalBack.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBack.HTAlphaMouse = 140;
            this.htButtonNormalBack.HTAlphaNormal = 180;
            this.htButtonNormalBack.HTAlphaSelect = 48;
            this.htButtonNormalBack.HTAlphaSelectMouse = 80;
            this.htButtonNormalBack.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBack.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBack.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBack.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBack.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBack.HTImage = null;
            this.htButtonNormalBack.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBack.HTShowFrame = true;
            this.htButtonNormalBack.HTShowImage = true;
            this.htButtonNormalBack.HTShowSelect = false;
            this.htButtonNormalBack.HTShowText = true;
            this.htButtonNormalBack.HTSysID = "";
            this.htButtonNormalBack.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBack.HTTextDiffImage = 5;
            this.htButtonNormalBack.Location = new System.Drawing.Point(330, 25);
            this.htButtonNormalBack.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBack.Name = "htButtonNormalBack";
            this.htButtonNormalBack.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalBack.TabIndex = 234;
            this.htButtonNormalBack.Text = "返  还";
            // 
            // HTFrmSLGoodsBackInBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 605);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel5);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSLGoodsBackInBill";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            this.htPanel5.ResumeLayout(false);
            this.htPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelRecordSign;
        private MIROVIA.Controls.HTLabel htLabelRecordNo;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel11;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalLoseAll;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBackAll;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalLose;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBack;
    }
}
