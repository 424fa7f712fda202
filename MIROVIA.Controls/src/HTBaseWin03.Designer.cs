namespace MIROVIA.Controls
{
    partial class HTBaseWin03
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.htLabelMsgLab = new MIROVIA.Controls.HTLabel();
            this.htLabelMsg = new MIROVIA.Controls.HTLabel();
            this.htPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htLabelMsg);
            this.htPanelTop.Controls.Add(this.htLabelMsgLab);
            this.htPanelTop.Controls.SetChildIndex(this.htLabelMsgLab, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htLabelMsg, 0);
            // 
            // htLabelMsgLab
            // 
            this.htLabelMsgLab.AutoSize = true;
            this.htLabelMsgLab.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.htLabelMsgLab.Location = new System.Drawing.Point(23, 13);
            this.htLabelMsgLab.Name = "htLabelMsgLab";
            this.htLabelMsgLab.Size = new System.Drawing.Size(65, 12);
            this.htLabelMsgLab.TabIndex = 3;
            this.htLabelMsgLab.Text = "信息提示：";
            // 
            // htLabelMsg
            // 
            this.htLabelMsg.AutoSize = true;
            this.htLabelMsg.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMsg.Location = new System.Drawing.Point(86, 13);
            this.htLabelMsg.Name = "htLabelMsg";
            this.htLabelMsg.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsg.TabIndex = 4;
            this.htLabelMsg.Text = "提示内容";
            // 
            // HTBaseWin03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTBaseWin03";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private HTLabel htLabelMsgLab;
        private HTLabel htLabelMsg;
    }
}
