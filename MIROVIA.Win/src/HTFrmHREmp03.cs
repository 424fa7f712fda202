/*
 * A dialog that changes either the query password or the consumption password of the member in
 * _model. Loading clears the three password boxes, selects the consumption option and focuses the
 * old-password box. Saving first checks that the new and confirm entries match. It then asks the
 * operator service whether the current operator may skip the old-password check, and passes that
 * flag to the matching business-layer call. On success the form closes with DialogResult.OK; on an
 * exception the message is shown and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public class HTFrmHREmp03 : HTBaseWinShow01
    {
        #region 属性、变量

        private BLLHREmp _BLLEmp = BLLHREmp.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// Must be set by the caller before saving, since it starts null and SaveData reads its
        /// SysID.
        /// </summary>
        public HREmpInfo _model = null;
        #endregion

        #region 方法...
        public HTFrmHREmp03()
        {
            InitializeComponent();

            // Hooked to Load, so InitWin resets the inputs each time the form loads.
            this.Load += HTFrm_Load;

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void InitWin()
        {
            htTextBoxPWDOld.Text = "";
            htTextBoxPWDNew.Text = "";
            htTextBoxPWDConfirm.Text = "";
            // Consumption password is the default choice; the user must switch to change the query
            // password.
            htRadioButtonChgPosPWD.Checked = true;

            this.SetFrmImageTitle("修改会员密码", null);
            this.Show();
            htTextBoxPWDOld.Focus();

        }
        #endregion

        #region 保存数据

        /// <summary>
        /// 修改会员密码
        /// </summary>
        public bool SaveData()
        {
            string sMsg = "";
            // Clears any earlier message before validating.
            this.WriteMsg("", false);

            #region 检查输入正确性

            // Both sides are trimmed only for this comparison, so "abc " and "abc" match, while
            // the untrimmed new text is what gets passed on.
            if (this.htTextBoxPWDNew.Text.Trim() != this.htTextBoxPWDConfirm.Text.Trim())
            { sMsg = "新密码与确认新密码不同，请检查！"; this.WriteMsg(sMsg, false); return false; }

            #endregion

            #region 修改密码...
            // The result is sent to the business layer along with the old password typed in.
            bool bIgnorePWD = _SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmHREmp_IgnorePWD");

            try
            {
                // Any state other than the query option checked falls through to the
                // consumption-password change.
                if (htRadioButtonChgQueryPWD.Checked == true)
                {
                    _BLLEmp.ChangeQueryPWD(_model.SysID, htTextBoxPWDNew.Text, bIgnorePWD, htTextBoxPWDOld.Text);
                }
                else
                {
                    _BLLEmp.ChangePosPWD(_model.SysID, htTextBoxPWDNew.Text, bIgnorePWD, htTextBoxPWDOld.Text);
                }
            }
            catch (Exception ex)
            {
                // Failures from either change call, including a missing _model, surface here as a
                // message.
                sMsg = ex.Message;
                this.WriteMsg(sMsg, true);
                return false;
            }

            #endregion

            return true;
        }
        #endregion



        #region 事件...
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {

            if (this.SaveData())
            {
                // Set before Close so the caller can tell a completed change from a cancelled
                // dialog.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }

        }
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxPWDOld = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonChgPosPWD = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonChgQueryPWD = new MIROVIA.Controls.HTRadioButton();
            this.htTextBoxPWDNew = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPWDConfirm = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.SuspendLayout();
            // 
            // htTextBoxPWDOld
            // 
            this.htTextBoxPWDOld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPWDOld.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPWDOld.Location = new System.Drawing.Point(219, 145);
            this.htTextBoxPWDOld.Name = "htTextBoxPWDOld";
            this.htTextBoxPWDOld.PasswordChar = '*';
            this.htTextBoxPWDOld.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPWDOld.TabIndex = 2;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(131, 150);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(69, 20);
            this.htLabel2.TabIndex = 15;
            this.htLabel2.Text = "原密码";
            // 
            // htRadioButtonChgPosPWD
            // 
            this.htRadioButtonChgPosPWD.AutoSize = true;
            this.htRadioButtonChgPosPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonChgPosPWD.Location = new System.Drawing.Point(360, 89);
            this.htRadioButtonChgPosPWD.Name = "htRadioButtonChgPosPWD";
            this.htRadioButtonChgPosPWD.Size = new System.Drawing.Size(147, 24);
            this.htRadioButtonChgPosPWD.TabIndex = 1;
            this.htRadioButtonChgPosPWD.TabStop = true;
            this.htRadioButtonChgPosPWD.Text = "修改消费密码";
            this.htRadioButtonChgPosPWD.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonChgQueryPWD
            // 
            this.htRadioButtonChgQueryPWD.AutoSize = true;
            this.htRadioButtonChgQueryPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonChgQueryPWD.Location = new System.Drawing.Point(164, 89);
            this.htRadioButtonChgQueryPWD.Name = "htRadioButtonChgQueryPWD";
            this.htRadioButtonChgQueryPWD.Size = new System.Drawing.Size(147, 24);
            this.htRadioButtonChgQueryPWD.TabIndex = 0;
            this.htRadioButtonChgQueryPWD.TabStop = true;
            this.htRadioButtonChgQueryPWD.Text = "修改查询密码";
            this.htRadioButtonChgQueryPWD.UseVisualStyleBackColor = true;
            // 
            // htTextBoxPWDNew
            // 
            this.htTextBoxPWDNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPWDNew.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPWDNew.Location = new System.Drawing.Point(219, 195);
            this.htTextBoxPWDNew.Name = "htTextBoxPWDNew";
            this.htTextBoxPWDNew.PasswordChar = '*';
            this.htTextBoxPWDNew.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPWDNew.TabIndex = 3;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(131, 200);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 19;
            this.htLabel1.Text = "新密码";
            // 
            // htTextBoxPWDConfirm
            // 
            this.htTextBoxPWDConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPWDConfirm.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPWDConfirm.Location = new System.Drawing.Point(219, 247);
            this.htTextBoxPWDConfirm.Name = "htTextBoxPWDConfirm";
            this.htTextBoxPWDConfirm.PasswordChar = '*';
            this.htTextBoxPWDConfirm.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPWDConfirm.TabIndex = 4;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(91, 252);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(109, 20);
            this.htLabel3.TabIndex = 21;
            this.htLabel3.Text = "确认新密码";
            // 
            // HTFrmHREmp03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(669, 393);
            this.Controls.Add(this.htTextBoxPWDConfirm);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxPWDNew);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htRadioButtonChgPosPWD);
            this.Controls.Add(this.htRadioButtonChgQueryPWD);
            this.Controls.Add(this.htTextBoxPWDOld);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmHREmp03";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxPWDOld, 0);
            this.Controls.SetChildIndex(this.htRadioButtonChgQueryPWD, 0);
            this.Controls.SetChildIndex(this.htRadioButtonChgPosPWD, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxPWDNew, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxPWDConfirm, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private HTTextBox htTextBoxPWDOld;
        private HTLabel htLabel2;
        private HTRadioButton htRadioButtonChgPosPWD;
        private HTRadioButton htRadioButtonChgQueryPWD;
        private HTTextBox htTextBoxPWDNew;
        private HTLabel htLabel1;
        private HTTextBox htTextBoxPWDConfirm;
        private HTLabel htLabel3;

    }
}
