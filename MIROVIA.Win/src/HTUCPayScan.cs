/*
 * The waiting panel shown while the kiosk awaits a payment-code scan: a docked full-size image
 * label behind an instruction label and a seconds label. The form keeps one instance, hides it
 * once a code is submitted, and writes htLabelSecond from its timer.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 等待扫码
    /// </summary>
    public class HTUCPayScan : UserControl
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public HTUCPayScan()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTUCPayScan));
            this.htLabelScaning = new HTLabel();
            this.htLabelInfo = new MIROVIA.Controls.HTLabel();
            this.htLabelSecond = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelScaning
            // 
            this.htLabelScaning.BackColor = System.Drawing.Color.White;
            this.htLabelScaning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htLabelScaning.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.htLabelScaning.Image = ((System.Drawing.Image)(resources.GetObject("htLabelScaning.Image")));
            this.htLabelScaning.Location = new System.Drawing.Point(0, 0);
            this.htLabelScaning.Name = "htLabelScaning";
            this.htLabelScaning.Size = new System.Drawing.Size(550, 600);
            this.htLabelScaning.TabIndex = 68;
            // 
            // htLabelInfo
            // 
            this.htLabelInfo.AutoSize = true;
            this.htLabelInfo.BackColor = System.Drawing.Color.Transparent;
            this.htLabelInfo.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelInfo.Location = new System.Drawing.Point(266, 323);
            this.htLabelInfo.Name = "htLabelInfo";
            this.htLabelInfo.Size = new System.Drawing.Size(245, 38);
            this.htLabelInfo.TabIndex = 72;
            this.htLabelInfo.Text = "请扫描付款码";
            this.htLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelSecond
            // 
            this.htLabelSecond.AutoSize = true;
            this.htLabelSecond.BackColor = System.Drawing.Color.Transparent;
            this.htLabelSecond.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelSecond.Location = new System.Drawing.Point(361, 395);
            this.htLabelSecond.Name = "htLabelSecond";
            this.htLabelSecond.Size = new System.Drawing.Size(36, 38);
            this.htLabelSecond.TabIndex = 71;
            this.htLabelSecond.Text = "0";
            this.htLabelSecond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTUCPayScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.htLabelInfo);
            this.Controls.Add(this.htLabelSecond);
            this.Controls.Add(this.htLabelScaning);
            this.Name = "HTUCPayScan";
            this.Size = new System.Drawing.Size(550, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Added to Controls last, so it sits at the back of the z-order and the two labels added
        /// before it draw over its image.
        /// </summary>
        private HTLabel htLabelScaning;
        private HTLabel htLabelInfo;
        /// <summary>
        /// Public so HTFrmBuyTicketPay's one-second timer can write the elapsed seconds while this
        /// panel is up.
        /// </summary>
        public HTLabel htLabelSecond;
        #endregion
    }
}
