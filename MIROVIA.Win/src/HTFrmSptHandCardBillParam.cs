/*
 * A settings form that shows one boolean flag from BLLSptHandCardBill as a checkbox and saves it
 * back. The constructor builds the controls, wires the save click, logs entry and, when the
 * operator lacks the save permission, disables the save button. It then loads the flag. RefreshWin
 * reloads the same flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    public class HTFrmSptHandCardBillParam : HTBaseWin03
    {
        #region 设计器变量

        private IContainer components;
        private HTButtonNormal htButtonNormalSave;
        private HTCheckBox htCheckBoxHandCardQuickBillClick;

        #endregion

        private BLLSptHandCardBill _BLLHandCardBill = BLLSptHandCardBill.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        
        public HTFrmSptHandCardBillParam()
        {
            InitializeComponent();

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            InitWin();
            // OpenWin must run after InitializeComponent because it disables and fills controls
            // created there.
            OpenWin();
        }

        private void InitWin()
        {
        }

        private void OpenWin()
        {
            string sLog = "进入窗口 ★相关参数-快捷租赁";
            _BLLLog.Add(sLog, HTLogType.参数, "");
            // The check uses the current operator ID and a fixed function key. A denial only
            // disables saving: the checkbox stays editable and the value still loads.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptHandCardBillParam_Save") == false)
            {
                htButtonNormalSave.Enabled = false;
            }
            QueryData();
        }

        private void QueryData()
        {
            // Clears any earlier status text before reloading the checkbox.
            WriteMsg("", false);
            htCheckBoxHandCardQuickBillClick.Checked = _BLLHandCardBill.IsHandCardQuickBillClick();
        }

        public override void RefreshWin()
        {
            base.RefreshWin();
            QueryData();
        }

        private void SaveData()
        {
            WriteMsg("", false);
            string sMsgWarning = "";
            // The checkbox state is stored as is, and the success message follows once this call
            // returns.
            _BLLHandCardBill.SetHandCardQuickBillClick(htCheckBoxHandCardQuickBillClick.Checked);
            sMsgWarning = "保存成功！";
            WriteMsg(sMsgWarning, false);
        }

        #region 事件

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        #endregion

        #region Win Form 设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both controls go onto the inherited htPanelMain, with layout suspended on the panel and
        /// the form during setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htCheckBoxHandCardQuickBillClick = new MIROVIA.Controls.HTCheckBox();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // htPanelMain
            this.htPanelMain.Controls.Add(this.htCheckBoxHandCardQuickBillClick);
            this.htPanelMain.Controls.Add(this.htButtonNormalSave);
            this.htPanelMain.Size = new System.Drawing.Size(900, 451);
            // htButtonNormalSave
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
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(501, 176);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalSave.TabIndex = 19;
            this.htButtonNormalSave.TabStop = false;
            this.htButtonNormalSave.Text = "保存参数";
            // htCheckBoxHandCardQuickBillClick
            this.htCheckBoxHandCardQuickBillClick.AutoSize = true;
            this.htCheckBoxHandCardQuickBillClick.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
            this.htCheckBoxHandCardQuickBillClick.Location = new System.Drawing.Point(114, 84);
            this.htCheckBoxHandCardQuickBillClick.Name = "htCheckBoxHandCardQuickBillClick";
            this.htCheckBoxHandCardQuickBillClick.Size = new System.Drawing.Size(329, 28);
            this.htCheckBoxHandCardQuickBillClick.TabIndex = 23;
            this.htCheckBoxHandCardQuickBillClick.Text = "操作时，是否需要点击按钮";
            this.htCheckBoxHandCardQuickBillClick.UseVisualStyleBackColor = true;
            // HTFrmSptHandCardBillParam
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmSptHandCardBillParam";
            this.Size = new System.Drawing.Size(900, 489);
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
