/*
 * Main menu window. The constructor builds the designer layout, then hooks the Load event and each
 * button. On Load, InitWin swaps in an optional background file, removes the border and maximizes
 * on smaller screens. Each menu button opens one sub-form modally and disposes it when it closes,
 * so the menu waits and only one sub-form is open at a time.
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
    public partial class HTFrmMain : Form
    {
        public HTFrmMain()
        {
            InitializeComponent();
            // Styling runs on Load instead of here, so it applies to the fully built form before
            // it is first displayed.
            this.Load += new EventHandler(HTFrm_Load);
            // Closing needs a DoubleClick, not a Click, on a top-right 50x25 button that the
            // designer gives no text or image, so a single stray tap does nothing.
            this.htButtonGlassClose.DoubleClick += new EventHandler(HtButtonGlassClose_DoubleClick);
            this.htButtonGlassBuyTicket.Click += new EventHandler(HtButtonGlassBuyTicket_Click);
            this.htButtonGlassEmpQuery.Click += new EventHandler(HtButtonGlassEmpQuery_Click);
            this.htButtonGlassGroupTicket.Click += new EventHandler(HtButtonGlassGroupTicket_Click);
            this.htButtonGlassCompanyTicket.Click += new EventHandler(HtButtonGlassCompanyTicket_Click);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitWin()
        {
            // 消除闪烁
            this.DoubleBuffered = true;

            string strPath = Application.ExecutablePath;
            // Keeps everything up to and including the last backslash, so "D:\App\Kiosk.exe"
            // becomes "D:\App\" and the final path is "D:\App\BG\Main.jpg".
            strPath = strPath.Substring(0, strPath.LastIndexOf("\\") + 1);
            strPath += "BG\\Main.jpg";
            // Without the file, the background image embedded by the designer stays in place.
            if (File.Exists(strPath))
            {
                this.BackgroundImage = Image.FromFile(strPath);
            }
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            // A working area 1440 pixels wide or narrower, such as 1366, is maximized; wider
            // screens keep the 1424x862 client size.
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
            // ShowDialog blocks until the sub-form closes, and a form shown modally is not
            // disposed on close, so it is disposed explicitly.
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

        /// <summary>
        /// 企业购票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HtButtonGlassCompanyTicket_Click(object sender, EventArgs e)
        {
            MIROVIA.Win.HTFrmCompanyTicket f = new MIROVIA.Win.HTFrmCompanyTicket();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// 团队购票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HtButtonGlassGroupTicket_Click(object sender, EventArgs e)
        {
            MIROVIA.Win.HTFrmGroupTicket f = new MIROVIA.Win.HTFrmGroupTicket();
            f.ShowDialog();
            f.Dispose();
        }
    }
}
