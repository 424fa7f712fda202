/*
 * Draws a button shaped as a right-pointing arrow with a notch on its left side, with the image
 * and text laid out side by side. Init presets the colours, padding, size and a default image. The
 * overrides reshape the region, recompute the image and text rectangles, and draw the text
 * left-aligned.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MIROVIA.Controls {
    ///<summary>
    /// 图像文本水平布局 右端为箭头形的按钮
    ///<summary>
    public partial class HTButtonGlassWin:HTButtonGlass {
        ///<summary>
        /// 构造函数
        ///<summary>
        public HTButtonGlassWin() {
            InitializeComponent();
            Init();
        }

        #region 初始化
        ///<summary>
        /// 初始化
        ///<summary>
        private void Init() {
            // Presets the style. The left value of 15 in HTRegionPad is where SetLocationSize
            // starts the image or text, clear of the notch.
            this.HTColorFrame = SystemColors.Highlight;
            this.HTShowFrame = true;
            this.HTAlphaNormal = 180;
            this.HTColorNormal = Color.ForestGreen;
            this.HTAlphaMouse = 64;
            this.HTColorMouse = Color.Orange;
            this.HTAlphaSelect = 48;
            this.HTColorSelect = Color.Maroon;
            this.HTAlphaSelectMouse = 80;
            this.HTColorSelectMouse = Color.Navy;
            this.HTShowSelect = true;
            this.HTShowImage = true;
            this.HTShowText = true;
            this.HTTextAlign = EnumTextAlign.Right;
            this.HTTextDiffImage = 5;
            this.HTRegionPad = new Padding(15, 3, 3, 3);
            this.Padding = new Padding(5);
            this.Size = new Size(140, 32);
            this.ForeColor = Color.White;
            this.HTImage = global::MIROVIA.Controls.Properties.Resources.Safari;
        }
        #endregion

        #region 绘制 重载
        /// <summary>
        /// The left value of the padding passed in sets the depth d of both the arrow tip and the
        /// notch. Example for 140×32 with d = 15: the points are (0,0), (125,0), (140,16),
        /// (125,32), (0,32) and (15,16), and CloseFigure joins the notch point back to (0,0).
        /// </summary>
        protected override GraphicsPath GetRegionPath(Padding pading, int nWidth, int nHeight) {
            GraphicsPath gp = new GraphicsPath();

            Int32 nDiff = pading.Left;
            gp.AddLine(
                new Point(0, 0),
                new Point(nWidth - nDiff, 0));
            gp.AddLine(
                new Point(nWidth - nDiff, 0),
                new Point(nWidth, nHeight / 2));
            gp.AddLine(
                new Point(nWidth, nHeight / 2),
                new Point(nWidth - nDiff, nHeight));
            gp.AddLine(
                new Point(nWidth - nDiff, nHeight),
                new Point(0, nHeight));
            gp.AddLine(
                new Point(0, nHeight),
                new Point(nDiff, nHeight / 2));
            gp.CloseFigure();

            return gp;
        }

        /// <summary>
        /// 设置文本矩形区域
        /// </summary>
        protected override void SetLocationSize() {
            // With both image and text hidden, the previous rectangles are kept unchanged.
            if (!this.m_bShowImage && !this.m_bShowText) {
                return;
            }

            Rectangle rect = this.ClientRectangle;
            Graphics g = Graphics.FromHwnd(this.Handle);

            // Without an image, the text takes all the width after the region's left pad and
            // Padding.Left; the region's right pad is not subtracted.
            if (!this.m_bShowImage || this.m_imgMain == null) {
                this.m_rectText = new Rectangle(
                this.m_padRegion.Left + this.Padding.Left,
                this.Padding.Top,
                rect.Width - this.m_padRegion.Left - this.Padding.Left - this.Padding.Right,
                rect.Height - this.Padding.Top - this.Padding.Bottom);
                g.Dispose();
                return;
            }

            // ZoomImage sizes the image to fit the padded client area, and the image is then
            // centred vertically. Example for 140×32 with Padding 5 and region left 15: if
            // ZoomImage returns 22×22, the image sits at (20,5) and the text starts at 20 + 22 + 5
            // = 47 with width 140 − 15 − 5 − 5 − 22 − 5 = 88.
            Size sizeImg = ZoomImage(
                    rect.Width - Padding.Left - Padding.Right,
                    rect.Height - Padding.Top - Padding.Bottom,
                    this.m_imgMain.Width,
                    this.m_imgMain.Height);
            this.m_rectImg = new Rectangle(
            this.m_padRegion.Left + this.Padding.Left,
            this.Padding.Top + (rect.Height - Padding.Top - Padding.Bottom - sizeImg.Height) / 2,
            sizeImg.Width,
            sizeImg.Height);
            this.m_rectText = new Rectangle(
                this.m_padRegion.Left + Padding.Left + sizeImg.Width + this.m_nTextDiffImage,
                this.Padding.Top,
                rect.Width - this.m_padRegion.Left - Padding.Left - Padding.Right - sizeImg.Width - this.m_nTextDiffImage,
                rect.Height - Padding.Top - Padding.Bottom);
            g.Dispose();
        }

        /// <summary>
        /// 绘制文本
        /// </summary>
        protected override void DrawText(System.Drawing.Graphics g) {
            if (!this.m_bShowText) {
                return;
            }
            if (this.Text.Length == 0) {
                return;
            }
            // Near plus Center starts the text at the left edge of m_rectText and centres it
            // vertically.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            g.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), this.m_rectText, sf);
        }
        #endregion
    }
}
