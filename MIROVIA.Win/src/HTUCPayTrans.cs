using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 正在支付
    /// </summary>
    public class HTUCPayTrans : UserControl
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public HTUCPayTrans()
        {
            // The 550×600 size matches the other step panels, which the form places at the same
            // point.
            InitializeComponent();
        }
        #endregion

        #region 窗体代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 初始化界面
        /// </summary>
        private void InitializeComponent()
        {
            this.htLabelInfo = new MIROVIA.Controls.HTLabel();
            this.htLabelSecond = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelInfo
            // 
            this.htLabelInfo.AutoSize = true;
            this.htLabelInfo.BackColor = System.Drawing.Color.Transparent;
            this.htLabelInfo.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelInfo.Location = new System.Drawing.Point(171, 323);
            this.htLabelInfo.Name = "htLabelInfo";
            this.htLabelInfo.Size = new System.Drawing.Size(245, 38);
            this.htLabelInfo.TabIndex = 72;
            this.htLabelInfo.Text = "正在支付，请稍候";
            this.htLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelSecond
            // 
            this.htLabelSecond.AutoSize = true;
            this.htLabelSecond.BackColor = System.Drawing.Color.Transparent;
            this.htLabelSecond.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelSecond.Location = new System.Drawing.Point(257, 395);
            this.htLabelSecond.Name = "htLabelSecond";
            this.htLabelSecond.Size = new System.Drawing.Size(36, 38);
            this.htLabelSecond.TabIndex = 71;
            this.htLabelSecond.Text = "0";
            this.htLabelSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTUCPayTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.htLabelInfo);
            this.Controls.Add(this.htLabelSecond);
            this.Name = "HTUCPayTrans";
            this.Size = new System.Drawing.Size(550, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private HTLabel htLabelInfo;
        /// <summary>
        /// Public so HTFrmBuyTicketPay's one-second timer can write the elapsed seconds while this
        /// panel is up.
        /// </summary>
        public HTLabel htLabelSecond;
        #endregion
    }
}
