/*
 * Builds a form with database connection fields, two option checkboxes, a run button and a log
 * box; clicking the button defers TransData to a timer tick, so the click handler returns before
 * the transfer starts.
 */
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmDZDBTrans : Controls.HTBaseWin03
    {
        private void buttonExec_Click(object sender, EventArgs e)
        {
            // Blocks further clicks from queuing another run while this one is pending.
            buttonExec.Enabled = false;
            timerRun.Start();
        }

        private void timerRun_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer does not tick again and repeat TransData.
            timerRun.Stop();
            TransData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.htCheckBoxLogFile = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxTest = new MIROVIA.Controls.HTCheckBox();
            this.htTextBoxDBPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBUser = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBName = new MIROVIA.Controls.HTTextBox();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBServer = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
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
            this.panel1.Controls.Add(this.htCheckBoxLogFile);
            this.panel1.Controls.Add(this.htCheckBoxTest);
            this.panel1.Controls.Add(this.htTextBoxDBPWD);
            this.panel1.Controls.Add(this.htLabel1);
            this.panel1.Controls.Add(this.htTextBoxDBUser);
            this.panel1.Controls.Add(this.htLabel2);
            this.panel1.Controls.Add(this.htTextBoxDBName);
            this.panel1.Controls.Add(this.htLabel4);
            this.panel1.Controls.Add(this.htTextBoxDBServer);
            this.panel1.Controls.Add(this.htLabel3);
            this.panel1.Controls.Add(this.buttonExec);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 133);
            this.panel1.TabIndex = 1;
            // 
            // htCheckBoxLogFile
            // 
            this.htCheckBoxLogFile.AutoSize = true;
            this.htCheckBoxLogFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxLogFile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxLogFile.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxLogFile.Location = new System.Drawing.Point(758, 75);
            this.htCheckBoxLogFile.Name = "htCheckBoxLogFile";
            this.htCheckBoxLogFile.Size = new System.Drawing.Size(107, 18);
            this.htCheckBoxLogFile.TabIndex = 6;
            this.htCheckBoxLogFile.Text = "记录日志文件";
            this.htCheckBoxLogFile.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxTest
            // 
            this.htCheckBoxTest.AutoSize = true;
            this.htCheckBoxTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxTest.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxTest.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxTest.Location = new System.Drawing.Point(758, 37);
            this.htCheckBoxTest.Name = "htCheckBoxTest";
            this.htCheckBoxTest.Size = new System.Drawing.Size(107, 18);
            this.htCheckBoxTest.TabIndex = 5;
            this.htCheckBoxTest.Text = "记录测试信息";
            this.htCheckBoxTest.UseVisualStyleBackColor = true;
            // 
            // htTextBoxDBPWD
            // 
            this.htTextBoxDBPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDBPWD.Location = new System.Drawing.Point(353, 70);
            this.htTextBoxDBPWD.Name = "htTextBoxDBPWD";
            this.htTextBoxDBPWD.PasswordChar = '*';
            this.htTextBoxDBPWD.Size = new System.Drawing.Size(163, 30);
            this.htTextBoxDBPWD.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(297, 75);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 111;
            this.htLabel1.Text = "密码";
            // 
            // htTextBoxDBUser
            // 
            this.htTextBoxDBUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBUser.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDBUser.Location = new System.Drawing.Point(353, 25);
            this.htTextBoxDBUser.Name = "htTextBoxDBUser";
            this.htTextBoxDBUser.Size = new System.Drawing.Size(163, 30);
            this.htTextBoxDBUser.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(297, 30);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 109;
            this.htLabel2.Text = "用户";
            // 
            // htTextBoxDBName
            // 
            this.htTextBoxDBName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDBName.Location = new System.Drawing.Point(107, 70);
            this.htTextBoxDBName.Name = "htTextBoxDBName";
            this.htTextBoxDBName.Size = new System.Drawing.Size(163, 30);
            this.htTextBoxDBName.TabIndex = 3;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(32, 75);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 107;
            this.htLabel4.Text = "数据库";
            // 
            // htTextBoxDBServer
            // 
            this.htTextBoxDBServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBServer.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxDBServer.Location = new System.Drawing.Point(107, 25);
            this.htTextBoxDBServer.Name = "htTextBoxDBServer";
            this.htTextBoxDBServer.Size = new System.Drawing.Size(163, 30);
            this.htTextBoxDBServer.TabIndex = 0;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(32, 30);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(69, 20);
            this.htLabel3.TabIndex = 105;
            this.htLabel3.Text = "服务器";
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
            this.buttonExec.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.buttonExec.HTTextDiffImage = 5;
            this.buttonExec.Location = new System.Drawing.Point(552, 30);
            this.buttonExec.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.buttonExec.Name = "buttonExec";
            this.buttonExec.Size = new System.Drawing.Size(181, 60);
            this.buttonExec.TabIndex = 4;
            this.buttonExec.Text = "数据迁移";
            this.buttonExec.Click += new System.EventHandler(this.buttonExec_Click);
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
            // HTFrmDZDBTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmDZDBTrans";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
