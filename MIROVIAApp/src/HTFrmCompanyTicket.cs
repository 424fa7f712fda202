using System;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    /// <summary>
    /// 企业购票：企业员工输入手机号，按设备录入企业账户时的套票规则申请一张企业票并出卡
    /// (SVRTicket.ApplyCompanyTicket checks the employee and the company's limits). Opened by the
    /// kiosk's HTFrmMain; laid out like HTFrmGroupTicket.
    /// </summary>
    public class HTFrmCompanyTicket : HTFrmBaseHelpWhite
    {
        private BLLTKTicket _BLLTicket = BLLTKTicket.GetInstance();
        private SVRTicket _SVRTicket = SVRTicket.GetInstance();
        private TKTicketInfo _modelTicket;

        HTUCGroupTicketFinish _ucPayFinish = null; //完成

        public HTFrmCompanyTicket()
        {
            InitializeComponent();

            this.DoubleBuffered = true;
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonGlassApply.Click += new EventHandler(HtButtonGlassApply_Click);
            this.htTextBoxPhone.KeyDown += new KeyEventHandler(HtTextBoxPhone_KeyDown);
        }

        private void InitWin()
        {
            LoadBGImage();  //加载背景
            LoadHelpText(this.Name);  //加载提示信息
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            _modelTicket = _BLLTicket.GetParamWithCacheDevCompanyTicket();
            if (_modelTicket == null)
            {
                WriteMsg("游泳票不存在！", false);
                return;
            }
            this.htLabelTicketName.Text = _modelTicket.TicketName;
            this.htTextBoxPhone.Focus();
        }

        /// <summary>
        /// 申请企业票并出卡
        /// </summary>
        private void Apply()
        {
            WriteMsg("", false);
            if (_modelTicket == null || (_ucPayFinish != null && _ucPayFinish.Visible))
            {
                return;
            }
            if (this.htTextBoxPhone.Text.Trim() == "")
            {
                WriteMsg("请输入手机号", true);
                return;
            }

            #region 检测 卡机
            string strMachineIP = BLLAppTouch.GetInstance().GetParamWithCacheDevCardMachineIP();
            string strResultMsg = CardMachine.IsMachineReady(strMachineIP);
            if (strResultMsg != "OK")
            {
                WriteMsg(strResultMsg, true);
                return;
            }
            #endregion

            TKTicketBillInfo modelTicketBill = null;
            try
            {
                // A refused application is reported by an exception, and its message is shown as is.
                modelTicketBill = _SVRTicket.ApplyCompanyTicket(this.htTextBoxPhone.Text.Trim(), _modelTicket.SysID);
            }
            catch (Exception ex)
            {
                WriteMsg(ex.Message, true);
                return;
            }

            #region 发卡
            strResultMsg = CardMachine.DispenserCard(strMachineIP);
            if (strResultMsg != "OK")
            {
                WriteMsg(strResultMsg, true);
                return;
            }
            #endregion

            #region 成功信息
            this.htPanelPhone.Visible = false;
            _ucPayFinish = new HTUCGroupTicketFinish();
            _ucPayFinish.Location = new System.Drawing.Point(650, 180);
            this.Controls.Add(_ucPayFinish);
            _ucPayFinish.htLabelTicketName.Text = modelTicketBill.TicketName;
            _ucPayFinish.htLabelTicketNo.Text = modelTicketBill.TicketNo;
            #endregion
        }

        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();  //窗体初始

            this.OpenWin();
        }

        private void HtButtonGlassApply_Click(object sender, EventArgs e)
        {
            Apply();
        }

        private void HtTextBoxPhone_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Apply();
            }
        }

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
            this.htPanelPhone = new MIROVIA.Controls.HTPanel();
            this.htLabelTicketName = new MIROVIA.Controls.HTLabel();
            this.htLabelPhone = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPhone = new MIROVIA.Controls.HTTextBox();
            this.htButtonGlassApply = new MIROVIA.Controls.HTButtonGlass();
            this.htPanelPhone.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelPhone
            // 
            this.htPanelPhone.BackColor = System.Drawing.Color.Transparent;
            this.htPanelPhone.Controls.Add(this.htLabelTicketName);
            this.htPanelPhone.Controls.Add(this.htLabelPhone);
            this.htPanelPhone.Controls.Add(this.htTextBoxPhone);
            this.htPanelPhone.Controls.Add(this.htButtonGlassApply);
            this.htPanelPhone.HTShowFrame = false;
            this.htPanelPhone.Location = new System.Drawing.Point(650, 180);
            this.htPanelPhone.Name = "htPanelPhone";
            this.htPanelPhone.Size = new System.Drawing.Size(693, 431);
            this.htPanelPhone.TabIndex = 3;
            // 
            // htLabelTicketName
            // 
            this.htLabelTicketName.AutoSize = true;
            this.htLabelTicketName.BackColor = System.Drawing.Color.Transparent;
            this.htLabelTicketName.Font = new System.Drawing.Font("宋体", 36F);
            this.htLabelTicketName.ForeColor = System.Drawing.Color.Blue;
            this.htLabelTicketName.Location = new System.Drawing.Point(60, 30);
            this.htLabelTicketName.Name = "htLabelTicketName";
            this.htLabelTicketName.Text = "";
            // 
            // htLabelPhone
            // 
            this.htLabelPhone.AutoSize = true;
            this.htLabelPhone.BackColor = System.Drawing.Color.Transparent;
            this.htLabelPhone.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabelPhone.Location = new System.Drawing.Point(60, 150);
            this.htLabelPhone.Name = "htLabelPhone";
            this.htLabelPhone.Text = "手机号:";
            // 
            // htTextBoxPhone
            // 
            this.htTextBoxPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPhone.Font = new System.Drawing.Font("宋体", 24F);
            this.htTextBoxPhone.Location = new System.Drawing.Point(220, 145);
            this.htTextBoxPhone.MaxLength = 20;
            this.htTextBoxPhone.Name = "htTextBoxPhone";
            this.htTextBoxPhone.Size = new System.Drawing.Size(380, 44);
            this.htTextBoxPhone.TabIndex = 0;
            // 
            // htButtonGlassApply
            // 
            this.htButtonGlassApply.BackColor = System.Drawing.Color.Transparent;
            this.htButtonGlassApply.Font = new System.Drawing.Font("宋体", 24F);
            this.htButtonGlassApply.Location = new System.Drawing.Point(220, 260);
            this.htButtonGlassApply.Name = "htButtonGlassApply";
            this.htButtonGlassApply.Size = new System.Drawing.Size(260, 80);
            this.htButtonGlassApply.TabIndex = 1;
            this.htButtonGlassApply.Text = "申请取票";
            // 
            // HTFrmCompanyTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.Controls.Add(this.htPanelPhone);
            this.Name = "HTFrmCompanyTicket";
            this.htPanelPhone.ResumeLayout(false);
            this.htPanelPhone.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelPhone;
        private MIROVIA.Controls.HTLabel htLabelTicketName;
        private MIROVIA.Controls.HTLabel htLabelPhone;
        private MIROVIA.Controls.HTTextBox htTextBoxPhone;
        private MIROVIA.Controls.HTButtonGlass htButtonGlassApply;
    }
}
