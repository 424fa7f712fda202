namespace MisaZo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panelTest = new System.Windows.Forms.Panel();
            this.buttonTest = new System.Windows.Forms.Button();
            this.textBoxDevIP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOpenGateL = new System.Windows.Forms.Button();
            this.buttonTuKaL = new System.Windows.Forms.Button();
            this.buttonTunKaL = new System.Windows.Forms.Button();
            this.buttonBeepL = new System.Windows.Forms.Button();
            this.richTextBoxLog = new System.Windows.Forms.RichTextBox();
            this.panelTest.SuspendLayout();
            this.SuspendLayout();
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
            this.panelTest.Location = new System.Drawing.Point(0, 373);
            this.panelTest.Name = "panelTest";
            this.panelTest.Size = new System.Drawing.Size(943, 73);
            this.panelTest.TabIndex = 67;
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
            // richTextBoxLog
            // 
            this.richTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLog.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxLog.Name = "richTextBoxLog";
            this.richTextBoxLog.Size = new System.Drawing.Size(943, 373);
            this.richTextBoxLog.TabIndex = 68;
            this.richTextBoxLog.Text = "";
            this.richTextBoxLog.WordWrap = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 446);
            this.Controls.Add(this.richTextBoxLog);
            this.Controls.Add(this.panelTest);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "闸机监控程序";
            this.panelTest.ResumeLayout(false);
            this.panelTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonOpenGateL;
        private System.Windows.Forms.Button buttonTuKaL;
        private System.Windows.Forms.Button buttonTunKaL;
        private System.Windows.Forms.Button buttonBeepL;
        private System.Windows.Forms.RichTextBox richTextBoxLog;
        private System.Windows.Forms.TextBox textBoxDevIP;
        private System.Windows.Forms.Button buttonTest;
    }
}
