/*
 * A dialog in which an operator changes their own password. On Load, all three password boxes are
 * cleared and the old-password box gets focus. Save first checks that the new and confirm boxes
 * match, then passes the old and new text to PelraRiaData.ChgOprtPWD. The dialog closes with
 * DialogResult.OK only when both steps pass; otherwise it stays open showing the message.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.App
{
    /// <summary>
    /// 修改密码：当前操作员改自己的登录密码（HTFrmMain 的"修改密码"链接打开）
    /// </summary>
    public class HTFrmChgPWD : HTBaseWinShow01
    {
        #region 方法...
        public HTFrmChgPWD()
        {
            InitializeComponent();

            // InitWin is tied to Load, so the boxes are emptied and the title set each time the
            // form loads.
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

            this.SetFrmImageTitle("修改密码", null);
            htTextBoxPWDOld.Focus();
        }
        #endregion

        #region 保存数据

        /// <summary>
        /// 修改操作员密码：原密码由 PelraRiaData.ChgOprtPWD 检查
        /// </summary>
        public bool SaveData()
        {
            string sMsg = "";
            // Clears any message left over from an earlier attempt.
            this.WriteMsg("", false);

            // Trimming applies only to this comparison, so "abc " and "abc" match here. ChgOprtPWD
            // still receives the untrimmed text, and two empty boxes also pass this check.
            if (this.htTextBoxPWDNew.Text.Trim() != this.htTextBoxPWDConfirm.Text.Trim())
            { sMsg = "新密码与确认新密码不同，请检查！"; this.WriteMsg(sMsg, false); return false; }

            // sMsg is passed by ref so ChgOprtPWD can supply the text shown when it returns false.
            // The old password is checked inside that call, not in this form.
            if (!PelraRiaData.ChgOprtPWD(htTextBoxPWDOld.Text, htTextBoxPWDNew.Text, ref sMsg))
            {
                this.WriteMsg(sMsg, true);
                return false;
            }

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
                // The caller sees OK only after a successful change; a failed save leaves the form
                // open.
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
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.htTextBoxPWDOld = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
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
            this.htTextBoxPWDOld.Location = new System.Drawing.Point(219, 115);
            this.htTextBoxPWDOld.Name = "htTextBoxPWDOld";
            this.htTextBoxPWDOld.PasswordChar = '*';
            this.htTextBoxPWDOld.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPWDOld.TabIndex = 0;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(131, 120);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(69, 20);
            this.htLabel2.Text = "原密码";
            // 
            // htTextBoxPWDNew
            // 
            this.htTextBoxPWDNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPWDNew.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPWDNew.Location = new System.Drawing.Point(219, 175);
            this.htTextBoxPWDNew.Name = "htTextBoxPWDNew";
            this.htTextBoxPWDNew.PasswordChar = '*';
            this.htTextBoxPWDNew.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPWDNew.TabIndex = 1;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(131, 180);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.Text = "新密码";
            // 
            // htTextBoxPWDConfirm
            // 
            this.htTextBoxPWDConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPWDConfirm.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPWDConfirm.Location = new System.Drawing.Point(219, 235);
            this.htTextBoxPWDConfirm.Name = "htTextBoxPWDConfirm";
            this.htTextBoxPWDConfirm.PasswordChar = '*';
            this.htTextBoxPWDConfirm.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPWDConfirm.TabIndex = 2;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(91, 240);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(109, 20);
            this.htLabel3.Text = "确认新密码";
            // 
            // HTFrmChgPWD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(669, 393);
            this.Controls.Add(this.htTextBoxPWDConfirm);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxPWDNew);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxPWDOld);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmChgPWD";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private HTTextBox htTextBoxPWDOld;
        private HTLabel htLabel2;
        private HTTextBox htTextBoxPWDNew;
        private HTLabel htLabel1;
        private HTTextBox htTextBoxPWDConfirm;
        private HTLabel htLabel3;
    }
}
