namespace MIROVIA.SysMng
{
  partial class HTFrmMngPart31
  {
    /// <summary>
    /// 必需的设计器变量
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// 清理所有正在使用的资源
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
    /// 设计器支持所需的方法
    /// </summary>
    private void InitializeComponent()
    {
      this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
      this.htLabel6 = new MIROVIA.Controls.HTLabel();
      this.htTextBoxShowName = new MIROVIA.Controls.HTTextBox();
      this.htLabel2 = new MIROVIA.Controls.HTLabel();
      this.htTextBoxAddress = new MIROVIA.Controls.HTTextBox();
      this.htLabel1 = new MIROVIA.Controls.HTLabel();
      this.htTextBoxLinker = new MIROVIA.Controls.HTTextBox();
      this.htLabel3 = new MIROVIA.Controls.HTLabel();
      this.htTextBoxLinkInfo = new MIROVIA.Controls.HTTextBox();
      this.htLabel4 = new MIROVIA.Controls.HTLabel();
      this.htTextBoxRecordPreFix = new MIROVIA.Controls.HTTextBox();
      this.htLabel5 = new MIROVIA.Controls.HTLabel();
      this.SuspendLayout();
      // 
      // htButtonNormalSave
      // 
      this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
      // 
      // htTextBoxRemark
      // 
      this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
      this.htTextBoxRemark.Location = new System.Drawing.Point(216, 298);
      this.htTextBoxRemark.Multiline = true;
      this.htTextBoxRemark.Name = "htTextBoxRemark";
      this.htTextBoxRemark.Size = new System.Drawing.Size(378, 90);
      this.htTextBoxRemark.TabIndex = 5;
      // 
      // htLabel6
      // 
      this.htLabel6.AutoSize = true;
      this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
      this.htLabel6.Location = new System.Drawing.Point(154, 306);
      this.htLabel6.Name = "htLabel6";
      this.htLabel6.Size = new System.Drawing.Size(49, 20);
      this.htLabel6.TabIndex = 171;
      this.htLabel6.Text = "备注";
      // 
      // htTextBoxShowName
      // 
      this.htTextBoxShowName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.htTextBoxShowName.Font = new System.Drawing.Font("宋体", 15F);
      this.htTextBoxShowName.Location = new System.Drawing.Point(216, 94);
      this.htTextBoxShowName.Name = "htTextBoxShowName";
      this.htTextBoxShowName.Size = new System.Drawing.Size(268, 30);
      this.htTextBoxShowName.TabIndex = 0;
      // 
      // htLabel2
      // 
      this.htLabel2.AutoSize = true;
      this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
      this.htLabel2.Location = new System.Drawing.Point(114, 99);
      this.htLabel2.Name = "htLabel2";
      this.htLabel2.Size = new System.Drawing.Size(89, 20);
      this.htLabel2.TabIndex = 169;
      this.htLabel2.Text = "分店名称";
      // 
      // htTextBoxAddress
      // 
      this.htTextBoxAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.htTextBoxAddress.Font = new System.Drawing.Font("宋体", 15F);
      this.htTextBoxAddress.Location = new System.Drawing.Point(216, 145);
      this.htTextBoxAddress.Name = "htTextBoxAddress";
      this.htTextBoxAddress.Size = new System.Drawing.Size(473, 30);
      this.htTextBoxAddress.TabIndex = 2;
      // 
      // htLabel1
      // 
      this.htLabel1.AutoSize = true;
      this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
      this.htLabel1.Location = new System.Drawing.Point(154, 150);
      this.htLabel1.Name = "htLabel1";
      this.htLabel1.Size = new System.Drawing.Size(49, 20);
      this.htLabel1.TabIndex = 173;
      this.htLabel1.Text = "地址";
      // 
      // htTextBoxLinker
      // 
      this.htTextBoxLinker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.htTextBoxLinker.Font = new System.Drawing.Font("宋体", 15F);
      this.htTextBoxLinker.Location = new System.Drawing.Point(216, 196);
      this.htTextBoxLinker.Name = "htTextBoxLinker";
      this.htTextBoxLinker.Size = new System.Drawing.Size(216, 30);
      this.htTextBoxLinker.TabIndex = 3;
      // 
      // htLabel3
      // 
      this.htLabel3.AutoSize = true;
      this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
      this.htLabel3.Location = new System.Drawing.Point(134, 201);
      this.htLabel3.Name = "htLabel3";
      this.htLabel3.Size = new System.Drawing.Size(69, 20);
      this.htLabel3.TabIndex = 175;
      this.htLabel3.Text = "联系人";
      // 
      // htTextBoxLinkInfo
      // 
      this.htTextBoxLinkInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.htTextBoxLinkInfo.Font = new System.Drawing.Font("宋体", 15F);
      this.htTextBoxLinkInfo.Location = new System.Drawing.Point(216, 247);
      this.htTextBoxLinkInfo.Name = "htTextBoxLinkInfo";
      this.htTextBoxLinkInfo.Size = new System.Drawing.Size(378, 30);
      this.htTextBoxLinkInfo.TabIndex = 4;
      // 
      // htLabel4
      // 
      this.htLabel4.AutoSize = true;
      this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
      this.htLabel4.Location = new System.Drawing.Point(114, 252);
      this.htLabel4.Name = "htLabel4";
      this.htLabel4.Size = new System.Drawing.Size(89, 20);
      this.htLabel4.TabIndex = 177;
      this.htLabel4.Text = "联系方式";
      // 
      // htTextBoxRecordPreFix
      // 
      this.htTextBoxRecordPreFix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.htTextBoxRecordPreFix.Font = new System.Drawing.Font("宋体", 15F);
      this.htTextBoxRecordPreFix.Location = new System.Drawing.Point(607, 94);
      this.htTextBoxRecordPreFix.Name = "htTextBoxRecordPreFix";
      this.htTextBoxRecordPreFix.Size = new System.Drawing.Size(82, 30);
      this.htTextBoxRecordPreFix.TabIndex = 1;
      // 
      // htLabel5
      // 
      this.htLabel5.AutoSize = true;
      this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
      this.htLabel5.Location = new System.Drawing.Point(505, 99);
      this.htLabel5.Name = "htLabel5";
      this.htLabel5.Size = new System.Drawing.Size(89, 20);
      this.htLabel5.TabIndex = 179;
      this.htLabel5.Text = "单据前缀";
      // 
      // HTFrmMngPart31
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.ClientSize = new System.Drawing.Size(905, 512);
      this.Controls.Add(this.htTextBoxRecordPreFix);
      this.Controls.Add(this.htLabel5);
      this.Controls.Add(this.htTextBoxLinkInfo);
      this.Controls.Add(this.htLabel4);
      this.Controls.Add(this.htTextBoxLinker);
      this.Controls.Add(this.htLabel3);
      this.Controls.Add(this.htTextBoxAddress);
      this.Controls.Add(this.htLabel1);
      this.Controls.Add(this.htTextBoxRemark);
      this.Controls.Add(this.htLabel6);
      this.Controls.Add(this.htTextBoxShowName);
      this.Controls.Add(this.htLabel2);
      this.Name = "HTFrmMngPart31";
      this.Load += new System.EventHandler(this.HTFrmMngPart31_Load);
      this.Controls.SetChildIndex(this.htLabel2, 0);
      this.Controls.SetChildIndex(this.htTextBoxShowName, 0);
      this.Controls.SetChildIndex(this.htLabel6, 0);
      this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
      this.Controls.SetChildIndex(this.htLabel1, 0);
      this.Controls.SetChildIndex(this.htTextBoxAddress, 0);
      this.Controls.SetChildIndex(this.htLabel3, 0);
      this.Controls.SetChildIndex(this.htTextBoxLinker, 0);
      this.Controls.SetChildIndex(this.htLabel4, 0);
      this.Controls.SetChildIndex(this.htTextBoxLinkInfo, 0);
      this.Controls.SetChildIndex(this.htLabel5, 0);
      this.Controls.SetChildIndex(this.htTextBoxRecordPreFix, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private MIROVIA.Controls.HTTextBox htTextBoxRemark;
    private MIROVIA.Controls.HTLabel htLabel6;
    private MIROVIA.Controls.HTTextBox htTextBoxShowName;
    private MIROVIA.Controls.HTLabel htLabel2;
    private MIROVIA.Controls.HTTextBox htTextBoxAddress;
    private MIROVIA.Controls.HTLabel htLabel1;
    private MIROVIA.Controls.HTTextBox htTextBoxLinker;
    private MIROVIA.Controls.HTLabel htLabel3;
    private MIROVIA.Controls.HTTextBox htTextBoxLinkInfo;
    private MIROVIA.Controls.HTLabel htLabel4;
    private MIROVIA.Controls.HTTextBox htTextBoxRecordPreFix;
    private MIROVIA.Controls.HTLabel htLabel5;
  }
}
