using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
	partial class HTFrmWXMedia01
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.htRichTextBoxLog = new MIROVIA.Controls.HTRichTextBox();
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htLabelExecMsg = new MIROVIA.Controls.HTLabel();
            this.htProgressBar1 = new MIROVIA.Controls.HTProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htPanelRpt01.SuspendLayout();
            this.SuspendLayout();
            // 
            // htRichTextBoxLog
            // 
            this.htRichTextBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htRichTextBoxLog.Location = new System.Drawing.Point(2, 193);
            this.htRichTextBoxLog.Name = "htRichTextBoxLog";
            this.htRichTextBoxLog.Size = new System.Drawing.Size(727, 194);
            this.htRichTextBoxLog.TabIndex = 12;
            this.htRichTextBoxLog.Text = "";
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.AutoScroll = true;
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htLabelExecMsg);
            this.htPanelRpt01.Controls.Add(this.htProgressBar1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(2, 51);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(727, 142);
            this.htPanelRpt01.TabIndex = 11;
            // 
            // htLabelExecMsg
            // 
            this.htLabelExecMsg.AutoSize = true;
            this.htLabelExecMsg.Font = new System.Drawing.Font("宋体", 9F);
            this.htLabelExecMsg.ForeColor = System.Drawing.Color.Blue;
            this.htLabelExecMsg.Location = new System.Drawing.Point(104, 91);
            this.htLabelExecMsg.Name = "htLabelExecMsg";
            this.htLabelExecMsg.Size = new System.Drawing.Size(0, 12);
            this.htLabelExecMsg.TabIndex = 120;
            // 
            // htProgressBar1
            // 
            this.htProgressBar1.Location = new System.Drawing.Point(101, 29);
            this.htProgressBar1.Name = "htProgressBar1";
            this.htProgressBar1.Size = new System.Drawing.Size(542, 43);
            this.htProgressBar1.TabIndex = 0;
            // 
            // HTFrmWXMedia01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(731, 443);
            this.Controls.Add(this.htRichTextBoxLog);
            this.Controls.Add(this.htPanelRpt01);
            this.Name = "HTFrmWXMedia01";
            this.Controls.SetChildIndex(this.htPanelRpt01, 0);
            this.Controls.SetChildIndex(this.htRichTextBoxLog, 0);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private HTRichTextBox htRichTextBoxLog;
        private HTPanel htPanelRpt01;
        private System.Windows.Forms.Timer timer1;
        private HTProgressBar htProgressBar1;
        private HTLabel htLabelExecMsg;
	}
}
