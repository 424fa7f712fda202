/*
 * A white 550×600 panel that shows the sold ticket's name, number, price and order code, with a
 * prompt to take the ticket. The four value labels start with designer sample text, which
 * HTFrmBuyTicketPay.SaveData overwrites after each sale; the caption labels keep their designer
 * text. AutoScaleMode is None, so the layout stays in fixed pixels at the point where the form
 * places it.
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
    /// 结束
    /// </summary>
    public class HTUCPayFinish : UserControl
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public HTUCPayFinish()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, then the base control.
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
            this.htLabelTicketName = new MIROVIA.Controls.HTLabel();
            this.htLabelTicketNo = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htLabelTicketPrice = new MIROVIA.Controls.HTLabel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabelOrderCode = new MIROVIA.Controls.HTLabel();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htLabelTicketName
            // 
            this.htLabelTicketName.AutoSize = true;
            this.htLabelTicketName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketName.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelTicketName.Location = new System.Drawing.Point(199, 84);
            this.htLabelTicketName.Name = "htLabelTicketName";
            this.htLabelTicketName.Size = new System.Drawing.Size(131, 38);
            this.htLabelTicketName.TabIndex = 68;
            this.htLabelTicketName.Text = "游泳票";
            this.htLabelTicketName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelTicketNo
            // 
            this.htLabelTicketNo.AutoSize = true;
            this.htLabelTicketNo.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketNo.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelTicketNo.Location = new System.Drawing.Point(152, 169);
            this.htLabelTicketNo.Name = "htLabelTicketNo";
            this.htLabelTicketNo.Size = new System.Drawing.Size(283, 38);
            this.htLabelTicketNo.TabIndex = 69;
            this.htLabelTicketNo.Text = "DC000000022548";
            this.htLabelTicketNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.BackColor = System.Drawing.Color.Transparent;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 20F);
            this.htLabel2.Location = new System.Drawing.Point(66, 175);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(80, 27);
            this.htLabel2.TabIndex = 70;
            this.htLabel2.Text = "票号:";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.BackColor = System.Drawing.Color.Transparent;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 20F);
            this.htLabel3.Location = new System.Drawing.Point(66, 243);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(80, 27);
            this.htLabel3.TabIndex = 72;
            this.htLabel3.Text = "价格:";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelTicketPrice
            // 
            this.htLabelTicketPrice.AutoSize = true;
            this.htLabelTicketPrice.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketPrice.Font = new System.Drawing.Font("宋体", 28F);
            this.htLabelTicketPrice.Location = new System.Drawing.Point(152, 237);
            this.htLabelTicketPrice.Name = "htLabelTicketPrice";
            this.htLabelTicketPrice.Size = new System.Drawing.Size(112, 38);
            this.htLabelTicketPrice.TabIndex = 71;
            this.htLabelTicketPrice.Text = "40.00";
            this.htLabelTicketPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.BackColor = System.Drawing.Color.Transparent;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 20F);
            this.htLabel5.Location = new System.Drawing.Point(12, 308);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(134, 27);
            this.htLabel5.TabIndex = 74;
            this.htLabel5.Text = "商户单号:";
            this.htLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabelOrderCode
            // 
            this.htLabelOrderCode.AutoSize = true;
            this.htLabelOrderCode.BackColor = System.Drawing.Color.Transparent;
            this.htLabelOrderCode.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelOrderCode.Location = new System.Drawing.Point(152, 305);
            this.htLabelOrderCode.Name = "htLabelOrderCode";
            this.htLabelOrderCode.Size = new System.Drawing.Size(335, 33);
            this.htLabelOrderCode.TabIndex = 73;
            this.htLabelOrderCode.Text = "20160612100004599365";
            this.htLabelOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.BackColor = System.Drawing.Color.Transparent;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.ForeColor = System.Drawing.Color.Blue;
            this.htLabel7.Location = new System.Drawing.Point(132, 411);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(265, 48);
            this.htLabel7.TabIndex = 75;
            this.htLabel7.Text = "请取票入闸";
            this.htLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HTUCPayFinish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htLabel5);
            this.Controls.Add(this.htLabelOrderCode);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htLabelTicketPrice);
            this.Controls.Add(this.htLabel2);
            this.Controls.Add(this.htLabelTicketNo);
            this.Controls.Add(this.htLabelTicketName);
            this.Name = "HTUCPayFinish";
            this.Size = new System.Drawing.Size(550, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HTLabel htLabel2;
        private HTLabel htLabel3;
        private HTLabel htLabel5;
        private HTLabel htLabel7;
        /// <summary>
        /// Public so HTFrmBuyTicketPay.SaveData can write the ticket name, ticket number, price and
        /// order code after each sale.
        /// </summary>
        public HTLabel htLabelTicketName;
        public HTLabel htLabelTicketNo;
        public HTLabel htLabelTicketPrice;
        public HTLabel htLabelOrderCode;
        #endregion
    }
}
