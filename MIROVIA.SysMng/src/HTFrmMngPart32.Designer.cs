namespace MIROVIA.SysMng
{
  partial class HTFrmMngPart32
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
      this.SuspendLayout();
      // 
      // htButtonNormalSave
      // 
      this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
      // 
      // HTFrmMngPart32
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.ClientSize = new System.Drawing.Size(573, 488);
      this.Name = "HTFrmMngPart22";
      this.Load += new System.EventHandler(this.HTFrmMngPart32_Load);
      this.ResumeLayout(false);
    }
  }
}
