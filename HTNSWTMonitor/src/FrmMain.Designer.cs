namespace HTNSWTMonitor
{
    partial class FrmMain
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.htPanelMain = new MIROVIA.Controls.HTPanel();
            this.htPanelDebug = new MIROVIA.Controls.HTPanel();
            this.richTextBoxLog = new System.Windows.Forms.RichTextBox();
            this.panelTest = new System.Windows.Forms.Panel();
            this.buttonTest = new System.Windows.Forms.Button();
            this.textBoxDevIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOpenGateL = new System.Windows.Forms.Button();
            this.buttonTuKaL = new System.Windows.Forms.Button();
            this.buttonTunKaL = new System.Windows.Forms.Button();
            this.buttonBeepL = new System.Windows.Forms.Button();
            this.htPanelLeft = new MIROVIA.Controls.HTPanel();
            this.htPanelRight = new MIROVIA.Controls.HTPanel();
            this.htPanelMain.SuspendLayout();
            this.htPanelDebug.SuspendLayout();
            this.panelTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.AutoScroll = true;
            this.htPanelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(89)))), ((int)(((byte)(177)))));
            this.htPanelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.htPanelMain.Controls.Add(this.htPanelRight);
            this.htPanelMain.Controls.Add(this.htPanelLeft);
            this.htPanelMain.HTBGAlpha = ((byte)(0));
            this.htPanelMain.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelMain.HTFrameWidth = 3;
            this.htPanelMain.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelMain.HTShowFrame = false;
            this.htPanelMain.Location = new System.Drawing.Point(12, 12);
            this.htPanelMain.Name = "htPanelMain";
            this.htPanelMain.Size = new System.Drawing.Size(898, 422);
            this.htPanelMain.TabIndex = 1;
            // 
            // htPanelDebug
            // 
            this.htPanelDebug.AutoScroll = true;
            this.htPanelDebug.BackColor = System.Drawing.Color.Transparent;
            this.htPanelDebug.Controls.Add(this.richTextBoxLog);
            this.htPanelDebug.Controls.Add(this.panelTest);
            this.htPanelDebug.HTBGAlpha = ((byte)(0));
            this.htPanelDebug.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelDebug.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelDebug.HTFrameWidth = 3;
            this.htPanelDebug.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelDebug.HTShowFrame = false;
            this.htPanelDebug.Location = new System.Drawing.Point(24, 21);
            this.htPanelDebug.Name = "htPanelDebug";
            this.htPanelDebug.Size = new System.Drawing.Size(788, 388);
            this.htPanelDebug.TabIndex = 0;
            // 
            // richTextBoxLog
            // 
            this.richTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLog.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxLog.Name = "richTextBoxLog";
            this.richTextBoxLog.Size = new System.Drawing.Size(788, 315);
            this.richTextBoxLog.TabIndex = 70;
            this.richTextBoxLog.Text = "";
            this.richTextBoxLog.WordWrap = false;
            // 
            // panelTest
            // 
            this.panelTest.Controls.Add(this.buttonTest);
            this.panelTest.Controls.Add(this.textBoxDevIP);
            this.panelTest.Controls.Add(this.label2);
            this.panelTest.Controls.Add(this.buttonOpenGateL);
            this.panelTest.Controls.Add(this.buttonTuKaL);
            this.panelTest.Controls.Add(this.buttonTunKaL);
            this.panelTest.Controls.Add(this.buttonBeepL);
            this.panelTest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTest.Location = new System.Drawing.Point(0, 315);
            this.panelTest.Name = "panelTest";
            this.panelTest.Size = new System.Drawing.Size(788, 73);
            this.panelTest.TabIndex = 69;
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(639, 26);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(75, 23);
            this.buttonTest.TabIndex = 72;
            this.buttonTest.Text = "测试";
            this.buttonTest.UseVisualStyleBackColor = true;
            // 
            // textBoxDevIP
            // 
            this.textBoxDevIP.Location = new System.Drawing.Point(72, 28);
            this.textBoxDevIP.Name = "textBoxDevIP";
            this.textBoxDevIP.Size = new System.Drawing.Size(211, 21);
            this.textBoxDevIP.TabIndex = 71;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 70;
            this.label2.Text = "闸机IP";
            // 
            // buttonOpenGateL
            // 
            this.buttonOpenGateL.Location = new System.Drawing.Point(302, 27);
            this.buttonOpenGateL.Name = "buttonOpenGateL";
            this.buttonOpenGateL.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenGateL.TabIndex = 57;
            this.buttonOpenGateL.Text = "开闸";
            this.buttonOpenGateL.UseVisualStyleBackColor = true;
            // 
            // buttonTuKaL
            // 
            this.buttonTuKaL.Location = new System.Drawing.Point(549, 27);
            this.buttonTuKaL.Name = "buttonTuKaL";
            this.buttonTuKaL.Size = new System.Drawing.Size(75, 23);
            this.buttonTuKaL.TabIndex = 63;
            this.buttonTuKaL.Text = "吐卡";
            this.buttonTuKaL.UseVisualStyleBackColor = true;
            // 
            // buttonTunKaL
            // 
            this.buttonTunKaL.Location = new System.Drawing.Point(468, 27);
            this.buttonTunKaL.Name = "buttonTunKaL";
            this.buttonTunKaL.Size = new System.Drawing.Size(75, 23);
            this.buttonTunKaL.TabIndex = 62;
            this.buttonTunKaL.Text = "吞卡";
            this.buttonTunKaL.UseVisualStyleBackColor = true;
            // 
            // buttonBeepL
            // 
            this.buttonBeepL.Location = new System.Drawing.Point(383, 27);
            this.buttonBeepL.Name = "buttonBeepL";
            this.buttonBeepL.Size = new System.Drawing.Size(75, 23);
            this.buttonBeepL.TabIndex = 59;
            this.buttonBeepL.Text = "鸣叫";
            this.buttonBeepL.UseVisualStyleBackColor = true;
            // 
            // htPanelLeft
            // 
            this.htPanelLeft.AutoScroll = true;
            this.htPanelLeft.BackColor = System.Drawing.Color.Transparent;
            this.htPanelLeft.HTBGAlpha = ((byte)(0));
            this.htPanelLeft.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelLeft.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelLeft.HTFrameWidth = 3;
            this.htPanelLeft.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelLeft.HTShowFrame = false;
            this.htPanelLeft.Location = new System.Drawing.Point(218, 80);
            this.htPanelLeft.Name = "htPanelLeft";
            this.htPanelLeft.Size = new System.Drawing.Size(224, 265);
            this.htPanelLeft.TabIndex = 0;
            // 
            // htPanelRight
            // 
            this.htPanelRight.AutoScroll = true;
            this.htPanelRight.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRight.HTBGAlpha = ((byte)(0));
            this.htPanelRight.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRight.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRight.HTFrameWidth = 3;
            this.htPanelRight.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRight.HTShowFrame = false;
            this.htPanelRight.Location = new System.Drawing.Point(528, 80);
            this.htPanelRight.Name = "htPanelRight";
            this.htPanelRight.Size = new System.Drawing.Size(224, 265);
            this.htPanelRight.TabIndex = 1;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 446);
            this.Controls.Add(this.htPanelMain);
            this.Controls.Add(this.htPanelDebug);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "闸机监控程序";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelDebug.ResumeLayout(false);
            this.panelTest.ResumeLayout(false);
            this.panelTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelDebug;
        private System.Windows.Forms.RichTextBox richTextBoxLog;
        private System.Windows.Forms.Panel panelTest;
        private System.Windows.Forms.Button buttonTest;
        private System.Windows.Forms.TextBox textBoxDevIP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonOpenGateL;
        private System.Windows.Forms.Button buttonTuKaL;
        private System.Windows.Forms.Button buttonTunKaL;
        private System.Windows.Forms.Button buttonBeepL;
        private MIROVIA.Controls.HTPanel htPanelMain;
        private MIROVIA.Controls.HTPanel htPanelRight;
        private MIROVIA.Controls.HTPanel htPanelLeft;
    }
}
