/*
 * Lets an operator pick the swim-ticket and company-ticket types and enter the card-machine IP,
 * then stores all three through the ticket and app-touch business-layer singletons. The
 * constructor wires the buttons and calls OpenWin, which logs entry to the window, loads the full
 * ticket list once and calls QueryData to fill the boxes from the stored parameters. The two
 * browse handlers replace the in-memory ticket fields only when their dialog returns OK. SaveData
 * writes the three values only when both tickets are set and the IP box is not blank, and
 * RefreshWin reloads the stored values, replacing any picks that were not saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public class HTFrmAppTouchParam : MIROVIA.Controls.HTBaseWin03
    {
        public HTFrmAppTouchParam()
        {
            InitializeComponent();

            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
            this.htButtonNormalBrowSellTicket.Click += HtButtonNormalBrowSellTicket_Click;
            this.htButtonNormalBrowCompanyTicket.Click += HtButtonNormalBrowCompanyTicket_Click;
            
            // Both calls come after InitializeComponent because QueryData writes into the text
            // boxes it creates.
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// Current picks for the two ticket types; null means not set, and SaveData refuses to save
        /// while either is null.
        /// </summary>
        private MIROVIA.Model.TKTicketInfo _modelSellTicket = null;
        private MIROVIA.Model.TKTicketInfo _modelCompanyTicket = null;

        private MIROVIA.BLL.BLLTKTicket _BLLTicket = MIROVIA.BLL.BLLTKTicket.GetInstance();
        private MIROVIA.BLL.BLLAppTouch _BLLApp = MIROVIA.BLL.BLLAppTouch.GetInstance();
        private MIROVIA.BLL.BLLMngLog _BLLLog = MIROVIA.BLL.BLLMngLog.GetInstance();
        private MIROVIA.Service.SVRLoginOprt _SVROprt = MIROVIA.Service.SVRLoginOprt.GetInstance();
        /// <summary>
        /// Filled once in OpenWin and handed to both browse dialogs; RefreshWin does not reload it.
        /// </summary>
        private List<MIROVIA.Model.TKTicketInfo> _listTicket = new List<MIROVIA.Model.TKTicketInfo>();

        private void InitWin()
        {
            
        }

        private void OpenWin()
        {
            string sLog = "进入窗口 ★自助机参数";
            _BLLLog.Add(sLog, MIROVIA.Model.HTLogType.OprtQuery, "");

            _listTicket = _BLLTicket.GetModelAll();

            QueryData();
        }

        //刷新数据
        private void QueryData()
        {
            this.WriteMsg("", false);

            _modelSellTicket = _BLLTicket.GetParamDevSellTicket();
            // When no ticket is stored, the field becomes null but the text box keeps whatever it
            // showed before.
            if (_modelSellTicket != null)
            {
                this.htTextBoxSellTicket.Text = _modelSellTicket.TicketName;
            }

            _modelCompanyTicket = _BLLTicket.GetParamDevCompanyTicket();
            if (_modelCompanyTicket != null)
            {
                this.htTextBoxCompanyTicket.Text = _modelCompanyTicket.TicketName;
            }

            this.htTextBoxCardMachineIP.Text = _BLLApp.GetParamDevCardMachineIP();
        }

        //刷新窗口
        public override void RefreshWin()
        {
            base.RefreshWin();
            // Reloading from storage replaces any tickets picked in the dialogs but not yet saved.
            this.QueryData();
        }

        private void SaveData()
        {
            this.WriteMsg("", false);

            string sError = "";

            // The IP is only checked for being blank after trimming; its format is not checked
            // here.
            if (_modelSellTicket == null || _modelCompanyTicket == null
                || this.htTextBoxCardMachineIP.Text.Trim() == "")
            {
                sError = "请设置参数！";
                this.WriteMsg(sError, true);
                return;
            }

            // The three writes are separate calls, so if a later one throws, the earlier ones have
            // already been stored and the error text is shown.
            try
            {
                _BLLTicket.SetParamDevSellTicket(_modelSellTicket);
                _BLLTicket.SetParamDevCompanyTicket(_modelCompanyTicket);
                _BLLApp.SetParamDevCardMachineIP(this.htTextBoxCardMachineIP.Text.Trim());
            }
            catch (Exception ex)
            {
                sError = ex.Message;
                this.WriteMsg(sError, true);
                return;
            }
            
            sError = "保存成功！";
            this.WriteMsg(sError, false);
        }
        #region 事件==============================================================

        //保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        //游泳票
        private void HtButtonNormalBrowSellTicket_Click(object sender, EventArgs e)
        {
            HTFrmBrowTicket frm = new HTFrmBrowTicket();
            // The dialog receives the same list instance this form holds, not a copy.
            frm._listModel = _listTicket;
            // On any result other than OK the current pick and text stay as they were.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelSellTicket = frm._model;
                this.htTextBoxSellTicket.Text = _modelSellTicket.TicketName;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            frm.Dispose();
        }

        //企业票
        private void HtButtonNormalBrowCompanyTicket_Click(object sender, EventArgs e)
        {
            HTFrmBrowTicket frm = new HTFrmBrowTicket();
            frm._listModel = _listTicket;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _modelCompanyTicket = frm._model;
                this.htTextBoxCompanyTicket.Text = _modelCompanyTicket.TicketName;
            }
            frm.Dispose();
        }
        #endregion

        #region 设计器代码==============================================================

        private System.ComponentModel.IContainer components = null;

        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTTextBox htTextBoxCompanyTicket;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxSellTicket;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowCompanyTicket;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowSellTicket;
        private MIROVIA.Controls.HTTextBox htTextBoxCardMachineIP;
        private MIROVIA.Controls.HTLabel htLabel3;

        /// <summary>
        /// Releases the designer component container before the base class disposes the controls.
        /// </summary>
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
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCompanyTicket = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxSellTicket = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowSellTicket = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowCompanyTicket = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxCardMachineIP = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htTextBoxCardMachineIP);
            this.htPanelMain.Controls.Add(this.htLabel3);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowCompanyTicket);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowSellTicket);
            this.htPanelMain.Controls.Add(this.htTextBoxSellTicket);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htTextBoxCompanyTicket);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 451);
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(604, 336);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // 
            // htTextBoxCompanyTicket
            // 
            this.htTextBoxCompanyTicket.BackColor = System.Drawing.Color.White;
            this.htTextBoxCompanyTicket.Enabled = false;
            this.htTextBoxCompanyTicket.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxCompanyTicket.Location = new System.Drawing.Point(234, 179);
            this.htTextBoxCompanyTicket.Name = "htTextBoxCompanyTicket";
            this.htTextBoxCompanyTicket.ReadOnly = true;
            this.htTextBoxCompanyTicket.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxCompanyTicket.TabIndex = 24;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel2.Location = new System.Drawing.Point(129, 184);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(85, 24);
            this.htLabel2.TabIndex = 23;
            this.htLabel2.Text = "企业票";
            // 
            // htTextBoxSellTicket
            // 
            this.htTextBoxSellTicket.BackColor = System.Drawing.Color.White;
            this.htTextBoxSellTicket.Enabled = false;
            this.htTextBoxSellTicket.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxSellTicket.Location = new System.Drawing.Point(234, 117);
            this.htTextBoxSellTicket.Name = "htTextBoxSellTicket";
            this.htTextBoxSellTicket.ReadOnly = true;
            this.htTextBoxSellTicket.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxSellTicket.TabIndex = 30;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel1.Location = new System.Drawing.Point(129, 122);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(85, 24);
            this.htLabel1.TabIndex = 29;
            this.htLabel1.Text = "游泳票";
            // 
            // htButtonNormalBrowSellTicket
            // 
            this.htButtonNormalBrowSellTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowSellTicket.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowSellTicket.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTAlphaMouse = 64;
            this.htButtonNormalBrowSellTicket.HTAlphaNormal = 180;
            this.htButtonNormalBrowSellTicket.HTAlphaSelect = 48;
            this.htButtonNormalBrowSellTicket.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowSellTicket.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowSellTicket.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowSellTicket.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowSellTicket.HTImage = null;
            this.htButtonNormalBrowSellTicket.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowSellTicket.HTShowFrame = true;
            this.htButtonNormalBrowSellTicket.HTShowImage = true;
            this.htButtonNormalBrowSellTicket.HTShowSelect = false;
            this.htButtonNormalBrowSellTicket.HTShowText = true;
            this.htButtonNormalBrowSellTicket.HTSysID = "";
            this.htButtonNormalBrowSellTicket.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowSellTicket.HTTextDiffImage = 5;
            this.htButtonNormalBrowSellTicket.Location = new System.Drawing.Point(640, 123);
            this.htButtonNormalBrowSellTicket.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowSellTicket.Name = "htButtonNormalBrowSellTicket";
            this.htButtonNormalBrowSellTicket.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowSellTicket.TabIndex = 213;
            this.htButtonNormalBrowSellTicket.TabStop = false;
            this.htButtonNormalBrowSellTicket.Text = "...";
            // 
            // htButtonNormalBrowCompanyTicket
            // 
            this.htButtonNormalBrowCompanyTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowCompanyTicket.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowCompanyTicket.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTAlphaMouse = 64;
            this.htButtonNormalBrowCompanyTicket.HTAlphaNormal = 180;
            this.htButtonNormalBrowCompanyTicket.HTAlphaSelect = 48;
            this.htButtonNormalBrowCompanyTicket.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowCompanyTicket.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowCompanyTicket.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowCompanyTicket.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowCompanyTicket.HTImage = null;
            this.htButtonNormalBrowCompanyTicket.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowCompanyTicket.HTShowFrame = true;
            this.htButtonNormalBrowCompanyTicket.HTShowImage = true;
            this.htButtonNormalBrowCompanyTicket.HTShowSelect = false;
            this.htButtonNormalBrowCompanyTicket.HTShowText = true;
            this.htButtonNormalBrowCompanyTicket.HTSysID = "";
            this.htButtonNormalBrowCompanyTicket.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowCompanyTicket.HTTextDiffImage = 5;
            this.htButtonNormalBrowCompanyTicket.Location = new System.Drawing.Point(640, 185);
            this.htButtonNormalBrowCompanyTicket.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowCompanyTicket.Name = "htButtonNormalBrowCompanyTicket";
            this.htButtonNormalBrowCompanyTicket.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowCompanyTicket.TabIndex = 214;
            this.htButtonNormalBrowCompanyTicket.TabStop = false;
            this.htButtonNormalBrowCompanyTicket.Text = "...";
            // 
            // htTextBoxCardMachineIP
            // 
            this.htTextBoxCardMachineIP.Font = new System.Drawing.Font("宋体", 18F);
            this.htTextBoxCardMachineIP.Location = new System.Drawing.Point(234, 250);
            this.htTextBoxCardMachineIP.Name = "htTextBoxCardMachineIP";
            this.htTextBoxCardMachineIP.Size = new System.Drawing.Size(393, 35);
            this.htTextBoxCardMachineIP.TabIndex = 216;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htLabel3.Location = new System.Drawing.Point(103, 255);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(111, 24);
            this.htLabel3.TabIndex = 215;
            this.htLabel3.Text = "吐卡机IP";
            // 
            // HTFrmAppTouchParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmAppTouchParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
