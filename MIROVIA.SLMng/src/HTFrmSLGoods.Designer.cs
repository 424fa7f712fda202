namespace MIROVIA.SLMng
{
    partial class HTFrmSLGoods
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmSLGoods));
            this.htButtonGlassWinGoodsType = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoods = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinPartGoods = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinShopGoods = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinGoodsVoucher = new MIROVIA.Controls.HTButtonGlassWin();
            this.htButtonGlassWinParam = new MIROVIA.Controls.HTButtonGlassWin();
            this.htPanelWinList.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelWinList
            // 
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinParam);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsVoucher);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinShopGoods);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinPartGoods);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoods);
            this.htPanelWinList.Controls.Add(this.htButtonGlassWinGoodsType);
            this.htPanelWinList.Size = new System.Drawing.Size(842, 51);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Size = new System.Drawing.Size(1101, 409);
            // 
            // htButtonGlassWinGoodsType
            // 
            this.htButtonGlassWinGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsType.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsType.HTAlphaMouse = 64;
            this.htButtonGlassWinGoodsType.HTAlphaNormal = 180;
            this.htButtonGlassWinGoodsType.HTAlphaSelect = 48;
            this.htButtonGlassWinGoodsType.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoodsType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsType.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsType.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsType.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsType.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsType.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsType.HTImage")));
            this.htButtonGlassWinGoodsType.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsType.HTShowFrame = true;
            this.htButtonGlassWinGoodsType.HTShowImage = true;
            this.htButtonGlassWinGoodsType.HTShowSelect = true;
            this.htButtonGlassWinGoodsType.HTShowText = true;
            this.htButtonGlassWinGoodsType.HTSysID = "";
            this.htButtonGlassWinGoodsType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LeftCenter;
            this.htButtonGlassWinGoodsType.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsType.Location = new System.Drawing.Point(155, 9);
            this.htButtonGlassWinGoodsType.Name = "htButtonGlassWinGoodsType";
            this.htButtonGlassWinGoodsType.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsType.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoodsType.TabIndex = 10;
            this.htButtonGlassWinGoodsType.Text = "商品类型";
            // 
            // htButtonGlassWinGoods
            // 
            this.htButtonGlassWinGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoods.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoods.HTAlphaMouse = 64;
            this.htButtonGlassWinGoods.HTAlphaNormal = 180;
            this.htButtonGlassWinGoods.HTAlphaSelect = 48;
            this.htButtonGlassWinGoods.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoods.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoods.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoods.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoods.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoods.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoods.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoods.HTImage")));
            this.htButtonGlassWinGoods.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoods.HTShowFrame = true;
            this.htButtonGlassWinGoods.HTShowImage = true;
            this.htButtonGlassWinGoods.HTShowSelect = true;
            this.htButtonGlassWinGoods.HTShowText = true;
            this.htButtonGlassWinGoods.HTSysID = "";
            this.htButtonGlassWinGoods.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LeftCenter;
            this.htButtonGlassWinGoods.HTTextDiffImage = 5;
            this.htButtonGlassWinGoods.Location = new System.Drawing.Point(290, 9);
            this.htButtonGlassWinGoods.Name = "htButtonGlassWinGoods";
            this.htButtonGlassWinGoods.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoods.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoods.TabIndex = 11;
            this.htButtonGlassWinGoods.Text = "商品管理";
            // 
            // htButtonGlassWinPartGoods
            // 
            this.htButtonGlassWinPartGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinPartGoods.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinPartGoods.HTAlphaMouse = 64;
            this.htButtonGlassWinPartGoods.HTAlphaNormal = 180;
            this.htButtonGlassWinPartGoods.HTAlphaSelect = 48;
            this.htButtonGlassWinPartGoods.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinPartGoods.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinPartGoods.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinPartGoods.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinPartGoods.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinPartGoods.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinPartGoods.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinPartGoods.HTImage")));
            this.htButtonGlassWinPartGoods.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinPartGoods.HTShowFrame = true;
            this.htButtonGlassWinPartGoods.HTShowImage = true;
            this.htButtonGlassWinPartGoods.HTShowSelect = true;
            this.htButtonGlassWinPartGoods.HTShowText = true;
            this.htButtonGlassWinPartGoods.HTSysID = "";
            this.htButtonGlassWinPartGoods.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LeftCenter;
            this.htButtonGlassWinPartGoods.HTTextDiffImage = 5;
            this.htButtonGlassWinPartGoods.Location = new System.Drawing.Point(560, 9);
            this.htButtonGlassWinPartGoods.Name = "htButtonGlassWinPartGoods";
            this.htButtonGlassWinPartGoods.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinPartGoods.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinPartGoods.TabIndex = 12;
            this.htButtonGlassWinPartGoods.Text = "分部营业范围";
            // 
            // htButtonGlassWinShopGoods
            // 
            this.htButtonGlassWinShopGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinShopGoods.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinShopGoods.HTAlphaMouse = 64;
            this.htButtonGlassWinShopGoods.HTAlphaNormal = 180;
            this.htButtonGlassWinShopGoods.HTAlphaSelect = 48;
            this.htButtonGlassWinShopGoods.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinShopGoods.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinShopGoods.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinShopGoods.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinShopGoods.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinShopGoods.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinShopGoods.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinShopGoods.HTImage")));
            this.htButtonGlassWinShopGoods.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinShopGoods.HTShowFrame = true;
            this.htButtonGlassWinShopGoods.HTShowImage = true;
            this.htButtonGlassWinShopGoods.HTShowSelect = true;
            this.htButtonGlassWinShopGoods.HTShowText = true;
            this.htButtonGlassWinShopGoods.HTSysID = "";
            this.htButtonGlassWinShopGoods.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LeftCenter;
            this.htButtonGlassWinShopGoods.HTTextDiffImage = 5;
            this.htButtonGlassWinShopGoods.Location = new System.Drawing.Point(695, 9);
            this.htButtonGlassWinShopGoods.Name = "htButtonGlassWinShopGoods";
            this.htButtonGlassWinShopGoods.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinShopGoods.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinShopGoods.TabIndex = 13;
            this.htButtonGlassWinShopGoods.Text = "分店营业范围";
            // 
            // htButtonGlassWinGoodsVoucher
            // 
            this.htButtonGlassWinGoodsVoucher.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinGoodsVoucher.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinGoodsVoucher.HTAlphaMouse = 64;
            this.htButtonGlassWinGoodsVoucher.HTAlphaNormal = 180;
            this.htButtonGlassWinGoodsVoucher.HTAlphaSelect = 48;
            this.htButtonGlassWinGoodsVoucher.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinGoodsVoucher.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinGoodsVoucher.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinGoodsVoucher.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinGoodsVoucher.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinGoodsVoucher.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinGoodsVoucher.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinGoodsVoucher.HTImage")));
            this.htButtonGlassWinGoodsVoucher.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinGoodsVoucher.HTShowFrame = true;
            this.htButtonGlassWinGoodsVoucher.HTShowImage = true;
            this.htButtonGlassWinGoodsVoucher.HTShowSelect = true;
            this.htButtonGlassWinGoodsVoucher.HTShowText = true;
            this.htButtonGlassWinGoodsVoucher.HTSysID = "";
            this.htButtonGlassWinGoodsVoucher.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LeftCenter;
            this.htButtonGlassWinGoodsVoucher.HTTextDiffImage = 5;
            this.htButtonGlassWinGoodsVoucher.Location = new System.Drawing.Point(425, 9);
            this.htButtonGlassWinGoodsVoucher.Name = "htButtonGlassWinGoodsVoucher";
            this.htButtonGlassWinGoodsVoucher.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinGoodsVoucher.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinGoodsVoucher.TabIndex = 14;
            this.htButtonGlassWinGoodsVoucher.Text = "商品赁证";
            // 
            // htButtonGlassWinParam
            // 
            this.htButtonGlassWinParam.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassWinParam.ForeColor = System.Drawing.Color.White;
            this.htButtonGlassWinParam.HTAlphaMouse = 64;
            this.htButtonGlassWinParam.HTAlphaNormal = 180;
            this.htButtonGlassWinParam.HTAlphaSelect = 48;
            this.htButtonGlassWinParam.HTAlphaSelectMouse = 80;
            this.htButtonGlassWinParam.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonGlassWinParam.HTColorMouse = System.Drawing.Color.Orange;
            this.htButtonGlassWinParam.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonGlassWinParam.HTColorSelect = System.Drawing.Color.Maroon;
            this.htButtonGlassWinParam.HTColorSelectMouse = System.Drawing.Color.Navy;
            this.htButtonGlassWinParam.HTImage = ((System.Drawing.Image)(resources.GetObject("htButtonGlassWinParam.HTImage")));
            this.htButtonGlassWinParam.HTRegionPad = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.htButtonGlassWinParam.HTShowFrame = true;
            this.htButtonGlassWinParam.HTShowImage = true;
            this.htButtonGlassWinParam.HTShowSelect = true;
            this.htButtonGlassWinParam.HTShowText = true;
            this.htButtonGlassWinParam.HTSysID = "";
            this.htButtonGlassWinParam.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.LeftCenter;
            this.htButtonGlassWinParam.HTTextDiffImage = 5;
            this.htButtonGlassWinParam.Location = new System.Drawing.Point(20, 9);
            this.htButtonGlassWinParam.Name = "htButtonGlassWinParam";
            this.htButtonGlassWinParam.Padding = new System.Windows.Forms.Padding(5);
            this.htButtonGlassWinParam.Size = new System.Drawing.Size(140, 32);
            this.htButtonGlassWinParam.TabIndex = 15;
            this.htButtonGlassWinParam.Text = "相关参数";
            // 
            // HTFrmSLGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLGoods";
            this.Size = new System.Drawing.Size(1101, 460);
            this.htPanelWinList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoodsType;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoodsVoucher;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinShopGoods;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinPartGoods;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinGoods;
        private MIROVIA.Controls.HTButtonGlassWin htButtonGlassWinParam;
    }
}
