/*
 * Draws a button control clipped to a rounded shape, painting a translucent state overlay, an
 * optional frame, a main image with its caption placed by the chosen alignment, and an optional
 * small function icon. The constructor sets the paint styles and size, builds the clipping path
 * from m_padRegion and loads the function icons from an Icons folder beside the executable. Each
 * paint first recomputes the text, image and icon rectangles in SetLocationSize, and the Draw
 * methods and OnClick then read those shared fields. Mouse enter, leave and press move
 * m_statusCtrl between Normal, Mouse, Select and SelectMouse and repaint, so the overlay colour
 * tracks the pointer. A click inside the icon rectangle while a function status is set raises
 * FunClick instead of Click.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 图片按钮，带玻璃覆盖
    /// </summary>
    public partial class HTButtonGlass : Control
    {
        /// <summary>
        /// 构造
        /// </summary>
        public HTButtonGlass()
        {
            // InitializeComponent creates the components container that Dispose later releases;
            // Init then applies the styles, size, region and icons.
            InitializeComponent();
            Init();
        }

        #region 系统变量
        /// <summary>
        /// Alpha（未选择）
        /// </summary>
        private int m_nAlphaNormal = 0;
        #endregion

        /// <summary>
        /// 点击事件
        /// </summary>
        public event EventHandler FunClick;
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // 自绘
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable, true);

            Size = new System.Drawing.Size(200, 100);
            // A transparent back colour is accepted only because SupportsTransparentBackColor was
            // enabled on the line above; setting it before SetStyle would make WinForms throw.
            BackColor = Color.Transparent;
            // 设置区域
            SetRegion();
            // 设置状态及功能图片
            SetFunImg();
        }
        /// <summary>
        /// 获取区域左径
        /// </summary>
        /// <param name="pading"></param>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <returns></returns>
        protected virtual GraphicsPath GetRegionPath(Padding pading, int nWidth, int nHeight)
        {
            // Builds a closed outline clockwise from the top-left corner, one quarter arc per
            // corner; the arc diameter comes from Left for the top-left corner, Top for the
            // top-right, Right for the bottom-right and Bottom for the bottom-left. Consecutive
            // arcs in one figure are joined by straight segments, which form the four edges. With
            // Padding(5) on a 200x100 control each corner is a 5-pixel-wide arc.
            GraphicsPath path = new GraphicsPath();
            int nTemp = 0;

            #region 左上
            nTemp = pading.Left;
            if (nTemp > 0)
            {
                path.AddArc(0, 0, nTemp, nTemp, 180, 90);
            }
            else
            {
                // When the value is zero both lines collapse onto the corner point itself, so this
                // corner stays square and the path still passes through it.
                path.AddLine(new Point(0, nTemp), new Point(0, 0));
                path.AddLine(new Point(0, 0), new Point(nTemp, 0));
            }
            #endregion //左上

            #region 右上
            nTemp = pading.Top;
            if (nTemp > 0)
            {
                // Top-right arc: its bounding box hugs the right edge and it sweeps from 270 to
                // 360 degrees, continuing the clockwise outline.
                path.AddArc(nWidth - nTemp, 0, nTemp, nTemp, 270, 90);
            }
            else
            {
                path.AddLine(new Point(nWidth - nTemp, 0), new Point(nWidth, 0));
                path.AddLine(new Point(nWidth, 0), new Point(nWidth, nTemp));
            }
            #endregion //右上

            #region 右下
            nTemp = pading.Right;
            if (nTemp > 0)
            {
                // Bottom-right arc sweeping from 0 to 90 degrees, then the bottom-left arc below
                // sweeps from 90 to 180 degrees.
                path.AddArc(nWidth - nTemp, nHeight - nTemp, nTemp, nTemp, 0, 90);
            }
            else
            {
                path.AddLine(new Point(nWidth, nHeight - nTemp), new Point(nWidth, nHeight));
                path.AddLine(new Point(nWidth, nHeight), new Point(nWidth - nTemp, nHeight));
            }
            #endregion

            #region 左下
            nTemp = pading.Bottom;
            if (nTemp > 0)
            {
                path.AddArc(0, nHeight - nTemp, nTemp, nTemp, 90, 90);
            }
            else
            {
                path.AddLine(new Point(nTemp, nHeight), new Point(0, nHeight));
                path.AddLine(new Point(0, nHeight), new Point(0, nHeight - nTemp));
            }
            #endregion

            // Closing the figure adds the left edge from the bottom-left corner back to the start
            // of the top-left arc.
            path.CloseFigure();

            return path;
        }
        /// <summary>
        /// 设置区域
        /// </summary>
        private void SetRegion()
        {
            // The path is kept for DrawFrame, and the Region built from it clips both painting and
            // mouse input to the rounded shape.
            m_pathRegion = GetRegionPath(m_padRegion, Width, Height);

            Region = new Region(m_pathRegion);
        }
        /// <summary>
        /// 设置状态及功能图片
        /// </summary>
        private void SetFunImg()
        {
            // Keeps the executable path up to and including its last backslash and appends the
            // Icons folder, so a program at \bin\app.exe looks in \bin\Icons\.
            string strExePath = System.Windows.Forms.Application.ExecutablePath;
            strExePath = strExePath.Substring(0, strExePath.LastIndexOf("\\") + 1);
            strExePath += "Icons\\";
            string strIcoName = strExePath + "ZALLENIXButtonGlassAdd.ico";
            // A missing file leaves that image null, and DrawImageFun then draws nothing for that
            // status. Image.FromFile keeps the file open for as long as the image lives.
            if (System.IO.File.Exists(strIcoName))
            {
                m_imgStatusAdd = Image.FromFile(strIcoName);
            }
            strIcoName = strExePath + "ZALLENIXButtonGlassDel.ico";
            if (System.IO.File.Exists(strIcoName))
            {
                m_imgStatusDel = Image.FromFile(strIcoName);
            }
            strIcoName = strExePath + "ZALLENIXButtonGlassLock.ico";
            if (System.IO.File.Exists(strIcoName))
            {
                m_imgStatusLock = Image.FromFile(strIcoName);
            }
            strIcoName = strExePath + "ZALLENIXButtonGlassNew.ico";
            if (System.IO.File.Exists(strIcoName))
            {
                m_imgStatusNew = Image.FromFile(strIcoName);
            }
            strIcoName = strExePath + "ZALLENIXButtonGlassRemove.ico";
            if (System.IO.File.Exists(strIcoName))
            {
                m_imgStatusRemove = Image.FromFile(strIcoName);
            }
        }
        /// <summary>
        /// 计算区域大小
        /// </summary>
        protected virtual void SetLocationSize()
        {
            // With both image and text hidden the rectangles keep their previous values; DrawImage
            // and DrawText return early in that case anyway.
            if ((m_bShowImage != true) && (m_bShowText != true))
            {
                return;
            }
            Rectangle rectClient = this.ClientRectangle;
            // This Graphics is used only for MeasureString and is disposed on each exit path
            // below.
            Graphics g = Graphics.FromHwnd(this.Handle);
            // 隐藏图片
            if ((m_bShowImage != true) || (m_imgMain == null))
            {
                // Without a visible image the text takes the whole client area inside the
                // control's Padding (not m_padRegion), and DrawText centres it there.
                m_rectText = new Rectangle(    Padding.Left,                                                   // X
                                                    Padding.Top,                                                    // Y
                                                    rectClient.Width - Padding.Left - Padding.Right,                // Width
                                                    rectClient.Height - Padding.Top - Padding.Bottom);              // Height
                g.Dispose();
                return;
            }
            // 临时保存计算Y坐标
            int nTempY = 0;
            // 宽度
            int nTempWidth = 0;
            // 高度
            int nTempHeight = 0;
            
            // 后台计算用
            SizeF sizeTempF = new SizeF(0, 0);
            int nTemp = 0;
            Size sizeDraw = new Size(0, 0);
            // 隐藏文字
            if (m_bShowText != true)
            {
                m_rectImg = new Rectangle(Padding.Top,                                              // X
                                                Padding.Left,                                       // Y
                                                rectClient.Width - Padding.Left - Padding.Right,    // Width
                                                rectClient.Height - Padding.Top - Padding.Bottom);  // Height
                
                // Image-only case: the image is fitted into the inset box keeping its aspect ratio
                // and then centred. Example: a 190x90 box and a 45x45 image scale by 2 to 90x90,
                // placed 50 pixels in from the left inset.
                sizeDraw = ZoomImage(m_rectImg.Width, m_rectImg.Height, m_imgMain.Width, m_imgMain.Height);

                m_rectImg = new Rectangle(Padding.Left + (m_rectImg.Width - sizeDraw.Width) / 2,
                                                    Padding.Top + (m_rectImg.Height - sizeDraw.Height) / 2,
                                                    sizeDraw.Width,
                                                    sizeDraw.Height);
            }
            #region 文字顶端
            else if (m_alignText == EnumTextAlign.Top)
            {
                // Text above the image: the text band starts at the client's top-left corner and
                // is the measured string height plus one pixel tall; the image gets what remains
                // below it after the gap m_nTextDiffImage. Example: client 200x100, zero Padding,
                // measured height 15.2 gives a 16-pixel band, the image box starts at y 18 and is
                // 82 tall.
                nTempWidth = rectClient.Width - Padding.Left - Padding.Right;
                nTempY = Padding.Top;
                // 文字区域
                sizeTempF = g.MeasureString(Text, Font);
                Convert.ToInt32(sizeTempF.Width);
                nTemp = Convert.ToInt32(sizeTempF.Height);
                nTemp += 1;
                m_rectText = new Rectangle(rectClient.Left, rectClient.Top,
                                                    nTempWidth, nTemp);
                nTempY += nTemp;
                // 设置区域差值
                nTempY += m_nTextDiffImage;
                nTempHeight = rectClient.Height - nTempY - Padding.Bottom;
                // When text and gap fill the whole height the image box is clamped to zero height,
                // and ZoomImage then returns a 0x0 size.
                if (nTempHeight < 0)
                {
                    nTempHeight = 0;
                }
                // 图片区域
                m_rectImg = new Rectangle(Padding.Left, nTempY, nTempWidth, nTempHeight);
                // 计算图片区域大小
                sizeDraw=ZoomImage(m_rectImg.Width,m_rectImg.Height,m_imgMain.Width,m_imgMain.Height);
                // 重计算文字区域及图片区域
                m_rectText = new Rectangle(m_rectText.Left, m_rectText.Top,
                                                     m_rectText.Width, m_rectText.Height + (m_rectImg.Height - sizeDraw.Height) / 2);
                // Any height the fitted image leaves unused is split: half is added to the text
                // band so the caption stays next to the image, and the image is centred in its
                // box. Example: a 200x50 image in a 200x82 box leaves 32; the band grows to 32 and
                // the image top moves to 34.
                m_rectImg = new Rectangle(m_rectImg.Left + (m_rectImg.Width - sizeDraw.Width) / 2,
                                                     m_rectImg.Top + (m_rectImg.Height - sizeDraw.Height) / 2,
                                                     sizeDraw.Width, sizeDraw.Height);
            }
            #endregion
            #region 文字底端
            else if (m_alignText == EnumTextAlign.Bottom)
            {
                nTempWidth = rectClient.Width - Padding.Left - Padding.Right;
                // Text below the image: nTempY accumulates from the bottom, so the band ends at
                // the bottom Padding and starts measured height plus one above it; the image box
                // then spans from Padding.Top down to the gap above the band.
                nTempY = Padding.Bottom;
                // 文字区域
                sizeTempF = g.MeasureString(Text, Font);
                Convert.ToInt32(sizeTempF.Width);
                nTemp = Convert.ToInt32(sizeTempF.Height);
                nTemp += 1;
                nTempY += nTemp;
                m_rectText = new Rectangle(Padding.Left, rectClient.Height - nTempY, nTempWidth, nTemp);
                // 设置区域差值
                nTempY += m_nTextDiffImage;
                nTempHeight = rectClient.Height - Padding.Top - nTempY;
                if (nTempHeight < 0)
                {
                    nTempHeight = 0;
                }
                // 图片区域
                m_rectImg = new Rectangle(Padding.Left, Padding.Top, nTempWidth, nTempHeight);
                // 计算图片区域大小
                sizeDraw = ZoomImage(m_rectImg.Width, m_rectImg.Height, m_imgMain.Width, m_imgMain.Height);
                // 重计算文字区域及图片区域
                                m_rectText = new Rectangle(m_rectText.Left, m_rectText.Top - (m_rectImg.Height - sizeDraw.Height) / 2,
                                                     m_rectText.Width, m_rectText.Height+(m_rectImg.Height-sizeDraw.Height) / 2);
                // The band moves up and grows by half the unused image height so its bottom edge
                // stays put. Example: client 200x100, text 16 tall, 200x50 image: the image box is
                // 82 tall, leftover 32, the band becomes y 68 height 32 and the image sits at y 16
                // to 66.
                m_rectImg = new Rectangle(m_rectImg.Left + (m_rectImg.Width - sizeDraw.Width) / 2,
                                                    m_rectImg.Top + (m_rectImg.Height - sizeDraw.Height) / 2,
                                                    sizeDraw.Width, sizeDraw.Height);
            }
            #endregion
            #region 文字左边
            else if (m_alignText == EnumTextAlign.Left)
            {
                // 计算可用区域
                sizeDraw = ZoomImage(rectClient.Width - Padding.Left - Padding.Right, rectClient.Height - Padding.Top - Padding.Bottom, m_imgMain.Width, m_imgMain.Height);
                // Text left of the image: the image is fitted to the whole inset area, pinned to
                // the right inset and centred vertically; the text gets the width left of it minus
                // the gap. Example: client 200x100, zero Padding, 45x45 image gives a 100x100
                // image at x 100 and a 98-wide text box.
                m_rectImg = new Rectangle(rectClient.Width - Padding.Right-sizeDraw.Width,
                                                    Padding.Top+(rectClient.Height-Padding.Top-Padding.Bottom-sizeDraw.Height)/2,
                                                    sizeDraw.Width,sizeDraw.Height);
                m_rectText = new Rectangle(Padding.Left, Padding.Top,
                                                     rectClient.Width - Padding.Left - Padding.Right-sizeDraw.Width-m_nTextDiffImage,
                                                     rectClient.Height - Padding.Top - Padding.Bottom);
                
            }
            #endregion
            #region 文字右边
            else if (m_alignText == EnumTextAlign.Right)
            {
                // 计算可用区域
                sizeDraw = ZoomImage(rectClient.Width - Padding.Left - Padding.Right, rectClient.Height - Padding.Top - Padding.Bottom, m_imgMain.Width, m_imgMain.Height);
                // Mirror of the left case: the fitted image is pinned to the left inset and the
                // text starts after it plus the gap.
                m_rectImg = new Rectangle(Padding.Left,
                                                    Padding.Top + (rectClient.Height - Padding.Top - Padding.Bottom - sizeDraw.Height) / 2,
                                                    sizeDraw.Width, sizeDraw.Height);
                m_rectText = new Rectangle(Padding.Left+sizeDraw.Width+m_nTextDiffImage, Padding.Top,
                                                     rectClient.Width - Padding.Left - Padding.Right - sizeDraw.Width-m_nTextDiffImage,
                                                     rectClient.Height - Padding.Top - Padding.Bottom);

            }
            #endregion
            #region 文字居中
            else if (m_alignText == EnumTextAlign.Center)
            {
                // Text and image share the whole inset area: the fitted image is centred in it and
                // DrawText centres the text over the image.
                m_rectText = new Rectangle(Padding.Left, Padding.Top,
                                                     rectClient.Width - Padding.Left - Padding.Right,
                                                     rectClient.Height - Padding.Top - Padding.Bottom);
                sizeDraw = ZoomImage(m_rectText.Width, m_rectText.Height, m_imgMain.Width, m_imgMain.Height);
                m_rectImg = new Rectangle(m_rectText.Left + (m_rectText.Width - sizeDraw.Width) / 2,
                                                    m_rectText.Top + (m_rectText.Height - sizeDraw.Height) / 2,
                                                    sizeDraw.Width, sizeDraw.Height);
            }
            #endregion

            // The function-icon rectangle is m_szStatusImgSize at y 0, with x equal to the fitted
            // image width minus the icon width in client coordinates; a 100-wide image puts it at
            // x 84. OnClick hit-tests this same rectangle, and the early returns above leave it
            // unchanged.
            m_rectStatusImg=new Rectangle(m_rectImg.Width-m_szStatusImgSize.Width,0,m_szStatusImgSize.Width,m_szStatusImgSize.Height);
            g.Dispose();
        }
        /// <summary>
        /// 等比,返回最大图片
        /// </summary>
        /// <param name="nWidth"></param>
        /// <param name="nHeight"></param>
        /// <param name="nWidthSrc"></param>
        /// <param name="nHeightSrc"></param>
        /// <returns></returns>
        protected Size ZoomImage(int nWidth, int nHeight, int nWidthSrc, int nHeightSrc)
        {
            // Each ratio says how much the source could grow in that direction; taking the smaller
            // one keeps both sides inside the box while keeping the aspect ratio. Decimal
            // arithmetic is used and Convert.ToInt32 rounds to the nearest integer. A zero source
            // width or height makes the decimal division throw.
            decimal nTempX = Convert.ToDecimal(nWidth) / Convert.ToDecimal(nWidthSrc);
            decimal nTempY = Convert.ToDecimal(nHeight) / Convert.ToDecimal(nHeightSrc);
            decimal nTemp = nTempX < nTempY ? nTempX : nTempY;
            int nX = Convert.ToInt32((decimal)nWidthSrc * nTemp);
            int nY = Convert.ToInt32((decimal)nHeightSrc * nTemp);
            return new Size(nX,nY);
        }
        /// <summary>
        /// 绘图-外框
        /// </summary>
        /// <param name="g"></param>
        private void DrawFrame(Graphics g)
        {
            // Drawn with the stored region path at m_nFrameWidth; OnPaint later draws a second,
            // semi-transparent outline over everything else when the frame is shown.
            if (m_bShowFrame)
            {
                g.DrawPath(new Pen(m_clrFrame, m_nFrameWidth), m_pathRegion);
            }
        }
        /// <summary>
        /// 绘图-状态按钮
        /// </summary>
        /// <param name="g"></param>
        private void DrawImageCtrl(Graphics g, EnumCtrlState status)
        {
            // The default overlay is the normal colour at m_nAlphaNormal, which starts at 0 and so
            // is invisible. Select falls back to it when m_bShowSelect is off. The alpha values
            // come from unchecked properties, and Color.FromArgb throws if one is outside 0 to
            // 255.
            Color clrTemp = Color.FromArgb(m_nAlphaNormal, m_clrNormal);
            switch (status)
            {
                case EnumCtrlState.Select:
                    if (m_bShowSelect)
                    {
                        clrTemp = Color.FromArgb(m_nAlphaSelect, m_clrSelect);
                    }
                    
                    break;
                case EnumCtrlState.Mouse:
                    clrTemp = Color.FromArgb(m_nAlphaMouse, m_clrMouse);
                    break;
                case EnumCtrlState.SelectMouse:
                    clrTemp = Color.FromArgb(m_nAlphaSelectMouse, m_clrSelectMouse);
                    break;
            }
            // The overlay fills the control's whole clipped Region and is painted before the image
            // and text, so it tints only what lies behind them.
            g.FillRegion(new SolidBrush(clrTemp), Region);
        }
        /// <summary>
        /// 绘图-状态及功能似图片
        /// </summary>
        /// <param name="g"></param>
        private void DrawImageFun(Graphics g, EnumFunStatus status)
        {
            // The function icon appears only when images are shown and a function status other
            // than Normal is set.
            if (m_bShowImage != true)
            {
                return;
            }
            if (status == EnumFunStatus.Normal)
            {
                return;
            }
            Image imgTemp=null;
            Rectangle rectTempSrc = new Rectangle();
            switch (status)
            {
                case EnumFunStatus.Locked:
                    imgTemp = m_imgStatusLock;
                    break;
                case EnumFunStatus.Add:
                    imgTemp = m_imgStatusAdd;
                    break;
                case EnumFunStatus.Del:
                    imgTemp = m_imgStatusDel;
                    break;
                case EnumFunStatus.Remove:
                    imgTemp = m_imgStatusRemove;
                    break;
                case EnumFunStatus.New:
                    imgTemp = m_imgStatusNew;
                    break;
            }
            if (imgTemp == null)
            {
                return;
            }
            rectTempSrc = new Rectangle(new Point(0, 0), imgTemp.Size);
            // The whole icon is scaled into m_rectStatusImg, so an icon of any size is drawn at
            // m_szStatusImgSize.
            g.DrawImage(imgTemp,m_rectStatusImg,rectTempSrc,GraphicsUnit.Pixel);
        }
        /// <summary>
        /// 绘图-图片
        /// </summary>
        /// <param name="g"></param>
        private void DrawImage(Graphics g)
        {
            if (m_bShowImage != true)
            {
                return;
            }
            if (m_imgMain == null)
            {
                return;
            }
            // The whole source image is scaled into m_rectImg as computed by SetLocationSize
            // earlier in the same paint.
            g.DrawImage(m_imgMain, m_rectImg, new Rectangle(new Point(0, 0), m_imgMain.Size), GraphicsUnit.Pixel);
        }
        /// <summary>
        /// 绘图-文字
        /// </summary>
        /// <param name="g"></param>
        protected virtual void DrawText(Graphics g)
        {
            if (m_bShowText != true)
            {
                return;
            }
            if (Text.Length == 0)
            {
                return;
            }
            StringFormat sfTemp = new StringFormat();
            // Alignments push the caption toward the image inside its band: Far vertically for
            // text above, Near for text below, Far horizontally for text on the left and Near for
            // text on the right; without an image it is centred in the full area.
            if ((m_bShowImage != true) || (m_imgMain == null))
            {
                sfTemp.Alignment = StringAlignment.Center;       // 水平
                sfTemp.LineAlignment = StringAlignment.Center;   // 垂直
            }
            else if (m_alignText == EnumTextAlign.Top)
            {
                sfTemp.Alignment = StringAlignment.Center;       // 水平
                sfTemp.LineAlignment = StringAlignment.Far;      // 垂直
            }
            else if (m_alignText == EnumTextAlign.Bottom)
            {
                sfTemp.Alignment = StringAlignment.Center;       // 水平
                sfTemp.LineAlignment = StringAlignment.Near;      // 垂直
            }
            else if (m_alignText == EnumTextAlign.Left)
            {
                sfTemp.Alignment = StringAlignment.Far;          // 水平
                sfTemp.LineAlignment = StringAlignment.Center;   // 垂直
            }
            else if (m_alignText == EnumTextAlign.Right)
            {
                sfTemp.Alignment = StringAlignment.Near;         // 水平
                sfTemp.LineAlignment = StringAlignment.Center;   // 垂直
            }
            else if (m_alignText == EnumTextAlign.Center)
            {
                sfTemp.Alignment = StringAlignment.Center;       // 水平
                sfTemp.LineAlignment = StringAlignment.Center;   // 垂直
            }
            g.DrawString(Text, Font, new SolidBrush(this.ForeColor), m_rectText, sfTemp);
        }
        #region 重载方法
        /// <summary>
        /// 绘图
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Order matters: layout first, then frame, overlay, function icon, image and text,
            // each painting over the earlier steps.
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // 高质量
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // 计算显示
            SetLocationSize();

            // 边线
            DrawFrame(g);
            // 状态
            DrawImageCtrl(g, m_statusCtrl);
            
            // 功能图标
            DrawImageFun(g, m_statusFun);

            // 图片
            DrawImage(g);
            // 文字
            DrawText(g);

            // A second outline at alpha 200 and width 2 is rebuilt from the current size and drawn
            // last, so it sits over the image and text edges.
            if(m_bShowFrame)
            {
                // 边线调色
                Color clrFrameTrans = Color.FromArgb(200, m_clrFrame);
                GraphicsPath pathRegion = GetRegionPath(m_padRegion, Width, Height);
                g.DrawPath(new Pen(clrFrameTrans, 2), pathRegion);
            }
        }
        /// <summary>
        /// 大小设置
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // Resizing rebuilds the path and clipping Region at once; the layout rectangles follow
            // at the next paint.
            base.OnResize(e);
            // 设置区域
            SetRegion();
        }
        /// <summary>
        /// 鼠标Over
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            // Normal becomes Mouse and Select becomes SelectMouse; if a mouse state is already set
            // the method returns without repainting. Invalidate(false) repaints this control only,
            // not child controls.
            base.OnMouseEnter(e);
            // 调整状态
            if(m_statusCtrl==EnumCtrlState.Mouse ||
                    m_statusCtrl==EnumCtrlState.SelectMouse)
            {
                return;
            }
            if (m_statusCtrl == EnumCtrlState.Normal)
            {
                m_statusCtrl = EnumCtrlState.Mouse;
            }
            else if (m_statusCtrl == EnumCtrlState.Select)
            {
                m_statusCtrl = EnumCtrlState.SelectMouse;
            }
            Invalidate(false);
        }
        /// <summary>
        /// 鼠标Leave
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Reverses OnMouseEnter: the mouse flag is dropped while any selection is kept, and
            // the control is always repainted.
            base.OnMouseLeave(e);
            // 调整状态
            if (m_statusCtrl == EnumCtrlState.Mouse)
            {
                m_statusCtrl = EnumCtrlState.Normal;
            }
            else if (m_statusCtrl == EnumCtrlState.SelectMouse)
            {
                m_statusCtrl = EnumCtrlState.Select;
            }
            Invalidate(false);
        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A left press goes straight to SelectMouse from any state unless selection display is
            // off. None of these handlers clears the selection on release; leaving turns
            // SelectMouse into Select, and only SetSelect(false) returns the state to Normal.
            base.OnMouseDown(e);
            // 左键按下
            if (e.Button == MouseButtons.Left)
            {
                if (!m_bShowSelect)
                {
                    return;
                }
                m_statusCtrl = EnumCtrlState.SelectMouse;
                Invalidate(false);
            }
        }
        /// <summary>
        /// 鼠标点击
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // The click location is compared with m_rectStatusImg from the last layout; a hit
            // while a function status is set raises FunClick and skips base.OnClick, so Click is
            // not raised for it.
            MouseEventArgs meTemp = (MouseEventArgs)e;
            // 功能图标按钮
            if ((m_statusFun != EnumFunStatus.Normal) &&
                    (m_rectStatusImg.Contains(meTemp.Location)))
            {
                if (FunClick != null)
                {
                    FunClick(this, e);
                }
                return;
            }
            // 其他
            base.OnClick(e);
        }
        #endregion

        #region 属性
        /// <summary>
        /// (H)显示图像
        /// </summary>
        public bool HTShowImage
        {
            // These setters only store the value; the change shows at the next paint, when
            // SetLocationSize and the Draw methods read it.
            set {m_bShowImage=value;}
            get{return m_bShowImage;}
        }
        /// <summary>
        /// (H)图像
        /// </summary>
        public Image HTImage
        {
            set {m_imgMain=value;}
            get{return m_imgMain;}
        }
        /// <summary>
        /// (H)填充设置
        /// </summary>
        public Padding HTRegionPad
        {
            // Unlike the other setters this one rebuilds the path and clipping Region immediately.
            set { m_padRegion = value;SetRegion(); }
            get { return m_padRegion; }
        }
        /// <summary>
        /// (H)是否显示外框
        /// </summary>
        public bool HTShowFrame
        {
            set { m_bShowFrame = value; }
            get { return m_bShowFrame; }
        }
        /// <summary>
        /// (H)外框颜色
        /// </summary>
        public Color HTColorFrame
        {
            set { m_clrFrame = value; }
            get { return m_clrFrame; }
        }
        /// <summary>
        /// (H)是否显示文字
        /// </summary>
        public bool HTShowText
        {
            set {m_bShowText=value;}
            get{return m_bShowText;}
        }
        /// <summary>
        /// (H)文字位置
        /// </summary>
        public EnumTextAlign HTTextAlign
        {
            set {m_alignText=value;}
            get{return m_alignText;}
        }
        /// <summary>
        /// (H)图形与文字设置时差值
        /// </summary>
        public float HTTextDiffImage
        {
            // Designers set it as a float (5F); the layout works in whole pixels.
            set {m_nTextDiffImage=Convert.ToInt32(value);}
            // Rounded to whole pixels when set, so the getter returns an integral value.
            get{return m_nTextDiffImage;}
        }
        /// <summary>
        /// (H) 是否显示选中状态框
        /// </summary>
        public bool HTShowSelect
        {
            set { m_bShowSelect = value; }
            get { return m_bShowSelect; }
        }

        /// <summary>
        /// (H)Alpha（普通）
        /// </summary>
        public int HTAlphaNormal
        {
            set { m_nAlphaNormal = value; }
            get { return m_nAlphaNormal; }
        }
        /// <summary>
        /// (H)颜色（普通）
        /// </summary>
        public Color HTColorNormal
        {
            set { m_clrNormal = value; }
            get { return m_clrNormal; }
        }
        /// <summary>
        /// (H)Alpha（选择）
        /// </summary>
        public int HTAlphaSelect
        {
            set { m_nAlphaSelect = value; }
            get { return m_nAlphaSelect; }
        }
        /// <summary>
        /// (H)颜色（选择）
        /// </summary>
        public Color HTColorSelect
        {
            set { m_clrSelect = value; }
            get { return m_clrSelect; }
        }
        /// <summary>
        /// (H)Alpha（鼠标）
        /// </summary>
        public int HTAlphaMouse
        {
            set { m_nAlphaMouse = value; }
            get { return m_nAlphaMouse; }
        }
        /// <summary>
        /// (H)颜色（鼠标）
        /// </summary>
        public Color HTColorMouse
        {
            set { m_clrMouse = value; }
            get { return m_clrMouse; }
        }
        /// <summary>
        /// (H)Alpha（鼠标与选择）
        /// </summary>
        public int HTAlphaSelectMouse
        {
            set { m_nAlphaSelectMouse = value; }
            get { return m_nAlphaSelectMouse; }
        }
        /// <summary>
        /// (H)颜色（鼠标与选择）
        /// </summary>
        public Color HTColorSelectMouse
        {
            set { m_clrSelectMouse = value; }
            get { return m_clrSelectMouse; }
        }
        /// <summary>
        /// (H)系统ID
        /// </summary>
        public string HTSysID
        {
            set { m_strSysID = value; }
            get { return m_strSysID; }
        }
        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="bValue"></param>
        public void SetSelect(bool bValue)
        {
            // Replaces the state outright, dropping any mouse flag, so with the pointer over the
            // control the hover tint returns only after the next mouse enter.
            if (bValue)
            {
                m_statusCtrl = EnumCtrlState.Select;
            }
            else
            {
                m_statusCtrl = EnumCtrlState.Normal;
            }
            this.Invalidate();
        }
        #endregion
    }
}
