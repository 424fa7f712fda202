using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 新增和编辑界面界面
    /// </summary>
	partial class HTFrmHRPhoneBlack01
	{
		/// <summary>
		/// 设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows 窗体设计器生成的代码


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

		#region 组件设计器生成的代码

        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxPhone;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPhoneCall;
        #endregion
		#endregion

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPhone = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowPhoneCall = new MIROVIA.Controls.HTButtonNormal();
            this.SuspendLayout();
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(181, 207);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(327, 90);
            this.htTextBoxRemark.TabIndex = 193;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(119, 212);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 195;
            this.htLabel6.Text = "备注";
            // 
            // htTextBoxPhone
            // 
            this.htTextBoxPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPhone.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPhone.Location = new System.Drawing.Point(181, 96);
            this.htTextBoxPhone.Name = "htTextBoxPhone";
            this.htTextBoxPhone.Size = new System.Drawing.Size(201, 30);
            this.htTextBoxPhone.TabIndex = 189;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(79, 101);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 194;
            this.htLabel2.Text = "来电号码";
            // 
            // htTextBoxLinkInfo
            // 
            this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxLinkInfo.Location = new System.Drawing.Point(181, 151);
            this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
            this.htTextBoxLinkInfo.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxLinkInfo.TabIndex = 196;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(99, 156);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 197;
            this.htLabel1.Text = "联系人";
            // 
            // htButtonNormalBrowPhoneCall
            // 
            this.htButtonNormalBrowPhoneCall.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPhoneCall.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPhoneCall.HTAlphaMouse = ((byte)(140));
            this.htButtonNormalBrowPhoneCall.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrowPhoneCall.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrowPhoneCall.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrowPhoneCall.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPhoneCall.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPhoneCall.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPhoneCall.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPhoneCall.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPhoneCall.HTImage = null;
            this.htButtonNormalBrowPhoneCall.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPhoneCall.HTShowFrame = true;
            this.htButtonNormalBrowPhoneCall.HTShowImage = true;
            this.htButtonNormalBrowPhoneCall.HTShowSelect = false;
            this.htButtonNormalBrowPhoneCall.HTShowText = true;
            this.htButtonNormalBrowPhoneCall.HTSysID = "";
            this.htButtonNormalBrowPhoneCall.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowPhoneCall.HTTextDiffImage = 5;
            this.htButtonNormalBrowPhoneCall.Location = new System.Drawing.Point(395, 98);
            this.htButtonNormalBrowPhoneCall.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPhoneCall.Name = "htButtonNormalBrowPhoneCall";
            this.htButtonNormalBrowPhoneCall.Size = new System.Drawing.Size(113, 27);
            this.htButtonNormalBrowPhoneCall.TabIndex = 198;
            this.htButtonNormalBrowPhoneCall.Text = "来电监控";
            // 
            // HTFrmHRPhoneBlack01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(614, 397);
            this.Controls.Add(this.htButtonNormalBrowPhoneCall);
            this.Controls.Add(this.htTextBoxLinkInfo);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxPhone);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmHRPhoneBlack01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxPhone, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htTextBoxLinkInfo, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowPhoneCall, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
