namespace MIROVIA.Win
{
    partial class HTFrmQuery
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelBottom = new MIROVIA.Controls.HTPanel();
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalClose = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htLabelSplitMain = new MIROVIA.Controls.HTLabel();
            this.htLabelMsg = new MIROVIA.Controls.HTLabel();
            this.htLabelMsgLab = new MIROVIA.Controls.HTLabel();
            this.htCtrlQueryField1 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField2 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField3 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField4 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField5 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField6 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField7 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField8 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField9 = new MIROVIA.Win.HTCtrlQueryField();
            this.htCtrlQueryField10 = new MIROVIA.Win.HTCtrlQueryField();
            this.htPanelBottom.SuspendLayout();
            this.htPanel3.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelBottom
            // 
            this.htPanelBottom.AutoScroll = true;
            this.htPanelBottom.BackColor = System.Drawing.Color.Transparent;
            this.htPanelBottom.Controls.Add(this.htPanel3);
            this.htPanelBottom.Controls.Add(this.htPanel1);
            this.htPanelBottom.Controls.Add(this.htPanel2);
            this.htPanelBottom.Controls.Add(this.htLabelSplitMain);
            this.htPanelBottom.Controls.Add(this.htLabelMsg);
            this.htPanelBottom.Controls.Add(this.htLabelMsgLab);
            this.htPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelBottom.HTBGAlpha = ((byte)(0));
            this.htPanelBottom.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelBottom.HTFrameWidth = 3;
            this.htPanelBottom.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelBottom.HTShowFrame = false;
            this.htPanelBottom.Location = new System.Drawing.Point(0, 405);
            this.htPanelBottom.Name = "htPanelBottom";
            this.htPanelBottom.Size = new System.Drawing.Size(699, 54);
            this.htPanelBottom.TabIndex = 3;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSave);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(449, 2);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(100, 52);
            this.htPanel3.TabIndex = 19;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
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
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(10, 9);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSave.TabIndex = 2;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "查 询";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htButtonNormalClose);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(549, 2);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(100, 52);
            this.htPanel1.TabIndex = 18;
            // 
            // htButtonNormalClose
            // 
            this.htButtonNormalClose.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalClose.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalClose.HTAlphaMouse = 140;
            this.htButtonNormalClose.HTAlphaNormal = 180;
            this.htButtonNormalClose.HTAlphaSelect = 48;
            this.htButtonNormalClose.HTAlphaSelectMouse = 80;
            this.htButtonNormalClose.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalClose.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClose.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalClose.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalClose.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalClose.HTImage = null;
            this.htButtonNormalClose.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalClose.HTShowFrame = true;
            this.htButtonNormalClose.HTShowImage = true;
            this.htButtonNormalClose.HTShowSelect = false;
            this.htButtonNormalClose.HTShowText = true;
            this.htButtonNormalClose.HTSysID = "";
            this.htButtonNormalClose.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalClose.HTTextDiffImage = 5;
            this.htButtonNormalClose.Location = new System.Drawing.Point(10, 9);
            this.htButtonNormalClose.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalClose.Name = "htButtonNormalClose";
            this.htButtonNormalClose.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalClose.TabIndex = 3;
            this.htButtonNormalClose.TabStop = false;
            this.htButtonNormalClose.Text = "关  闭";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(649, 2);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(50, 52);
            this.htPanel2.TabIndex = 17;
            // 
            // htLabelSplitMain
            // 
            this.htLabelSplitMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.htLabelSplitMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabelSplitMain.Location = new System.Drawing.Point(0, 0);
            this.htLabelSplitMain.Name = "htLabelSplitMain";
            this.htLabelSplitMain.Size = new System.Drawing.Size(699, 2);
            this.htLabelSplitMain.TabIndex = 7;
            this.htLabelSplitMain.Text = "htLabel1";
            // 
            // htLabelMsg
            // 
            this.htLabelMsg.AutoSize = true;
            this.htLabelMsg.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMsg.Location = new System.Drawing.Point(88, 16);
            this.htLabelMsg.Name = "htLabelMsg";
            this.htLabelMsg.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsg.TabIndex = 6;
            this.htLabelMsg.Text = "提示内容";
            // 
            // htLabelMsgLab
            // 
            this.htLabelMsgLab.AutoSize = true;
            this.htLabelMsgLab.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.htLabelMsgLab.Location = new System.Drawing.Point(25, 16);
            this.htLabelMsgLab.Name = "htLabelMsgLab";
            this.htLabelMsgLab.Size = new System.Drawing.Size(65, 12);
            this.htLabelMsgLab.TabIndex = 5;
            this.htLabelMsgLab.Text = "信息提示：";
            // 
            // htCtrlQueryField1
            // 
            this.htCtrlQueryField1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField1.Location = new System.Drawing.Point(0, 0);
            this.htCtrlQueryField1.Name = "htCtrlQueryField1";
            this.htCtrlQueryField1.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField1.TabIndex = 4;
            // 
            // htCtrlQueryField2
            // 
            this.htCtrlQueryField2.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField2.Location = new System.Drawing.Point(0, 40);
            this.htCtrlQueryField2.Name = "htCtrlQueryField2";
            this.htCtrlQueryField2.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField2.TabIndex = 5;
            // 
            // htCtrlQueryField3
            // 
            this.htCtrlQueryField3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField3.Location = new System.Drawing.Point(0, 80);
            this.htCtrlQueryField3.Name = "htCtrlQueryField3";
            this.htCtrlQueryField3.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField3.TabIndex = 6;
            // 
            // htCtrlQueryField4
            // 
            this.htCtrlQueryField4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField4.Location = new System.Drawing.Point(0, 120);
            this.htCtrlQueryField4.Name = "htCtrlQueryField4";
            this.htCtrlQueryField4.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField4.TabIndex = 7;
            // 
            // htCtrlQueryField5
            // 
            this.htCtrlQueryField5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField5.Location = new System.Drawing.Point(0, 160);
            this.htCtrlQueryField5.Name = "htCtrlQueryField5";
            this.htCtrlQueryField5.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField5.TabIndex = 8;
            // 
            // htCtrlQueryField6
            // 
            this.htCtrlQueryField6.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField6.Location = new System.Drawing.Point(0, 200);
            this.htCtrlQueryField6.Name = "htCtrlQueryField6";
            this.htCtrlQueryField6.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField6.TabIndex = 9;
            // 
            // htCtrlQueryField7
            // 
            this.htCtrlQueryField7.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField7.Location = new System.Drawing.Point(0, 240);
            this.htCtrlQueryField7.Name = "htCtrlQueryField7";
            this.htCtrlQueryField7.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField7.TabIndex = 10;
            // 
            // htCtrlQueryField8
            // 
            this.htCtrlQueryField8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField8.Location = new System.Drawing.Point(0, 280);
            this.htCtrlQueryField8.Name = "htCtrlQueryField8";
            this.htCtrlQueryField8.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField8.TabIndex = 11;
            // 
            // htCtrlQueryField9
            // 
            this.htCtrlQueryField9.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField9.Location = new System.Drawing.Point(0, 320);
            this.htCtrlQueryField9.Name = "htCtrlQueryField9";
            this.htCtrlQueryField9.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField9.TabIndex = 12;
            // 
            // htCtrlQueryField10
            // 
            this.htCtrlQueryField10.Dock = System.Windows.Forms.DockStyle.Top;
            this.htCtrlQueryField10.Location = new System.Drawing.Point(0, 360);
            this.htCtrlQueryField10.Name = "htCtrlQueryField10";
            this.htCtrlQueryField10.Size = new System.Drawing.Size(699, 40);
            this.htCtrlQueryField10.TabIndex = 13;
            // 
            // HTFrmQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 459);
            this.Controls.Add(this.htCtrlQueryField10);
            this.Controls.Add(this.htCtrlQueryField9);
            this.Controls.Add(this.htCtrlQueryField8);
            this.Controls.Add(this.htCtrlQueryField7);
            this.Controls.Add(this.htCtrlQueryField6);
            this.Controls.Add(this.htCtrlQueryField5);
            this.Controls.Add(this.htCtrlQueryField4);
            this.Controls.Add(this.htCtrlQueryField3);
            this.Controls.Add(this.htCtrlQueryField2);
            this.Controls.Add(this.htCtrlQueryField1);
            this.Controls.Add(this.htPanelBottom);
            this.Name = "HTFrmQuery";
            this.Text = "HTFrmQuery";
            this.htPanelBottom.ResumeLayout(false);
            this.htPanelBottom.PerformLayout();
            this.htPanel3.ResumeLayout(false);
            this.htPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelBottom;
        private MIROVIA.Controls.HTPanel htPanel3;
        public MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalClose;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTLabel htLabelSplitMain;
        private MIROVIA.Controls.HTLabel htLabelMsg;
        private MIROVIA.Controls.HTLabel htLabelMsgLab;
        private HTCtrlQueryField htCtrlQueryField1;
        private HTCtrlQueryField htCtrlQueryField2;
        private HTCtrlQueryField htCtrlQueryField3;
        private HTCtrlQueryField htCtrlQueryField4;
        private HTCtrlQueryField htCtrlQueryField5;
        private HTCtrlQueryField htCtrlQueryField6;
        private HTCtrlQueryField htCtrlQueryField7;
        private HTCtrlQueryField htCtrlQueryField8;
        private HTCtrlQueryField htCtrlQueryField9;
        private HTCtrlQueryField htCtrlQueryField10;


    }
}
