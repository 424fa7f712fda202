namespace MIROVIA.Win
{
    partial class HTFrmHRCompanyEmpImport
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
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.buttonExec = new MIROVIA.Controls.HTButtonNormal();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.htPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 660);
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.textBoxData);
            this.htSplitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.textBoxLog);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 660);
            this.htSplitContainer1.SplitterDistance = 322;
            this.htSplitContainer1.TabIndex = 2;
            // 
            // textBoxData
            // 
            this.textBoxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxData.Location = new System.Drawing.Point(0, 0);
            this.textBoxData.Multiline = true;
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(900, 216);
            this.textBoxData.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.htLabel1);
            this.panel1.Controls.Add(this.buttonExec);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 216);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 106);
            this.panel1.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(21, 44);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(559, 20);
            this.htLabel1.TabIndex = 269;
            this.htLabel1.Text = "导入格式： 企业 ,工号 ,姓名 ,性别 ,部门 ,身份证号 ,手机";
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
            this.buttonExec.Location = new System.Drawing.Point(688, 22);
            this.buttonExec.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(181, 60);
            this.buttonExec.TabIndex = 4;
            this.buttonExec.Text = "数据导入";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxLog.Location = new System.Drawing.Point(0, 0);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.Size = new System.Drawing.Size(900, 334);
            this.textBoxLog.TabIndex = 7;
            // 
            // HTFrmHRCompanyEmpImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmHRCompanyEmpImport";
            this.Size = new System.Drawing.Size(900, 698);
            this.htPanelMain.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel1.PerformLayout();
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            this.htSplitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.Panel panel1;
        private MIROVIA.Controls.HTButtonNormal buttonExec;
        private System.Windows.Forms.TextBox textBoxLog;
        private MIROVIA.Controls.HTLabel htLabel1;
    }
}
