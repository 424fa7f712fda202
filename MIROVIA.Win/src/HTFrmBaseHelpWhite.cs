/*
 * Help window that differs from its base in the background file: its LoadBGImage override loads
 * BG\HelpWhite.jpg from the executable's directory and keeps the resource image when that file is
 * missing. Its own InitializeComponent runs after the base one. It adds two timers with a 1-second
 * interval and an image list keyed Step.png and StepCurr.png, all held in this class's components
 * container. Its Dispose frees that container before calling the base Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public class HTFrmBaseHelpWhite : HTFrmBaseHelp
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmBaseHelpWhite()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 加载窗口背景图片
        /// </summary>
        protected override void LoadBGImage()
        {
            string s = Application.ExecutablePath;
            s = s.Substring(0, s.LastIndexOf("\\") + 1);
            s = s + "BG\\HelpWhite.jpg";
            if (System.IO.File.Exists(s))
            {
                this.BackgroundImage = Image.FromFile(s);
            }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmBaseHelpWhite));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerPay = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // timerPay
            // 
            this.timerPay.Interval = 1000;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Step.png");
            this.imageList1.Images.SetKeyName(1, "StepCurr.png");
            // 
            // HTFrmBaseHelpWhite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1440, 900);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.Name = "HTFrmBaseHelpWhite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerPay;
        private System.Windows.Forms.ImageList imageList1;
    }
}
