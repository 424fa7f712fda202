namespace MIROVIA.Win
{
    partial class HTFrmDZDataTrans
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.htButtonNormalBrowFile = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxImport = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.buttonExec = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxLog = new System.Windows.Forms.TextBox();
            this.htPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htTextBoxLog);
            this.htPanelMain.Controls.Add(this.panel1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.htButtonNormalBrowFile);
            this.panel1.Controls.Add(this.htTextBoxImport);
            this.panel1.Controls.Add(this.htLabel1);
            this.panel1.Controls.Add(this.buttonExec);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 133);
            this.panel1.TabIndex = 1;
            // 
            // htButtonNormalBrowFile
            // 
            this.htButtonNormalBrowFile.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowFile.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTAlphaMouse = 64;
            this.htButtonNormalBrowFile.HTAlphaNormal = 180;
            this.htButtonNormalBrowFile.HTAlphaSelect = 48;
            this.htButtonNormalBrowFile.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowFile.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowFile.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowFile.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTImage = null;
            this.htButtonNormalBrowFile.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowFile.HTShowFrame = true;
            this.htButtonNormalBrowFile.HTShowImage = true;
            this.htButtonNormalBrowFile.HTShowSelect = false;
            this.htButtonNormalBrowFile.HTShowText = true;
            this.htButtonNormalBrowFile.HTSysID = "";
            this.htButtonNormalBrowFile.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowFile.HTTextDiffImage = 5;
            this.htButtonNormalBrowFile.Location = new System.Drawing.Point(555, 50);
            this.htButtonNormalBrowFile.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowFile.Name = "htButtonNormalBrowFile";
            this.htButtonNormalBrowFile.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowFile.TabIndex = 172;
            this.htButtonNormalBrowFile.TabStop = false;
            this.htButtonNormalBrowFile.Text = "...";
            // 
            // htTextBoxImport
            // 
            this.htTextBoxImport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxImport.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxImport.Location = new System.Drawing.Point(204, 46);
            this.htTextBoxImport.Name = "htTextBoxImport";
            this.htTextBoxImport.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxImport.TabIndex = 170;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(102, 51);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 171;
            this.htLabel1.Text = "导入文件";
            // 
            // buttonExec
            // 
            this.buttonExec.BackColor = System.Drawing.Color.Transparent;
            this.buttonExec.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonExec.ForeColor = System.Drawing.Color.White;
            this.buttonExec.HTAlphaMouse = 140;
            this.buttonExec.HTAlphaNormal = 180;
            this.buttonExec.HTAlphaSelect = 48;
            this.buttonExec.HTAlphaSelectMouse = 80;
            this.buttonExec.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.buttonExec.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.buttonExec.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.buttonExec.HTColorSelect = System.Drawing.Color.White;
            this.buttonExec.HTColorSelectMouse = System.Drawing.Color.White;
            this.buttonExec.HTImage = null;
            this.buttonExec.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.buttonExec.HTShowFrame = true;
            this.buttonExec.HTShowImage = true;
            this.buttonExec.HTShowSelect = false;
            this.buttonExec.HTShowText = true;
            this.buttonExec.HTSysID = "";
            this.buttonExec.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.buttonExec.HTTextDiffImage = 5;
            this.buttonExec.Location = new System.Drawing.Point(645, 30);
            this.buttonExec.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(181, 60);
            this.buttonExec.TabIndex = 4;
            this.buttonExec.Text = "数据导入";
            // 
            // htTextBoxLog
            // 
            this.htTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htTextBoxLog.Location = new System.Drawing.Point(0, 133);
            this.htTextBoxLog.Multiline = true;
            this.htTextBoxLog.Name = "htTextBoxLog";
            this.htTextBoxLog.Size = new System.Drawing.Size(900, 238);
            this.htTextBoxLog.TabIndex = 2;
            // 
            // HTFrmDZDataTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmDZDataTrans";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox htTextBoxLog;
        private MIROVIA.Controls.HTButtonNormal buttonExec;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowFile;
        private MIROVIA.Controls.HTTextBox htTextBoxImport;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
