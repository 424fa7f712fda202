/*
 * Hosts a list of HTButtonGlass buttons inside a scrollable user control and places them by one of
 * five layouts. AddButton creates each button, copies the panel's current style fields onto it and
 * wires its Click and DoubleClick. It then stores the button and a grid point in two parallel
 * lists, adds it as a child and reruns the layout. ResetButtonLocation reads three view flags to
 * choose a layout; each layout sets every button's Location, subtracts the scroll offset and
 * records the content extent. Resizing reruns the layout, and button clicks update the selection
 * and raise ItemClick or ItemDoubleClick.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 玻璃效果按钮列表容器。
    /// </summary>
    public partial class HTButtonPanel : UserControl
    {
        #region 变量

        /// <summary>
        /// Each alpha value pairs with the colour next to it. AddButton copies both unchanged onto
        /// the matching HTAlpha* and HTColor* properties of every new button.
        /// </summary>
        private Color m_clrButtonNormal = Color.White;
        private int m_nButtonAlphaNormal = 0;

        private int m_nButtonAlphaSelect = 48;
        private Color m_clrButtonSelect = Color.White;

        private int m_nButtonAlphaMouse = 64;
        private Color m_clrButtonMouse = Color.White;

        private int m_nButtonAlphaSelectMouse = 80;
        private Color m_clrButtonSelectMouse = Color.White;

        private Color m_clrButtonFrame = SystemColors.ControlDarkDark;
        /// <summary>
        /// Setting All gives the same value, 5, to every side of the padding.
        /// </summary>
        private Padding m_padButtonRegion = new Padding{ All = 5 };

        private bool m_bButtonShowSelect = true;
        private bool m_bButtonShowFrame = false;
        private bool m_bButtonShowImage = true;
        private bool m_bButtonShowText = true;

        private HTButtonGlass.EnumTextAlign m_alignButtonText = HTButtonGlass.EnumTextAlign.Bottom;
        private int m_nButtonTextDiffImage = 10;

        private Image m_imgButtonMain = null;

        /// <summary>
        /// These three flags choose among the five layouts in ResetButtonLocation. m_bArrView is
        /// read only when m_bSingleView is false.
        /// </summary>
        private bool m_bSingleView = true;              // 单一显示视图
        private bool m_bRowView = true;                 // 横向
        private bool m_bArrView = true;                 // 排列显示

        private int m_nRowItemCount = 1;                // 横向视为行固定值下全部按钮要排为几列（横行）
        private int m_nRowItemShowCount = 1;            // 横向视为行固定值下面可显示的项数（横行）
        private int m_nColItemCount = 1;                // 横向视为列固定值下全部按钮要排为几行（竖列）
        private int m_nColItemShowCount = 1;            // 横向视为列固定值下面可显示的项数（竖列）

        /// <summary>
        /// One layout step is a button dimension plus the gap; the defaults give 110. Each layout
        /// also adds half the gap (5) as a leading margin.
        /// </summary>
        private Size m_szButtonSize = new Size(100, 100);    // 每个按钮的宽高
        private int m_nButtonDiff = 10;        // 每个按钮的宽度间隔

        /// <summary>
        /// The layout methods set these to the content's full width or height. Adding back the
        /// scrolled distance measures it from the unscrolled origin.
        /// </summary>
        private int m_nShowWidth = 0;
        private int m_nShowHeight = 0;
        /// <summary>
        /// Scroll offsets are counted in whole layout steps, not pixels. Each layout multiplies
        /// them by the step before subtracting.
        /// </summary>
        private int m_nScrollX = 0;
        private int m_nScrollY = 0;

        /// <summary>
        /// Entry i of m_listButtonLoction belongs to entry i of m_listButton, so add, remove and
        /// clear all change both lists together.
        /// </summary>
        private List<HTButtonGlass> m_listButton = new List<HTButtonGlass>();
        private List<Point> m_listButtonLoction = new List<Point>(); // 在选择单一视图下记录按钮在多少行多少列
        /// <summary>
        /// ButtonClick sets this to the button clicked last.
        /// </summary>
        private HTButtonGlass m_buttonCurr = null;

        #endregion

        #region 属性 事件

        /// <summary>
        /// 当前按钮。
        /// </summary>
        public HTButtonGlass CurrButton
        {
            get { return m_buttonCurr; }
            set { m_buttonCurr = value; }
        }

        /// <summary>
        /// 按钮点击事件。
        /// </summary>
        public event HTButtonGlassListItemClickedEventHandler ItemClick;

        /// <summary>
        /// 按钮双击事件。
        /// </summary>
        public event HTButtonGlassListItemDoubleClickedEventHandler ItemDoubleClick;

        #endregion

        #region 构造

        /// <summary>
        /// 玻璃效果按钮列表容器。
        /// </summary>
        public HTButtonPanel()
        {
            // InitializeComponent hooks Resize to HTButtonPanel_Resize, so every size change
            // repositions the buttons.
            InitializeComponent();
        }

        #endregion

        #region 方法

        /// <summary>
        /// 初始化。
        /// </summary>
        private void Init()
        {
        }

        /// <summary>
        /// 重新设置按钮的位置。
        /// </summary>
        private void ResetButtonLocation()
        {
            // Single view uses m_bRowView to pick a one-line strip. Otherwise, arranged view wraps
            // buttons by list order, and the remaining case uses each button's stored grid point.
            if (m_bSingleView)
            {
                if (m_bRowView)
                {
                    ResetButtonLocation_SingleRow();
                }
                else
                {
                    ResetButtonLocation_SingleCol();
                }
            }
            else
            {
                if (m_bArrView)
                {
                    if (m_bRowView)
                    {
                        ResetButtonLocation_ArrRow();
                    }
                    else
                    {
                        ResetButtonLocation_ArrCol();
                    }

                }
                else
                {
                    ResetButtonLocation_Sec();
                }
            }
        }

        /// <summary>
        /// 重新设置按钮的位置。
        /// 顺序：单一、按钮横向、从左到右排序、按横行显示
        /// </summary>
        private void ResetButtonLocation_SingleRow()
        {
            // In this method nX holds the top coordinate and nY the left one, which is why Point
            // is built as (nY, nX).
            int nX = 0;
            int nY = 0;
            int nEnd = 0;

            int nScrollX = m_nScrollX * (m_szButtonSize.Width + m_nButtonDiff);

            // Centres the strip vertically. With a Height of 267 and 100-high buttons, every top
            // is 83; a panel shorter than a button gives a negative top.
            nX = (Height - m_szButtonSize.Height) / 2;

            int nIndex = 0;
            foreach (HTButtonGlass obj in m_listButton)
            {
                // Index 2 with the default size and gap: 2 * 110 + 5 = 225 pixels from the left
                // before scrolling.
                nY = (nIndex * (m_szButtonSize.Width + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nY -= nScrollX;

                obj.Location = new Point(nY, nX);

                if (obj.Right > nEnd)
                {
                    nEnd = obj.Right;
                }

                nIndex++;
            }

            // Three buttons end at a right edge of 325. Adding the trailing half gap gives 330,
            // and the scrolled distance is added back below.
            nEnd += m_nButtonDiff / 2;

            m_nShowWidth = nEnd + nScrollX;

            this.Invalidate();
        }

        /// <summary>
        /// 重新设置按钮的位置。
        /// 顺序：单一、按钮横向、从上到下排序、按横行显示
        /// </summary>
        private void ResetButtonLocation_SingleCol()
        {
            int nX = 0;
            int nY = 0;
            int nEnd = 0;

            // Mirrors the single-row layout on the other axis: buttons are centred horizontally
            // and stacked downward by index.
            int nScrollY = m_nScrollY * (m_szButtonSize.Height + m_nButtonDiff);

            nY = (Width - m_szButtonSize.Width) / 2;

            int nIndex = 0;
            foreach (HTButtonGlass obj in m_listButton)
            {
                nX = (nIndex * (m_szButtonSize.Height + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nX -= nScrollY;

                obj.Location = new Point(nY, nX);

                if (obj.Bottom > nEnd)
                {
                    nEnd = obj.Bottom;
                }

                nIndex++;
            }

            nEnd += m_nButtonDiff / 2;

            // Only the height is recorded here; m_nShowWidth keeps whatever an earlier layout left
            // in it.
            m_nShowHeight = nEnd + nScrollY;

            this.Invalidate();
        }

        /// <summary>
        /// 重新设置按钮的位置。
        /// 顺序：排列成组、按钮横向、从上到下排序、按横行显示
        /// </summary>
        private void ResetButtonLocation_ArrRow()
        {
            int nX = 0;
            int nY = 0;
            int nEnd = 0;

            int nScrollX = m_nScrollX * (m_szButtonSize.Width + m_nButtonDiff);

            // Counts how many buttons fit in one row; a Width of 417 gives 417 / 110 = 3. The zero
            // guard prevents division by zero when the panel is narrower than one step, putting
            // one button per row.
            int nRow = Width / (m_szButtonSize.Width + m_nButtonDiff);
            if (nRow == 0)
            {
                nRow = 1;
            }

            HTButtonGlass obj = null;
            for (int nIndex = 0; nIndex < m_listButton.Count; nIndex++)
            {
                obj = m_listButton[nIndex];

                // With 3 per row, index 4 lands in row 1 (4 / 3) and column 1 (4 % 3), so it is
                // placed 115 from the top and 115 from the left.
                nX = ((nIndex / nRow) * (m_szButtonSize.Height + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nY = ((nIndex % nRow) * (m_szButtonSize.Width + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nY -= nScrollX;
                
                obj.Location = new Point(nY, nX);

                // Only the right edge is tracked, so m_nShowWidth is the widest row and the height
                // is not recorded.
                if (obj.Right > nEnd)
                {
                    nEnd = obj.Right;
                }
            }

            nEnd += m_nButtonDiff / 2;

            m_nShowWidth = nEnd + nScrollX;

            this.Invalidate();
        }

        /// <summary>
        /// 重新设置按钮的位置。
        /// 顺序：排列成组、按钮纵向、从左往右排序、按横行显示
        /// </summary>
        private void ResetButtonLocation_ArrCol()
        {
            int nX = 0;
            int nY = 0;
            int nEnd = 0;

            int nScrollY = m_nScrollY * (m_szButtonSize.Height + m_nButtonDiff);

            // Counts how many buttons fit in one column; a Height of 267 gives 2. The guard keeps
            // at least one button per column.
            int ncol = Height / (m_szButtonSize.Height + m_nButtonDiff);
            if (ncol == 0)
            {
                ncol = 1;
            }

            HTButtonGlass obj = null;
            for (int nIndex = 0; nIndex < m_listButton.Count; nIndex++)
            {
                obj = m_listButton[nIndex];

                // With 2 per column, index 3 sits in row 1 (3 % 2) and column 1 (3 / 2), at top
                // 115 and left 115.
                nX = ((nIndex % ncol) * (m_szButtonSize.Height + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nY = ((nIndex / ncol) * (m_szButtonSize.Width + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nX -= nScrollY;

                obj.Location = new Point(nY, nX);

                if (obj.Bottom > nEnd)
                {
                    nEnd = obj.Bottom;
                }
            }

            nEnd += m_nButtonDiff / 2;

            m_nShowHeight = nEnd + nScrollY;

            this.Invalidate();
        }

        /// <summary>
        /// 重新设置按钮的位置。
        /// 顺序：指定行列、按钮横向、从上到下排序、按横行显示
        /// </summary>
        private void ResetButtonLocation_Sec()
        {
            int nX = 0;
            int nY = 0;
            int nEndX = 0;
            int nEndY = 0;

            int nScrollX = m_nScrollX * (m_szButtonSize.Width + m_nButtonDiff);
            int nScrollY = m_nScrollY * (m_szButtonSize.Height + m_nButtonDiff);

            HTButtonGlass obj = null;
            Point ptLocation = new Point(0, 0);
            for (int nIndex = 0; nIndex < m_listButton.Count; nIndex++)
            {
                obj = m_listButton[nIndex];
                // The stored point's X is the column and its Y the row. Two buttons given the same
                // point are placed on top of each other.
                ptLocation = m_listButtonLoction[nIndex];

                // A stored point of (2, 1) gives left 2 * 110 + 5 = 225 and top 1 * 110 + 5 = 115
                // before scrolling.
                nY = (ptLocation.X * (m_szButtonSize.Width + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nX = (ptLocation.Y * (m_szButtonSize.Height + m_nButtonDiff)) + (m_nButtonDiff / 2);
                nX -= nScrollY;
                nY -= nScrollX;

                obj.Location = new Point(nY, nX);

                if (obj.Bottom > nEndY)
                {
                    nEndY = obj.Bottom;
                }
                if (obj.Right > nEndX)
                {
                    nEndX = obj.Right;
                }
            }

            // Both extents are recorded because this layout can grow in either direction.
            nEndY += m_nButtonDiff / 2;
            nEndX += m_nButtonDiff / 2;

            m_nShowWidth = nEndX + nScrollX;
            m_nShowHeight = nEndY + nScrollY;

            this.Invalidate();
        }

        /// <summary>
        /// 按钮点击事件。
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            // The handler is attached only to buttons built in AddButton, so the sender is always
            // an HTButtonGlass.
            HTButtonGlass buttonGlass = (HTButtonGlass)sender;

            // Deselects every other button by HTSysID, leaving the clicked button's own state to
            // the button. A button whose ID matches the clicked one is not cleared either.
            if (m_bButtonShowSelect == true)
            {
                foreach (HTButtonGlass obj in m_listButton)
                {
                    if (obj.HTSysID != buttonGlass.HTSysID)
                    {
                        obj.SetSelect(false);
                    }
                }
            }

            m_buttonCurr = buttonGlass;

            // The null check skips raising the event when nothing is subscribed.
            if (ItemClick != null)
            {
                ItemClick(this, new HTButtonGlassListItemClickedEventArgs(buttonGlass));
            }
        }

        /// <summary>
        /// 按钮双击事件。
        /// </summary>
        private void ButtonDoubleClick(object sender, EventArgs e)
        {
            HTButtonGlass buttonGlass = (HTButtonGlass)sender;

            if (ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new HTButtonGlassListItemClickedEventArgs(buttonGlass));
            }
        }

        /// <summary>
        /// 添加按钮，横向添加、顺序添加。
        /// </summary>
        /// <param name="strSysID">参数</param>
        /// <param name="strText">显示文字</param>
        /// <returns>玻璃效果按钮</returns>
        public HTButtonGlass AddButton(string strSysID, string strText)
        {
            Point ptLocation;

            // In row view the new button takes column Count and row 0; otherwise it takes column 0
            // and row Count. The stored point is used only by the grid-point layout.
            if (m_bRowView)
            {
                ptLocation = new Point(m_listButton.Count, 0);
            }
            else
            {
                ptLocation = new Point(0, m_listButton.Count);
            }

            return AddButton(strSysID, strText, null, ptLocation.X, ptLocation.Y);
        }

        /// <summary>
        /// 添加按钮，横向添加、顺序添加。
        /// </summary>
        /// <param name="strSysID">参数</param>
        /// <param name="imgMain">图片</param>
        /// <returns>玻璃效果按钮</returns>
        public HTButtonGlass AddButton(string strSysID, Image imgMain)
        {
            Point ptLocation;

            if (m_bRowView)
            {
                ptLocation = new Point(m_listButton.Count, 0);
            }
            else
            {
                ptLocation = new Point(0, m_listButton.Count);
            }

            return AddButton(strSysID, "", imgMain, ptLocation.X, ptLocation.Y);
        }

        /// <summary>
        /// 添加按钮。
        /// </summary>
        /// <param name="strSysID">参数</param>
        /// <param name="strText">显示文字</param>
        /// <param name="imgMain">图片</param>
        /// <param name="nX">水平方向排序</param>
        /// <param name="nY">垂直方向排序</param>
        /// <returns>玻璃效果按钮</returns>
        /// <remarks>指定顺序添加忽略水平方向排序</remarks>
        public HTButtonGlass AddButton(string strSysID, string strText, Image imgMain, int nX = 0, int nY = 0)
        {
            // The button takes a snapshot of the panel's style fields. Changing a panel style
            // property later does not reach buttons that already exist.
            HTButtonGlass buttonAdd = new HTButtonGlass();

            buttonAdd.HTAlphaNormal = m_nButtonAlphaNormal;
            buttonAdd.HTColorNormal = m_clrButtonNormal;

            buttonAdd.HTAlphaMouse = m_nButtonAlphaMouse;
            buttonAdd.HTColorMouse = m_clrButtonMouse;

            buttonAdd.HTAlphaSelect = m_nButtonAlphaSelect;
            buttonAdd.HTColorSelect = m_clrButtonSelect;

            buttonAdd.HTAlphaSelectMouse = m_nButtonAlphaSelectMouse;
            buttonAdd.HTColorSelectMouse = m_clrButtonSelectMouse;

            buttonAdd.HTColorFrame = m_clrButtonFrame;
            buttonAdd.HTRegionPad = m_padButtonRegion;

            buttonAdd.HTShowFrame = m_bButtonShowFrame;
            buttonAdd.HTShowImage = m_bButtonShowImage;
            buttonAdd.HTShowSelect = m_bButtonShowSelect;
            buttonAdd.HTShowText = m_bButtonShowText;

            buttonAdd.HTTextAlign = m_alignButtonText;
            buttonAdd.HTTextDiffImage = m_nButtonTextDiffImage;

            buttonAdd.Size = m_szButtonSize;
            // The new button takes the panel's Font and ForeColor at the moment it is added.
            buttonAdd.Font = this.Font;
            buttonAdd.ForeColor = this.ForeColor;
            // These handlers route the button's clicks into the panel's selection and events.
            buttonAdd.Click +=new EventHandler(ButtonClick);
            buttonAdd.DoubleClick += new EventHandler(ButtonDoubleClick);

            buttonAdd.HTSysID = strSysID;
            buttonAdd.Text = strText;
            buttonAdd.HTImage = imgMain;

            // The button and its grid point are appended together so their indices stay matched.
            // Controls.Add then makes the button a visible child before the layout pass.
            m_listButton.Add(buttonAdd);
            m_listButtonLoction.Add(new Point(nX, nY));

            this.Controls.Add(buttonAdd);

            // 重新计算项的位置
            ResetButtonLocation();

            return buttonAdd;
        }

        /// <summary>
        /// 清除全部按钮。
        /// </summary>
        public void ClearButton()
        {
            // Disposes every button and empties both lists. No layout pass or repaint runs here.
            for (int nIndex = 0; nIndex < m_listButton.Count; nIndex++)
            {
                m_listButton[nIndex].Dispose();
            }
            m_listButton.Clear();
            m_listButtonLoction.Clear();
        }

        /// <summary>
        /// 删除按钮。
        /// </summary>
        /// <param name="strSysID">参数</param>
        public void RemoveButton(string strSysID)
        {
            // Only the first button with a matching HTSysID is removed. Its point is removed
            // first, using IndexOf while the button is still in the list, to keep the lists
            // matched. The break leaves the foreach right after the list changes, since a List
            // modified during enumeration would throw on the next step.
            foreach (HTButtonGlass obj in m_listButton)
            {
                if (obj.HTSysID == strSysID)
                {
                    m_listButtonLoction.RemoveAt(m_listButton.IndexOf(obj));
                    m_listButton.Remove(obj);
                    obj.Dispose();
                    break;
                }
            }

            // The layout runs even when no ID matched.
            ResetButtonLocation();
        }

        /// <summary>
        /// 选择按钮。
        /// </summary>
        public void SelectButton(int nIndex)
        {
            // ItemClick is raised for the chosen index even when selection display is off. An
            // index outside the list selects nothing and raises no event, but all buttons are
            // still deselected when selection display is on.
            HTButtonGlass obj = null;
            for (int nIndexB = 0; nIndexB < m_listButton.Count; nIndexB++)
            {
                obj = m_listButton[nIndexB];
                if (nIndex == nIndexB)
                {
                    if (m_bButtonShowSelect == true)
                    {
                        obj.SetSelect(true);
                    }

                    if(ItemClick!=null)
                    {
                        ItemClick(this, new HTButtonGlassListItemClickedEventArgs(obj));
                    }
                }
                else
                {
                    if (m_bButtonShowSelect == true)
                    {
                        obj.SetSelect(false);
                    }
                }
            }
        }

        #endregion

        #region 属性

        // 按钮图片

        /// <summary>
        /// 是否显示图片。
        /// </summary>
        public bool HTButtonShowImage
        {
            // Like the other style properties below, this setter only stores the value. AddButton
            // applies it to buttons created afterwards.
            get { return m_bButtonShowImage; }
            set { m_bButtonShowImage = value; }
        }

        /// <summary>
        /// 图片。
        /// </summary>
        public Image HTButtonImage
        {
            get { return m_imgButtonMain; }
            set { m_imgButtonMain = value; }
        }

        // 按钮区域边距

        /// <summary>
        /// 区域边距。
        /// </summary>
        public Padding HTButtonRegionPad
        {
            get { return m_padButtonRegion; }
            set { m_padButtonRegion = value; }
        }

        // 按钮边框

        /// <summary>
        /// 是否显示边框。
        /// </summary>
        public bool HTButtonShowFrame
        {
            get { return m_bButtonShowFrame; }
            set { m_bButtonShowFrame = value; }
        }

        /// <summary>
        /// 边框颜色。
        /// </summary>
        public Color HTButtonColorFrame
        {
            get { return m_clrButtonFrame; }
            set { m_clrButtonFrame = value; }
        }

        // 按钮文本

        /// <summary>
        /// 是否显示文本。
        /// </summary>
        public bool HTButtonShowText
        {
            get { return m_bButtonShowText; }
            set { m_bButtonShowText = value; }
        }

        /// <summary>
        /// 文本对齐方式。
        /// </summary>
        public HTButtonGlass.EnumTextAlign HTButtonTextAlign
        {
            get { return m_alignButtonText; }
            set { m_alignButtonText = value; }
        }

        /// <summary>
        /// 文本与图片的距离。
        /// </summary>
        public int HTButtonTextDiffImage
        {
            get { return m_nButtonTextDiffImage; }
            set { m_nButtonTextDiffImage = value; }
        }

        // 按钮效果

        /// <summary>
        /// 是否显示选中效果。
        /// </summary>
        public bool HTButtonShowSelect
        {
            get { return m_bButtonShowSelect; }
            set { m_bButtonShowSelect = value; }
        }

        // 普通背景

        /// <summary>
        /// 背景透明度。
        /// </summary>
        public int HTButtonAlphaNormal
        {
            get { return m_nButtonAlphaNormal; }
            set
            {
                m_nButtonAlphaNormal = value;
            }
        }

        /// <summary>
        /// 背景颜色。
        /// </summary>
        public Color HTButtonColorNormal
        {
            get { return m_clrButtonNormal; }
            set
            {
                m_clrButtonNormal = value;
            }
        }

        // 选中背景

        /// <summary>
        /// 背景透明度。
        /// </summary>
        public int HTButtonAlphaSelect
        {
            get { return m_nButtonAlphaSelect; }
            set
            {
                m_nButtonAlphaSelect = value;
            }
        }

        /// <summary>
        /// 背景颜色。
        /// </summary>
        public Color HTButtonColorSelect
        {
            get { return m_clrButtonSelect; }
            set
            {
                m_clrButtonSelect = value;
            }
        }

        // 悬浮背景

        /// <summary>
        /// 背景透明度。
        /// </summary>
        public int HTButtonAlphaMouse
        {
            get { return m_nButtonAlphaMouse; }
            set
            {
                m_nButtonAlphaMouse = value;
            }
        }

        /// <summary>
        /// 背景颜色。
        /// </summary>
        public Color HTButtonColorMouse
        {
            get { return m_clrButtonMouse; }
            set
            {
                m_clrButtonMouse = value;
            }
        }

        // 选中悬浮背景

        /// <summary>
        /// 背景透明度。
        /// </summary>
        public int HTButtonAlphaSelectMouse
        {
            get { return m_nButtonAlphaSelectMouse; }
            set
            {
                m_nButtonAlphaSelectMouse = value;
            }
        }

        /// <summary>
        /// 背景颜色。
        /// </summary>
        public Color HTButtonColorSelectMouse
        {
            get { return m_clrButtonSelectMouse; }
            set
            {
                m_clrButtonSelectMouse = value;
            }
        }

        // 按钮宽高

        /// <summary>
        /// 按钮宽高。
        /// </summary>
        public Size HTButtonSize
        {
            // Existing buttons keep their Size, but the next layout pass uses the new value as its
            // step for every button. Resize, AddButton and RemoveButton all start that pass.
            get { return m_szButtonSize; }
            set
            {
                m_szButtonSize = value;
            }
        }

        // 按钮间隔

        /// <summary>
        /// 按钮间隔。
        /// </summary>
        public int HTButtonDiff
        {
            get { return m_nButtonDiff; }
            set
            {
                m_nButtonDiff = value;
            }
        }

        // 按钮列表
        /// <summary>
        /// 按钮列表。
        /// </summary>
        public List<HTButtonGlass> HTButtonList
        {
            // Returns the internal list itself. Changes made through it are not mirrored in
            // m_listButtonLoction or Controls.
            get { return m_listButton; }
        }

        /// <summary>
        /// 单一视图。
        /// </summary>
        public bool HTViewSingle
        {
            // The view flags trigger no layout by themselves; they take effect on the next resize,
            // add or remove.
            get { return m_bSingleView; }
            set { m_bSingleView = value; }
        }

        /// <summary>
        /// 横向显示视图。
        /// </summary>
        public bool HTViewRow
        {
            get { return m_bRowView; }
            set { m_bRowView = value; }
        }

        /// <summary>
        /// 排列成组的视图。
        /// </summary>
        public bool HTViewArr
        {
            get { return m_bArrView; }
            set { m_bArrView = value; }
        }

        #endregion

        /// <summary>
        /// 大小变化。
        /// </summary>
        private void HTButtonPanel_Resize(object sender, EventArgs e)
        {
            // Repositions every button for the new client size, for example the per-row count in
            // the arranged-row layout.
            ResetButtonLocation();
        }
    }
}
