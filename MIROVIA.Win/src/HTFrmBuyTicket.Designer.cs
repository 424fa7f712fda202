namespace MIROVIA.Win
{
    partial class HTFrmBuyTicket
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBuyTicket));
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabelPrice = new MIROVIA.Controls.HTLabel();
            this.htPictureBox3 = new MIROVIA.Controls.HTPictureBox();
            this.htPictureBox2 = new MIROVIA.Controls.HTPictureBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabelSellPrice = new MIROVIA.Controls.HTLabel();
            this.htButtonGlassPay = new MIROVIA.Controls.HTButtonGlass();
            this.htLabelTicketName = new MIROVIA.Controls.HTLabel();
            this.htPictureBox1 = new MIROVIA.Controls.HTPictureBox();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPanel1.BackgroundImage")));
            this.htPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPanel1.Controls.Add(this.htLabelPrice);
            this.htPanel1.Controls.Add(this.htPictureBox3);
            this.htPanel1.Controls.Add(this.htPictureBox2);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htLabelSellPrice);
            this.htPanel1.Controls.Add(this.htButtonGlassPay);
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(584, 330);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(693, 431);
            this.htPanel1.TabIndex = 3;
            // 
            // htLabelPrice
            // 
            this.htLabelPrice.AutoSize = true;
            this.htLabelPrice.BackColor = System.Drawing.Color.Transparent;
            this.htLabelPrice.Font = new System.Drawing.Font("宋体", 56F);
            this.htLabelPrice.ForeColor = System.Drawing.Color.Blue;
            this.htLabelPrice.Location = new System.Drawing.Point(347, 82);
            this.htLabelPrice.Name = "htLabelPrice";
            this.htLabelPrice.Size = new System.Drawing.Size(222, 75);
            this.htLabelPrice.TabIndex = 16;
            this.htLabelPrice.Text = "40.00";
            this.htLabelPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPictureBox3
            // 
            this.htPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPictureBox3.BackgroundImage")));
            this.htPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPictureBox3.Location = new System.Drawing.Point(223, 305);
            this.htPictureBox3.Name = "htPictureBox3";
            this.htPictureBox3.Size = new System.Drawing.Size(60, 60);
            this.htPictureBox3.TabIndex = 15;
            this.htPictureBox3.TabStop = false;
            // 
            // htPictureBox2
            // 
            this.htPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPictureBox2.BackgroundImage")));
            this.htPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPictureBox2.Location = new System.Drawing.Point(103, 305);
            this.htPictureBox2.Name = "htPictureBox2";
            this.htPictureBox2.Size = new System.Drawing.Size(60, 60);
            this.htPictureBox2.TabIndex = 14;
            this.htPictureBox2.TabStop = false;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 20F);
            this.htLabel2.ForeColor = System.Drawing.Color.Purple;
            this.htLabel2.Location = new System.Drawing.Point(130, 177);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(229, 27);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "(仅支持移动支付)";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelSellPrice
            // 
            this.htLabelSellPrice.AutoSize = true;
            this.htLabelSellPrice.BackColor = System.Drawing.Color.Transparent;
            this.htLabelSellPrice.Font = new System.Drawing.Font("宋体", 40F);
            this.htLabelSellPrice.ForeColor = System.Drawing.Color.Black;
            this.htLabelSellPrice.Location = new System.Drawing.Point(75, 92);
            this.htLabelSellPrice.Name = "htLabelSellPrice";
            this.htLabelSellPrice.Size = new System.Drawing.Size(266, 54);
            this.htLabelSellPrice.TabIndex = 11;
            this.htLabelSellPrice.Text = "票价(￥):";
            this.htLabelSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htButtonGlassPay
            // 
            this.htButtonGlassPay.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassPay.Font = new System.Drawing.Font("宋体", 36F);
            this.htButtonGlassPay.HTAlphaMouse = 64;
            this.htButtonGlassPay.HTAlphaNormal = 0;
            this.htButtonGlassPay.HTAlphaSelect = 48;
            this.htButtonGlassPay.HTAlphaSelectMouse = 80;
            this.htButtonGlassPay.HTColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonGlassPay.HTColorMouse = System.Drawing.Color.White;
            this.htButtonGlassPay.HTColorNormal = System.Drawing.Color.White;
            this.htButtonGlassPay.HTColorSelect = System.Drawing.Color.White;
            this.htButtonGlassPay.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonGlassPay.HTImage = null;
            this.htButtonGlassPay.HTRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonGlassPay.HTShowFrame = false;
            this.htButtonGlassPay.HTShowImage = false;
            this.htButtonGlassPay.HTShowSelect = true;
            this.htButtonGlassPay.HTShowText = true;
            this.htButtonGlassPay.HTSysID = "";
            this.htButtonGlassPay.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonGlassPay.HTTextDiffImage = 0;
            this.htButtonGlassPay.Location = new System.Drawing.Point(407, 305);
            this.htButtonGlassPay.Name = "htButtonGlassPay";
            this.htButtonGlassPay.Size = new System.Drawing.Size(234, 71);
            this.htButtonGlassPay.TabIndex = 9;
            this.htButtonGlassPay.Text = "付  款";
            // 
            // htLabelTicketName
            // 
            this.htLabelTicketName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketName.Font = new System.Drawing.Font("宋体", 40F);
            this.htLabelTicketName.ForeColor = System.Drawing.Color.White;
            this.htLabelTicketName.Location = new System.Drawing.Point(729, 197);
            this.htLabelTicketName.Name = "htLabelTicketName";
            this.htLabelTicketName.Size = new System.Drawing.Size(280, 84);
            this.htLabelTicketName.TabIndex = 8;
            this.htLabelTicketName.Text = "游泳票";
            this.htLabelTicketName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htPictureBox1
            // 
            this.htPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.htPictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("htPictureBox1.BackgroundImage")));
            this.htPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.htPictureBox1.Location = new System.Drawing.Point(572, 180);
            this.htPictureBox1.Name = "htPictureBox1";
            this.htPictureBox1.Size = new System.Drawing.Size(120, 120);
            this.htPictureBox1.TabIndex = 10;
            this.htPictureBox1.TabStop = false;
            // 
            // HTFrmBuyTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htPictureBox1);
            this.Controls.Add(this.htLabelTicketName);
            this.Controls.Add(this.htPanel1);
            this.DoubleBuffered = true;
            this.Name = "HTFrmBuyTicket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.htPanel1, 0);
            this.Controls.SetChildIndex(this.htLabelTicketName, 0);
            this.Controls.SetChildIndex(this.htPictureBox1, 0);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        public MIROVIA.Controls.HTLabel htLabelTicketName;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassPay;
        private MIROVIA.Controls.HTPictureBox htPictureBox1;
        public MIROVIA.Controls.HTLabel htLabelSellPrice;
        public MIROVIA.Controls.HTLabel htLabelPrice;
        private MIROVIA.Controls.HTPictureBox htPictureBox3;
        private MIROVIA.Controls.HTPictureBox htPictureBox2;
        public MIROVIA.Controls.HTLabel htLabel2;

    }
}
