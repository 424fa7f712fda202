/*
 * Borderless window that derives from Form directly, so unlike the help windows it has no
 * inactivity timer and no controls of its own. When it loads, InitWin replaces the designer
 * background with BG\Help.jpg from the executable's directory. It then stretches that image and
 * maximizes the window on every screen size.
 */
using MIROVIA.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    /// <summary>
    /// 自行返回窗口
    /// </summary>
    public class HTFrmBaseReturn : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBaseReturn()
        {
            this.InitializeComponent();
            this.Load += this.HTFrm_Load;
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            this.DoubleBuffered = true;
            string s = Application.ExecutablePath;
            s = s.Substring(0, s.LastIndexOf("\\") + 1);
            s = s + "BG\\Help.jpg";
            // There is no existence check here, unlike LoadBGImage in the help base: a missing
            // file makes Image.FromFile throw inside the Load handler.
            this.BackgroundImage = Image.FromFile(s);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;

        }
        /// <summary>
        /// 加载窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBaseReturn));
            this.SuspendLayout();
            // 
            // HTFrmBaseReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HTFrmBaseReturn";
            this.Text = "HTFrmBaseReturn";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
