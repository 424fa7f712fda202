namespace MIROVIA.Win
{
    partial class HTFrmSLSellGoodsParam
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownUpdateTime = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxClickAddGoods = new MIROVIA.Controls.HTCheckBox();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownUpdateTime)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htCheckBoxClickAddGoods);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Controls.Add(this.htNumericUpDownUpdateTime);
            this.htPanelMain.Controls.Add(this.htLabel1);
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.居中;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(507, 273);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(379, 102);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(35, 24);
            this.htLabel2.TabIndex = 22;
            this.htLabel2.Text = "秒";
            // 
            // htNumericUpDownUpdateTime
            // 
            this.htNumericUpDownUpdateTime.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htNumericUpDownUpdateTime.Location = new System.Drawing.Point(292, 97);
            this.htNumericUpDownUpdateTime.Name = "htNumericUpDownUpdateTime";
            this.htNumericUpDownUpdateTime.Size = new System.Drawing.Size(81, 35);
            this.htNumericUpDownUpdateTime.TabIndex = 20;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(116, 102);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(160, 24);
            this.htLabel1.TabIndex = 21;
            this.htLabel1.Text = "定时刷新库存";
            // 
            // htCheckBoxClickAddGoods
            // 
            this.htCheckBoxClickAddGoods.AutoSize = true;
            this.htCheckBoxClickAddGoods.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxClickAddGoods.Location = new System.Drawing.Point(120, 181);
            this.htCheckBoxClickAddGoods.Name = "htCheckBoxClickAddGoods";
            this.htCheckBoxClickAddGoods.Size = new System.Drawing.Size(304, 28);
            this.htCheckBoxClickAddGoods.TabIndex = 23;
            this.htCheckBoxClickAddGoods.Text = "销售商品，点击增加数量";
            this.htCheckBoxClickAddGoods.UseVisualStyleBackColor = true;
            // 
            // HTFrmSLSellGoodsParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSLSellGoodsParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownUpdateTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.HTButtonNormal htButtonNormalSave;
        private Controls.HTLabel htLabel2;
        private Controls.HTLabel htLabel1;
        private Controls.HTNumericUpDown htNumericUpDownUpdateTime;
        private Controls.HTCheckBox htCheckBoxClickAddGoods;

    }
}
