namespace MIROVIA.Win
{
    partial class HTFrmInvStorageInventory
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
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabelGoods = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalModify = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCurrMoney = new MIROVIA.Controls.HTTextBox();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCurrPrice = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxCurrValue = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowStorage = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxStorage = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsMoney = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelMain.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelSum);
            this.htPanelMain.Controls.Add(this.htPanel1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 573);
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabelGoods);
            this.htPanel1.Controls.Add(this.htButtonNormalModify);
            this.htPanel1.Controls.Add(this.htTextBoxCurrMoney);
            this.htPanel1.Controls.Add(this.htLabel7);
            this.htPanel1.Controls.Add(this.htTextBoxCurrPrice);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htTextBoxCurrValue);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htButtonNormalQuery);
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowStorage);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htButtonNormalSave);
            this.htPanel1.Controls.Add(this.htTextBoxStorage);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = 0;
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(540, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(360, 573);
            this.htPanel1.TabIndex = 1;
            // 
            // htLabelGoods
            // 
            this.htLabelGoods.AutoSize = true;
            this.htLabelGoods.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabelGoods.Location = new System.Drawing.Point(28, 153);
            this.htLabelGoods.Name = "htLabelGoods";
            this.htLabelGoods.Size = new System.Drawing.Size(60, 24);
            this.htLabelGoods.TabIndex = 225;
            this.htLabelGoods.Text = "商品";
            // 
            // htButtonNormalModify
            // 
            this.htButtonNormalModify.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalModify.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.htButtonNormalModify.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalModify.HTAlphaMouse = 140;
            this.htButtonNormalModify.HTAlphaNormal = 180;
            this.htButtonNormalModify.HTAlphaSelect = 48;
            this.htButtonNormalModify.HTAlphaSelectMouse = 80;
            this.htButtonNormalModify.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalModify.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalModify.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalModify.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalModify.HTImage = null;
            this.htButtonNormalModify.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalModify.HTShowFrame = true;
            this.htButtonNormalModify.HTShowImage = true;
            this.htButtonNormalModify.HTShowSelect = false;
            this.htButtonNormalModify.HTShowText = true;
            this.htButtonNormalModify.HTSysID = "";
            this.htButtonNormalModify.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalModify.HTTextDiffImage = 5;
            this.htButtonNormalModify.Location = new System.Drawing.Point(291, 219);
            this.htButtonNormalModify.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalModify.Name = "htButtonNormalModify";
            this.htButtonNormalModify.Size = new System.Drawing.Size(50, 132);
            this.htButtonNormalModify.TabIndex = 224;
            this.htButtonNormalModify.Text = "修改库存";
            // 
            // htTextBoxCurrMoney
            // 
            this.htTextBoxCurrMoney.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htTextBoxCurrMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCurrMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCurrMoney.Location = new System.Drawing.Point(86, 321);
            this.htTextBoxCurrMoney.Name = "htTextBoxCurrMoney";
            this.htTextBoxCurrMoney.ReadOnly = true;
            this.htTextBoxCurrMoney.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxCurrMoney.TabIndex = 222;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(30, 326);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(49, 20);
            this.htLabel7.TabIndex = 223;
            this.htLabel7.Text = "金额";
            // 
            // htTextBoxCurrPrice
            // 
            this.htTextBoxCurrPrice.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htTextBoxCurrPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCurrPrice.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCurrPrice.Location = new System.Drawing.Point(86, 270);
            this.htTextBoxCurrPrice.Name = "htTextBoxCurrPrice";
            this.htTextBoxCurrPrice.ReadOnly = true;
            this.htTextBoxCurrPrice.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxCurrPrice.TabIndex = 220;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(30, 275);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(49, 20);
            this.htLabel4.TabIndex = 221;
            this.htLabel4.Text = "单价";
            // 
            // htTextBoxCurrValue
            // 
            this.htTextBoxCurrValue.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htTextBoxCurrValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxCurrValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxCurrValue.Location = new System.Drawing.Point(86, 219);
            this.htTextBoxCurrValue.Name = "htTextBoxCurrValue";
            this.htTextBoxCurrValue.ReadOnly = true;
            this.htTextBoxCurrValue.Size = new System.Drawing.Size(192, 30);
            this.htTextBoxCurrValue.TabIndex = 218;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(30, 224);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 219;
            this.htLabel2.Text = "数量";
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(34, 71);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(307, 45);
            this.htButtonNormalQuery.TabIndex = 217;
            this.htButtonNormalQuery.Text = "查询库存数据";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(86, 383);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(255, 105);
            this.htTextBoxRemark.TabIndex = 215;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(30, 383);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 216;
            this.htLabel6.Text = "备注";
            // 
            // htButtonNormalBrowStorage
            // 
            this.htButtonNormalBrowStorage.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowStorage.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowStorage.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTAlphaMouse = 64;
            this.htButtonNormalBrowStorage.HTAlphaNormal = 180;
            this.htButtonNormalBrowStorage.HTAlphaSelect = 48;
            this.htButtonNormalBrowStorage.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowStorage.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowStorage.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowStorage.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTImage = null;
            this.htButtonNormalBrowStorage.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowStorage.HTShowFrame = true;
            this.htButtonNormalBrowStorage.HTShowImage = true;
            this.htButtonNormalBrowStorage.HTShowSelect = false;
            this.htButtonNormalBrowStorage.HTShowText = true;
            this.htButtonNormalBrowStorage.HTSysID = "";
            this.htButtonNormalBrowStorage.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowStorage.HTTextDiffImage = 5;
            this.htButtonNormalBrowStorage.Location = new System.Drawing.Point(312, 22);
            this.htButtonNormalBrowStorage.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowStorage.Name = "htButtonNormalBrowStorage";
            this.htButtonNormalBrowStorage.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowStorage.TabIndex = 213;
            this.htButtonNormalBrowStorage.TabStop = false;
            this.htButtonNormalBrowStorage.Text = "...";
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel5.Location = new System.Drawing.Point(0, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 573);
            this.htLabel5.TabIndex = 115;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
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
            this.htButtonNormalSave.Location = new System.Drawing.Point(34, 516);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(307, 45);
            this.htButtonNormalSave.TabIndex = 114;
            this.htButtonNormalSave.Text = "生成盘点单";
            // 
            // htTextBoxStorage
            // 
            this.htTextBoxStorage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.htTextBoxStorage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxStorage.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxStorage.Location = new System.Drawing.Point(86, 19);
            this.htTextBoxStorage.Name = "htTextBoxStorage";
            this.htTextBoxStorage.ReadOnly = true;
            this.htTextBoxStorage.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxStorage.TabIndex = 108;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(30, 24);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 109;
            this.htLabel3.Text = "仓库";
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelSum.Controls.Add(this.htLabel1);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = 0;
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 519);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(540, 54);
            this.htPanelSum.TabIndex = 13;
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(540, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new System.Drawing.Point(209, 22);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 3;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(134, 22);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 1;
            this.htLabel1.Text = "合计：";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(540, 519);
            this.htDataGridView1.TabIndex = 16;
            // 
            // HTFrmInvStorageInventory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvStorageInventory";
            this.Size = new System.Drawing.Size(900, 611);
            this.htPanelMain.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowStorage;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTTextBox htTextBoxStorage;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTPanel htPanelSum;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTLabel htLabelGoodsMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalModify;
        private MIROVIA.Controls.HTTextBox htTextBoxCurrMoney;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxCurrPrice;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxCurrValue;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabelGoods;
    }
}
