using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Controls;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.App
{
	/// <summary>
	/// 系统注册
	/// </summary>
	public partial class HTFrmReg
	{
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

		#region Windows Form Designer generated code

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmReg));
			this.htButtonNormalReg = new MIROVIA.Controls.HTButtonNormal();
			this.labelVerName = new System.Windows.Forms.Label();
			this.labelBillMoney = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.labelSiteNum = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.labelEndDay = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxRegKey = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.htButtonNormalGenRegKey = new MIROVIA.Controls.HTButtonNormal();
			this.SuspendLayout();
			// 
			// htButtonNormalReg
			// 
			this.htButtonNormalReg.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalReg.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
			this.htButtonNormalReg.ForeColor = System.Drawing.Color.Red;
			this.htButtonNormalReg.HTAlphaMouse = ((short)(140));
			this.htButtonNormalReg.HTAlphaNormal = ((short)(180));
			this.htButtonNormalReg.HTAlphaSelect = ((short)(48));
			this.htButtonNormalReg.HTAlphaSelectMouse = ((short)(80));
			this.htButtonNormalReg.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalReg.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalReg.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalReg.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalReg.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalReg.HTImage = null;
			this.htButtonNormalReg.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalReg.HTShowFrame = true;
			this.htButtonNormalReg.HTShowImage = true;
			this.htButtonNormalReg.HTShowSelect = false;
			this.htButtonNormalReg.HTShowText = true;
			this.htButtonNormalReg.HTSysID = "";
			this.htButtonNormalReg.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
			this.htButtonNormalReg.HTTextDiffImage = ((short)(5));
			this.htButtonNormalReg.Location = new System.Drawing.Point(737, 247);
			this.htButtonNormalReg.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalReg.Name = "htButtonNormalReg";
			this.htButtonNormalReg.Size = new System.Drawing.Size(137, 46);
			this.htButtonNormalReg.TabIndex = 47;
			this.htButtonNormalReg.TabStop = false;
			this.htButtonNormalReg.Text = "版本注册";
			// 
			// labelVerName
			// 
			this.labelVerName.AutoSize = true;
			this.labelVerName.Font = new System.Drawing.Font("宋体", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.labelVerName.ForeColor = System.Drawing.Color.Blue;
			this.labelVerName.Location = new System.Drawing.Point(354, 196);
			this.labelVerName.Name = "labelVerName";
			this.labelVerName.Size = new System.Drawing.Size(333, 97);
			this.labelVerName.TabIndex = 46;
			this.labelVerName.Text = "试用版";
			// 
			// labelBillMoney
			// 
			this.labelBillMoney.Font = new System.Drawing.Font("宋体", 56F, System.Drawing.FontStyle.Bold);
			this.labelBillMoney.ForeColor = System.Drawing.Color.Blue;
			this.labelBillMoney.Location = new System.Drawing.Point(461, 472);
			this.labelBillMoney.Name = "labelBillMoney";
			this.labelBillMoney.Size = new System.Drawing.Size(485, 93);
			this.labelBillMoney.TabIndex = 45;
			this.labelBillMoney.Text = "10000000.00";
			this.labelBillMoney.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("宋体", 40F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(139, 491);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(298, 54);
			this.label8.TabIndex = 44;
			this.label8.Text = "营业额限制";
			// 
			// labelSiteNum
			// 
			this.labelSiteNum.AutoSize = true;
			this.labelSiteNum.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
			this.labelSiteNum.ForeColor = System.Drawing.Color.Blue;
			this.labelSiteNum.Location = new System.Drawing.Point(800, 369);
			this.labelSiteNum.Name = "labelSiteNum";
			this.labelSiteNum.Size = new System.Drawing.Size(88, 43);
			this.labelSiteNum.TabIndex = 43;
			this.labelSiteNum.Text = "999";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(643, 369);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(151, 43);
			this.label5.TabIndex = 42;
			this.label5.Text = "站点数";
			// 
			// labelEndDay
			// 
			this.labelEndDay.AutoSize = true;
			this.labelEndDay.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
			this.labelEndDay.ForeColor = System.Drawing.Color.Blue;
			this.labelEndDay.Location = new System.Drawing.Point(299, 369);
			this.labelEndDay.Name = "labelEndDay";
			this.labelEndDay.Size = new System.Drawing.Size(249, 43);
			this.labelEndDay.TabIndex = 41;
			this.labelEndDay.Text = "2099-12-31";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 32F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(142, 369);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(151, 43);
			this.label3.TabIndex = 40;
			this.label3.Text = "有效期";
			// 
			// textBoxRegKey
			// 
			this.textBoxRegKey.Font = new System.Drawing.Font("宋体", 18F);
			this.textBoxRegKey.Location = new System.Drawing.Point(252, 72);
			this.textBoxRegKey.Name = "textBoxRegKey";
			this.textBoxRegKey.Size = new System.Drawing.Size(473, 35);
			this.textBoxRegKey.TabIndex = 38;
			this.textBoxRegKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 18F);
			this.label2.Location = new System.Drawing.Point(104, 77);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(142, 24);
			this.label2.TabIndex = 39;
			this.label2.Text = "项目注册Key";
			// 
			// htButtonNormalGenRegKey
			// 
			this.htButtonNormalGenRegKey.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalGenRegKey.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold);
			this.htButtonNormalGenRegKey.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalGenRegKey.HTAlphaMouse = ((short)(140));
			this.htButtonNormalGenRegKey.HTAlphaNormal = ((short)(180));
			this.htButtonNormalGenRegKey.HTAlphaSelect = ((short)(48));
			this.htButtonNormalGenRegKey.HTAlphaSelectMouse = ((short)(80));
			this.htButtonNormalGenRegKey.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalGenRegKey.HTColorMouse = System.Drawing.Color.ForestGreen;
			this.htButtonNormalGenRegKey.HTColorNormal = System.Drawing.Color.ForestGreen;
			this.htButtonNormalGenRegKey.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalGenRegKey.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalGenRegKey.HTImage = null;
			this.htButtonNormalGenRegKey.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalGenRegKey.HTShowFrame = true;
			this.htButtonNormalGenRegKey.HTShowImage = true;
			this.htButtonNormalGenRegKey.HTShowSelect = false;
			this.htButtonNormalGenRegKey.HTShowText = true;
			this.htButtonNormalGenRegKey.HTSysID = "";
			this.htButtonNormalGenRegKey.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
			this.htButtonNormalGenRegKey.HTTextDiffImage = ((short)(5));
			this.htButtonNormalGenRegKey.Location = new System.Drawing.Point(738, 66);
			this.htButtonNormalGenRegKey.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalGenRegKey.Name = "htButtonNormalGenRegKey";
			this.htButtonNormalGenRegKey.Size = new System.Drawing.Size(208, 46);
			this.htButtonNormalGenRegKey.TabIndex = 37;
			this.htButtonNormalGenRegKey.TabStop = false;
			this.htButtonNormalGenRegKey.Text = "生成注册Key";
			// 
			// HTFrmReg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1055, 640);
			this.Controls.Add(this.htButtonNormalReg);
			this.Controls.Add(this.labelVerName);
			this.Controls.Add(this.labelBillMoney);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.labelSiteNum);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.labelEndDay);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBoxRegKey);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.htButtonNormalGenRegKey);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HTFrmReg";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "系统注册";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private HTButtonNormal htButtonNormalReg;
		private Label labelVerName;
		private Label labelBillMoney;
		private Label label8;
		private Label labelSiteNum;
		private Label label5;
		private Label labelEndDay;
		private Label label3;
		private TextBox textBoxRegKey;
		private Label label2;
		private HTButtonNormal htButtonNormalGenRegKey;
	}
}
