namespace MIROVIA.Win
{
    partial class HTFrmSLGoodsBack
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
            this.htPanelEmp = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htLabelRecordSign = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelDeposit = new MIROVIA.Controls.HTLabel();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabelBillRecordNo = new MIROVIA.Controls.HTLabel();
            this.htLabel11 = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRecordNo = new MIROVIA.Controls.HTTextBox();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htButtonNormalLose = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBack = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBackAll = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalLoseAll = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelMain.SuspendLayout();
            this.htPanelEmp.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Size = new System.Drawing.Size(1150, 38);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelSum);
            this.htPanelMain.Controls.Add(this.htPanelEmp);
            this.htPanelMain.Size = new System.Drawing.Size(1150, 592);
            // 
            // htPanelEmp
            // 
            this.htPanelEmp.AutoScroll = true;
            this.htPanelEmp.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmp.Controls.Add(this.htButtonNormalBrow);
            this.htPanelEmp.Controls.Add(this.htLabelRecordSign);
            this.htPanelEmp.Controls.Add(this.htLabel4);
            this.htPanelEmp.Controls.Add(this.htLabelDeposit);
            this.htPanelEmp.Controls.Add(this.htLabel10);
            this.htPanelEmp.Controls.Add(this.htLabelBillRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel11);
            this.htPanelEmp.Controls.Add(this.htLabel5);
            this.htPanelEmp.Controls.Add(this.htTextBoxRecordNo);
            this.htPanelEmp.Controls.Add(this.htLabel9);
            this.htPanelEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanelEmp.HTBGAlpha = ((byte)(0));
            this.htPanelEmp.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelEmp.HTFrameWidth = 3;
            this.htPanelEmp.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmp.HTShowFrame = false;
            this.htPanelEmp.Location = new System.Drawing.Point(0, 0);
            this.htPanelEmp.Name = "htPanelEmp";
            this.htPanelEmp.Size = new System.Drawing.Size(333, 592);
            this.htPanelEmp.TabIndex = 3;
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = 64;
            this.htButtonNormalBrow.HTAlphaNormal = 180;
            this.htButtonNormalBrow.HTAlphaSelect = 48;
            this.htButtonNormalBrow.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(273, 40);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 209;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "...";
            // 
            // htLabelRecordSign
            // 
            this.htLabelRecordSign.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelRecordSign.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabelRecordSign.Location = new System.Drawing.Point(21, 314);
            this.htLabelRecordSign.Name = "htLabelRecordSign";
            this.htLabelRecordSign.Size = new System.Drawing.Size(295, 146);
            this.htLabelRecordSign.TabIndex = 206;
            this.htLabelRecordSign.Text = "xxxxxxx";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htLabel4.Location = new System.Drawing.Point(41, 280);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(59, 20);
            this.htLabel4.TabIndex = 205;
            this.htLabel4.Text = "标识:";
            // 
            // htLabelDeposit
            // 
            this.htLabelDeposit.AutoSize = true;
            this.htLabelDeposit.Font = new System.Drawing.Font("宋体", 18F);
            this.htLabelDeposit.ForeColor = System.Drawing.Color.Blue;
            this.htLabelDeposit.Location = new System.Drawing.Point(106, 218);
            this.htLabelDeposit.Name = "htLabelDeposit";
            this.htLabelDeposit.Size = new System.Drawing.Size(58, 24);
            this.htLabelDeposit.TabIndex = 204;
            this.htLabelDeposit.Text = "0.00";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(41, 220);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(59, 20);
            this.htLabel10.TabIndex = 203;
            this.htLabel10.Text = "押金:";
            // 
            // htLabelBillRecordNo
            // 
            this.htLabelBillRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelBillRecordNo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillRecordNo.Location = new System.Drawing.Point(106, 166);
            this.htLabelBillRecordNo.Name = "htLabelBillRecordNo";
            this.htLabelBillRecordNo.Size = new System.Drawing.Size(210, 26);
            this.htLabelBillRecordNo.TabIndex = 202;
            this.htLabelBillRecordNo.Text = "xxxxxxxx";
            // 
            // htLabel11
            // 
            this.htLabel11.AutoSize = true;
            this.htLabel11.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel11.ForeColor = System.Drawing.Color.Blue;
            this.htLabel11.Location = new System.Drawing.Point(21, 169);
            this.htLabel11.Name = "htLabel11";
            this.htLabel11.Size = new System.Drawing.Size(79, 20);
            this.htLabel11.TabIndex = 201;
            this.htLabel11.Text = "单据号:";
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(21, 41);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(89, 20);
            this.htLabel5.TabIndex = 200;
            this.htLabel5.Text = "指定账单";
            // 
            // htTextBoxRecordNo
            // 
            this.htTextBoxRecordNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRecordNo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRecordNo.Location = new System.Drawing.Point(25, 76);
            this.htTextBoxRecordNo.Name = "htTextBoxRecordNo";
            this.htTextBoxRecordNo.Size = new System.Drawing.Size(277, 30);
            this.htTextBoxRecordNo.TabIndex = 199;
            // 
            // htLabel9
            // 
            this.htLabel9.BackColor = System.Drawing.Color.Black;
            this.htLabel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel9.Location = new System.Drawing.Point(332, 0);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(1, 592);
            this.htLabel9.TabIndex = 77;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htButtonNormalLoseAll);
            this.htPanelSum.Controls.Add(this.htButtonNormalBackAll);
            this.htPanelSum.Controls.Add(this.htButtonNormalLose);
            this.htPanelSum.Controls.Add(this.htButtonNormalBack);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(333, 499);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(817, 93);
            this.htPanelSum.TabIndex = 13;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(817, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(333, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(817, 499);
            this.htDataGridView1.TabIndex = 15;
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
            this.htButtonNormalLose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalLose.HTTextDiffImage = 5;
            this.htButtonNormalLose.Location = new System.Drawing.Point(416, 22);
            this.htButtonNormalLose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLose.Name = "htButtonNormalLose";
            this.htButtonNormalLose.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalLose.TabIndex = 22;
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
            this.htButtonNormalBack.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBack.HTTextDiffImage = 5;
            this.htButtonNormalBack.Location = new System.Drawing.Point(258, 22);
            this.htButtonNormalBack.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBack.Name = "htButtonNormalBack";
            this.htButtonNormalBack.Size = new System.Drawing.Size(108, 43);
            this.htButtonNormalBack.TabIndex = 21;
            this.htButtonNormalBack.Text = "返  还";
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
            this.htButtonNormalBackAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBackAll.HTTextDiffImage = 5;
            this.htButtonNormalBackAll.Location = new System.Drawing.Point(75, 22);
            this.htButtonNormalBackAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBackAll.Name = "htButtonNormalBackAll";
            this.htButtonNormalBackAll.Size = new System.Drawing.Size(170, 43);
            this.htButtonNormalBackAll.TabIndex = 23;
            this.htButtonNormalBackAll.Text = "全部返还";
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
            this.htButtonNormalLoseAll.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalLoseAll.HTTextDiffImage = 5;
            this.htButtonNormalLoseAll.Location = new System.Drawing.Point(537, 22);
            this.htButtonNormalLoseAll.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLoseAll.Name = "htButtonNormalLoseAll";
            this.htButtonNormalLoseAll.Size = new System.Drawing.Size(170, 43);
            this.htButtonNormalLoseAll.TabIndex = 24;
            this.htButtonNormalLoseAll.Text = "全部丢失";
            // 
            // HTFrmSLGoodsBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLGoodsBack";
            this.Size = new System.Drawing.Size(1150, 630);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelEmp.ResumeLayout(false);
            this.htPanelEmp.PerformLayout();
            this.htPanelSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTPanel htPanelEmp;
        private Controls.HTButtonNormal htButtonNormalBrow;
        private Controls.HTLabel htLabelRecordSign;
        private Controls.HTLabel htLabel4;
        private Controls.HTLabel htLabelDeposit;
        private Controls.HTLabel htLabel10;
        private Controls.HTLabel htLabelBillRecordNo;
        private Controls.HTLabel htLabel11;
        private Controls.HTLabel htLabel5;
        private Controls.HTTextBox htTextBoxRecordNo;
        private Controls.HTLabel htLabel9;
        private Controls.HTDataGridView htDataGridView1;
        private Controls.HTPanel htPanelSum;
        private Controls.HTLabel htLabel8;
        private Controls.HTButtonNormal htButtonNormalLose;
        private Controls.HTButtonNormal htButtonNormalBack;
        private Controls.HTButtonNormal htButtonNormalBackAll;
        private Controls.HTButtonNormal htButtonNormalLoseAll;


    }
}
