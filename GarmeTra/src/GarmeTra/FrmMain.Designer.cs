namespace GarmeTra
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panelTest = new System.Windows.Forms.Panel();
            this.buttonTestCheck = new System.Windows.Forms.Button();
            this.htTextBoxInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonReject = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonAllow = new MIROVIA.Controls.HTRadioButton();
            this.richTextBoxLog = new System.Windows.Forms.RichTextBox();
            this.buttonTestSave = new System.Windows.Forms.Button();
            this.panelTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTest
            // 
            this.panelTest.Controls.Add(this.buttonTestSave);
            this.panelTest.Controls.Add(this.buttonTestCheck);
            this.panelTest.Controls.Add(this.htTextBoxInfo);
            this.panelTest.Controls.Add(this.htLabel1);
            this.panelTest.Controls.Add(this.htRadioButtonReject);
            this.panelTest.Controls.Add(this.htRadioButtonAllow);
            this.panelTest.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelTest.Location = new System.Drawing.Point(0, 368);
            this.panelTest.Name = "panelTest";
            this.panelTest.Size = new System.Drawing.Size(943, 78);
            this.panelTest.TabIndex = 67;
            // 
            // buttonTestCheck
            // 
            this.buttonTestCheck.Location = new System.Drawing.Point(750, 29);
            this.buttonTestCheck.Name = "buttonTestCheck";
            this.buttonTestCheck.Size = new System.Drawing.Size(75, 23);
            this.buttonTestCheck.TabIndex = 75;
            this.buttonTestCheck.Text = "测试检测";
            this.buttonTestCheck.UseVisualStyleBackColor = true;
            // 
            // htTextBoxInfo
            // 
            this.htTextBoxInfo.Location = new System.Drawing.Point(253, 30);
            this.htTextBoxInfo.Name = "htTextBoxInfo";
            this.htTextBoxInfo.Size = new System.Drawing.Size(474, 21);
            this.htTextBoxInfo.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(194, 34);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 2;
            this.htLabel1.Text = "提示信息";
            // 
            // htRadioButtonReject
            // 
            this.htRadioButtonReject.AutoSize = true;
            this.htRadioButtonReject.Location = new System.Drawing.Point(121, 30);
            this.htRadioButtonReject.Name = "htRadioButtonReject";
            this.htRadioButtonReject.Size = new System.Drawing.Size(47, 16);
            this.htRadioButtonReject.TabIndex = 1;
            this.htRadioButtonReject.TabStop = true;
            this.htRadioButtonReject.Text = "拒绝";
            this.htRadioButtonReject.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonAllow
            // 
            this.htRadioButtonAllow.AutoSize = true;
            this.htRadioButtonAllow.Location = new System.Drawing.Point(53, 30);
            this.htRadioButtonAllow.Name = "htRadioButtonAllow";
            this.htRadioButtonAllow.Size = new System.Drawing.Size(47, 16);
            this.htRadioButtonAllow.TabIndex = 0;
            this.htRadioButtonAllow.TabStop = true;
            this.htRadioButtonAllow.Text = "允许";
            this.htRadioButtonAllow.UseVisualStyleBackColor = true;
            // 
            // richTextBoxLog
            // 
            this.richTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLog.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxLog.Name = "richTextBoxLog";
            this.richTextBoxLog.Size = new System.Drawing.Size(943, 368);
            this.richTextBoxLog.TabIndex = 68;
            this.richTextBoxLog.Text = "";
            this.richTextBoxLog.WordWrap = false;
            // 
            // buttonTestSave
            // 
            this.buttonTestSave.Location = new System.Drawing.Point(831, 30);
            this.buttonTestSave.Name = "buttonTestSave";
            this.buttonTestSave.Size = new System.Drawing.Size(75, 23);
            this.buttonTestSave.TabIndex = 76;
            this.buttonTestSave.Text = "测试保存";
            this.buttonTestSave.UseVisualStyleBackColor = true;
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
            this.Text = "自动售货机监控程序";
            this.panelTest.ResumeLayout(false);
            this.panelTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxInfo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonReject;
        private MIROVIA.Controls.HTRadioButton htRadioButtonAllow;
        private System.Windows.Forms.Panel panelTest;
        private System.Windows.Forms.Button buttonTestCheck;
        private System.Windows.Forms.Button buttonTestSave;
        private System.Windows.Forms.RichTextBox richTextBoxLog;
    }
}
