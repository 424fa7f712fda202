/*
 * Builds a horizontal strip of HTButtonGlass buttons inside a panel. The private style fields are
 * copied onto each button once, when AddButton creates it, so the properties below only affect
 * buttons added afterwards. Buttons are placed left to right starting at Margin.Left and centred
 * vertically, one button width plus the gap apart. AddButton positions only the new last button,
 * while RemoveButton re-places all of them. Every button's Click goes through ButtonClick, which
 * clears the selection on the other buttons and then raises ItemClick with the clicked button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MIROVIA.Controls {
    ///<summary>
    /// Glass 风格按钮列表
    ///<summary>
    public partial class HTButtonGlassList:HTPanel {
        /// <summary>
        /// 点击了任意项
        /// </summary>
        public event HTButtonGlassListItemClickedEventHandler ItemClick;

        /// <summary>
        /// Normal 绘制透明值
        /// </summary>
        private Int32 m_nButtonAlphaNormal;
        /// <summary>
        /// Normal 绘制颜色
        /// </summary>
        private Color m_clrButtonNormal = Color.White;

        /// <summary>
        /// Select 绘制透明值
        /// </summary>
        private Int32 m_nButtonAlphaSelect = 48;
        /// <summary>
        /// Select 绘制颜色
        /// </summary>
        private Color m_clrButtonSelect = Color.White;

        /// <summary>
        /// Mouse 绘制透明值
        /// </summary>
        private Int32 m_nButtonAlphaMouse = 64;
        /// <summary>
        /// Mouse 绘制颜色
        /// </summary>
        private Color m_clrButtonMouse = Color.White;

        /// <summary>
        /// SelectMouse 绘制透明值
        /// </summary>
        private Int32 m_nButtonAlphaSelectMouse = 80;
        /// <summary>
        /// SelectMouse 绘制颜色
        /// </summary>
        private Color m_clrButtonSelectMouse = Color.White;

        /// <summary>
        /// 边框颜色
        /// </summary>
        private Color m_clrButtonFrame = SystemColors.ControlDarkDark;

        /// <summary>
        /// 按钮可用区域 真实的按钮显示区域
        /// </summary>
        private Padding m_padButtonRegion = new Padding(5);

        /// <summary>
        /// 是否显示选择颜色
        /// </summary>
        private Boolean m_bButtonShowSelect = true;
        /// <summary>
        /// 是否显示按钮图像
        /// </summary>
        private bool m_bButtonShowImage = true;
        /// <summary>
        /// 是否显示按钮文本
        /// </summary>
        private bool m_bButtonShowText = true;
        /// <summary>
        /// 按钮文本对齐方式
        /// </summary>
        private HTButtonGlass.EnumTextAlign m_alignButtonText = HTButtonGlass.EnumTextAlign.Bottom;

        /// <summary>
        /// 按钮图标文本间隔
        /// </summary>
        private Int32 m_nButtonTextDiffImage = 0;
        /// <summary>
        /// 按钮图像
        /// </summary>
        private Image m_imgButtonMain;
        /// <summary>
        /// 是否显示边框
        /// </summary>
        private Boolean m_bButtonShowFrame;

        /// <summary>
        /// 按钮尺寸
        /// </summary>
        private Size m_szButtonSize = new Size(100,100);
        /// <summary>
        /// 按钮之间的间隙
        /// </summary>
        private Int32 m_nButtonDiff = 10;
        /// <summary>
        /// 最大按钮数量
        /// </summary>
        private Int32 m_nButtonMaxCount = 20;

        /// <summary>
        /// Holds the buttons in display order: a button's index decides its x position in both
        /// layout methods, and the last entry is the one ResetButtonLocationLast places.
        /// </summary>
        private List<HTButtonGlass> m_listButton = new List<HTButtonGlass>();
        ///<summary>
        /// 构造函数
        ///<summary>
        public HTButtonGlassList() {
            // InitializeComponent creates the components container that the designer Dispose
            // override frees.
            InitializeComponent();
            Init();
        }

        #region 初始化
        ///<summary>
        /// 初始化
        ///<summary>
        private void Init() {
        }
        #endregion

        /// <summary>
        /// Re-places every button from scratch. Example with the default 100×100 size and gap 10,
        /// Margin.Left 3 and a panel 120 high: y = (120 − 100) / 2 = 10, and the buttons land at x
        /// = 3, 113, 223 and so on. A panel shorter than the button gives a negative y, so the
        /// buttons stick out above the top edge.
        /// </summary>
        private void ResetButtonLocation() {
            Int32 nOriginY = 0;
            Int32 nCurrX = 0;

            nOriginY = (this.Height - this.m_szButtonSize.Height) / 2;
            nCurrX = this.Margin.Left;

            foreach (HTButtonGlass gb in this.m_listButton) {
                gb.Location = new Point(nCurrX, nOriginY);
                nCurrX += this.m_szButtonSize.Width;
                nCurrX += this.m_nButtonDiff;
            }
            // Repaints the panel itself after its children have moved.
            this.Invalidate();
        }

        /// <summary>
        /// Places only the last button, using the same position ResetButtonLocation would give
        /// index Count − 1, so adding a button does not move the others. It needs at least one
        /// button in the list, which AddButton ensures by adding first. Example with defaults and
        /// Margin.Left 3: the third button goes to x = 3 + (100 + 10) × 2 = 223.
        /// </summary>
        private void ResetButtonLocationLast() {
            Int32 nOriginY = 0;
            Int32 nCurrX = 0;

            nOriginY = (this.Height - this.m_szButtonSize.Height) / 2;
            nCurrX = this.Margin.Left;
            nCurrX += (m_szButtonSize.Width + m_nButtonDiff)*(m_listButton.Count-1);

            this.m_listButton[this.m_listButton.Count-1].Location = new Point(nCurrX, nOriginY);
            this.Invalidate();
        }

        /// <summary>
        /// Wired to every button's Click in AddButton, so sender is always an HTButtonGlass created
        /// there.
        /// </summary>
        private void ButtonClick(Object sender,EventArgs e) {
            HTButtonGlass gb = (HTButtonGlass)sender;

            // With selection display off, the other buttons are left alone, but ItemClick is still
            // raised below.
            if (this.m_bButtonShowSelect) {
                foreach (HTButtonGlass gbOther in this.m_listButton) {
                    // Buttons are matched by HTSysID rather than by reference, so another button
                    // that shares the clicked button's ID keeps its selection state.
                    if (gbOther.HTSysID != gb.HTSysID) {
                        gbOther.SetSelect(false);
                    }
                }
            }

            // Skipped when nothing is subscribed. It is raised after the deselect loop, so
            // handlers already see the other buttons cleared.
            if (ItemClick != null) {
                this.ItemClick(this, new HTButtonGlassListItemClickedEventArgs(gb));
            }
        }

        ///<summary>
        /// 添加一个只有文本的按钮
        ///<summary>
        public HTButtonGlass AddButton(String strSysID, String strText) {
            return AddButton(strSysID, strText, (Image)null);
        }

        ///<summary>
        /// 添加一个只有图像的按钮
        ///<summary>
        public HTButtonGlass AddButton(String strSysID, Image imgMain) {
            return AddButton(strSysID, "", imgMain);
        }

        ///<summary>
        /// 添加一个按钮
        ///<summary>
        public HTButtonGlass AddButton(String strSysID, String strText, Image imgMain) {
            // At the cap (default 20), no button is created and null is returned, so callers must
            // check the result. A cap of 0 or less rejects every add.
            if (this.m_listButton.Count >= this.m_nButtonMaxCount) {
                return null;
            }

            // Takes a snapshot of the list's style fields; later property changes on the list
            // never reach this button.
            HTButtonGlass gb = new HTButtonGlass();
            gb.HTAlphaNormal = this.m_nButtonAlphaNormal;
            gb.HTColorNormal = this.m_clrButtonNormal;
            gb.HTAlphaMouse = this.m_nButtonAlphaMouse;
            gb.HTColorMouse = this.m_clrButtonMouse;
            gb.HTAlphaSelect = this.m_nButtonAlphaSelect;
            gb.HTColorSelect = this.m_clrButtonSelect;
            gb.HTAlphaSelectMouse = this.m_nButtonAlphaSelectMouse;
            gb.HTColorSelectMouse = this.m_clrButtonSelectMouse;

            gb.HTColorFrame = this.m_clrButtonFrame;
            gb.HTRegionPad = this.m_padButtonRegion;
            gb.HTShowFrame = this.m_bButtonShowFrame;
            gb.HTShowImage = this.m_bButtonShowImage;
            gb.HTShowSelect = this.m_bButtonShowSelect;
            gb.HTShowText = this.m_bButtonShowText;
            gb.HTTextAlign = this.m_alignButtonText;
            gb.HTTextDiffImage = this.m_nButtonTextDiffImage;

            gb.Size = this.m_szButtonSize;
            // Setting Font and ForeColor explicitly stops the button from inheriting later changes
            // to the panel's Font and ForeColor.
            gb.Font = this.Font;
            gb.ForeColor = this.ForeColor;

            // Hooked up before the button is listed, so clicks on every listed button go through
            // ButtonClick.
            gb.Click+=new EventHandler(this.ButtonClick);
            gb.HTSysID = strSysID;
            gb.Text = strText;
            gb.HTImage = imgMain;

            // The button goes into the list before ResetButtonLocationLast runs, because that
            // method reads the last entry. Adding it to Controls makes it a visible child of the
            // panel.
            this.m_listButton.Add(gb);
            this.Controls.Add(gb);
            ResetButtonLocationLast();
            return gb;
        }

        ///<summary>
        /// 清空按钮
        ///<summary>
        public void ClearButton() {
            // Disposing a WinForms child control also removes it from the panel's Controls. The
            // list is then emptied so the layout methods see no buttons.
            for (Int32 i = 0; i < this.m_listButton.Count; i++) {
                this.m_listButton[i].Dispose();
            }
            this.m_listButton.Clear();
        }

        ///<summary>
        /// 删除一个按钮
        ///<summary>
        public void RemoveButton(String strSysID) {
            // Only the first button with a matching HTSysID is removed. The break is required
            // because removing from m_listButton while foreach is still enumerating it would throw
            // on the next step. If no ID matches, nothing is removed but the layout is still
            // reset.
            foreach (HTButtonGlass gb in this.m_listButton) {
                if (gb.HTSysID == strSysID) {
                    this.m_listButton.Remove(gb);
                    gb.Dispose();
                    break;
                }
            }

            // Re-places all remaining buttons so the gap left by the removed one closes.
            ResetButtonLocation();
        }

        #region 属性
        ///<summary>
        /// 是否显示图像
        ///<summary>
        public Boolean HTButtonShowImage {
            // These style properties only store values; buttons already added keep the settings
            // they were given in AddButton.
            get { return this.m_bButtonShowImage; }
            set { this.m_bButtonShowImage = value; }
        }

        ///<summary>
        /// 按钮图像
        ///<summary>
        public Image HTButtonImage {
            get { return this.m_imgButtonMain; }
            set { this.m_imgButtonMain = value; }
        }

        ///<summary>
        /// 按钮可用区域
        ///<summary>
        public Padding HTButtonRegionPad {
            get { return this.m_padButtonRegion; }
            set { this.m_padButtonRegion = value; }
        }

        ///<summary>
        /// 是否显示边框
        ///<summary>
        public Boolean HTButtonShowFrame {
            get { return this.m_bButtonShowFrame; }
            set { this.m_bButtonShowFrame = value; }
        }

        ///<summary>
        /// 边框颜色
        ///<summary>
        public Color HTButtonColorFrame {
            get { return this.m_clrButtonFrame; }
            set { this.m_clrButtonFrame = value; }
        }

        ///<summary>
        /// 是否显示文本
        ///<summary>
        public Boolean HTButtonShowText {
            get { return this.m_bButtonShowText; }
            set { this.m_bButtonShowText = value; }
        }

        /// <summary>
        /// Passed to each new button as HTTextAlign, with Bottom as the default.
        /// </summary>
        public HTButtonGlass.EnumTextAlign HTButtonTextAlign {
            get { return this.m_alignButtonText; }
            set { this.m_alignButtonText = value; }
        }

        ///<summary>
        /// 图片文本偏移
        ///<summary>
        public Int32 HTButtonTextDiffImage {
            get { return this.m_nButtonTextDiffImage; }
            set { this.m_nButtonTextDiffImage = value; }
        }

        ///<summary>
        /// 是否显示选择
        ///<summary>
        public Boolean HTButtonShowSelect {
            get { return this.m_bButtonShowSelect; }
            set { this.m_bButtonShowSelect = value; }
        }

        ///<summary>
        /// Normal透明值
        ///<summary>
        public Int32 HTButtonAlphaNormal {
            get { return this.m_nButtonAlphaNormal; }
            // Defaults to 0, while the select, mouse and select-mouse alphas start at 48, 64 and
            // 80.
            set { this.m_nButtonAlphaNormal = value; }
        }

        ///<summary>
        /// Normal颜色
        ///<summary>
        public Color HTButtonColorNormal {
            get { return this.m_clrButtonNormal; }
            set { this.m_clrButtonNormal = value; }
        }

        ///<summary>
        /// Select透明值
        ///<summary>
        public Int32 HTButtonAlphaSelect {
            get { return this.m_nButtonAlphaSelect; }
            set { this.m_nButtonAlphaSelect = value; }
        }

        ///<summary>
        /// Select颜色
        ///<summary>
        public Color HTButtonColorSelect {
            get { return this.m_clrButtonSelect; }
            set { this.m_clrButtonSelect = value; }
        }

        ///<summary>
        /// Mouse透明值
        ///<summary>
        public Int32 HTButtonAlphaMouse {
            get { return this.m_nButtonAlphaMouse; }
            set { this.m_nButtonAlphaMouse = value; }
        }

        ///<summary>
        /// Mouse颜色
        ///<summary>
        public Color HTButtonColorMouse {
            get { return this.m_clrButtonMouse; }
            set { this.m_clrButtonMouse = value; }
        }

        ///<summary>
        /// SelectMouse透明值
        ///<summary>
        public Int32 HTButtonAlphaSelectMouse {
            get { return this.m_nButtonAlphaSelectMouse; }
            set { this.m_nButtonAlphaSelectMouse = value; }
        }

        ///<summary>
        /// SelectMouse颜色
        ///<summary>
        public Color HTButtonColorSelectMouse {
            get { return this.m_clrButtonSelectMouse; }
            set { this.m_clrButtonSelectMouse = value; }
        }

        ///<summary>
        /// 按钮尺寸
        ///<summary>
        public Size HTButtonSize {
            // Changing this value does not resize existing buttons. It applies to new buttons and
            // to the spacing used by the next layout pass.
            get { return this.m_szButtonSize; }
            set { this.m_szButtonSize = value; }
        }

        ///<summary>
        /// 按钮之间的间隙
        ///<summary>
        public Int32 HTButtonDiff {
            get { return this.m_nButtonDiff; }
            set { this.m_nButtonDiff = value; }
        }
        ///<summary>
        /// 最大按钮数量
        ///<summary>
        public Int32 HTButtonMaxCount {
            // Checked only in AddButton, so lowering it does not remove buttons already added.
            get { return this.m_nButtonMaxCount; }
            set { this.m_nButtonMaxCount = value; }
        }
        #endregion
    }
}
