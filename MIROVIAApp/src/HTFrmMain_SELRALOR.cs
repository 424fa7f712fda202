/*
 * Reduced main menu offering only phone ticket purchase and member query. On Load, InitWin applies
 * an optional background file from disk, a borderless style and maximizing on narrower screens.
 * Each button opens its sub-form modally and disposes it afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MIROVIA.Fun;

namespace MIROVIA.App
{
    /// <summary>
    /// 窗体的主页面
    /// </summary>  
    public partial class HTFrmMain_SELRALOR : Form
    {
        public HTFrmMain_SELRALOR()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            // Closing needs a double-click on a top-right button with no text or image, so a
            // single tap does not close the menu.
            this.htButtonGlassClose.DoubleClick += new EventHandler(HtButtonGlassClose_DoubleClick);
            this.htButtonGlassBuyTicket.Click += new EventHandler(HtButtonGlassBuyTicket_Click);
            this.htButtonGlassEmpQuery.Click += new EventHandler(HtButtonGlassEmpQuery_Click);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitWin()
        {
            // 消除闪烁
            this.DoubleBuffered = true;

            string strPath = Application.ExecutablePath;
            // Trims the path after the last backslash, so the image is looked up in a BG folder
            // beside the executable.
            strPath = strPath.Substring(0, strPath.LastIndexOf("\\") + 1);
            strPath += "BG\\Main.jpg";
            if (File.Exists(strPath))
            {
                this.BackgroundImage = Image.FromFile(strPath);
            }
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            // Screens 1440 pixels wide or narrower are maximized; a 1920-wide screen keeps the
            // 1424x862 designer size.
            if (Screen.PrimaryScreen.WorkingArea.Width <= 1440)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }

        void HtButtonGlassClose_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 会员查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HtButtonGlassEmpQuery_Click(object sender, EventArgs e)
        {
            MIROVIA.Win.HTFrmEmpQuery f = new MIROVIA.Win.HTFrmEmpQuery();
            // The call blocks until the query form closes; modal forms are not disposed on close,
            // so Dispose is called explicitly.
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// 手机购票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HtButtonGlassBuyTicket_Click(object sender, EventArgs e)
        {
            MIROVIA.Win.HTFrmBuyTicket f = new MIROVIA.Win.HTFrmBuyTicket();
            f.ShowDialog();
            f.Dispose();
        }
    }
}
