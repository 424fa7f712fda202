/*
 * Hosts a header strip (icon, title, refresh and close buttons) above a main panel that stacks
 * child windows. AddDictValue pairs a button with a child window; the window is docked to fill the
 * main panel, and clicking its button brings that window to the front. The close and refresh
 * buttons pass through to every child that implements IHTChild or IHTRefresh. NoticeTo and
 * UpdateData pass a code and value up to the parent and down to each child, sharing one list of
 * visited Names so that a notice cannot circle forever. Call SetParentFrm before closing if the
 * parent should be told.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace MIROVIA.Controls
{
    public partial class HTBaseFrm : UserControl, IHTUpdate, IHTChild
    {
        public string HTParam = "";

        /// <summary>
        /// Set by SetParentFrm. CloseWin and NoticeTo use it only when it implements IHTFrmHome or
        /// IHTUpdate; otherwise they skip it.
        /// </summary>
        protected object m_frmParent;

        /// <summary>
        /// win列表对象
        /// </summary>
        Dictionary<Control, UserControl> m_dictWin = new Dictionary<Control, UserControl>();

        bool m_bAllowFavorites = false;
        public bool HTAllowFavorites
        {
            get { return m_bAllowFavorites; }
            set { m_bAllowFavorites = value; }
        }
        string m_strSysID = "";
        /// <summary>
        /// CloseWin passes this value to the parent's CloseWin so the parent can tell which frame
        /// is closing.
        /// </summary>
        public string HTSysID
        {
            get { return m_strSysID; }
            set { m_strSysID = value; }
        }


        public HTBaseFrm()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the buttons it wires do not exist until then.
            InitWin();
        }
        private void InitWin()
        {
            htButtonGlassClose.Click += new EventHandler(htButtonGlassClose_Click);

            htButtonGlassRefresh.Click += new EventHandler(htButtonGlassRefresh_Click);
        }
        public void ClearDictValue()
        {
            // Empties the panel and the map together, so no window stays visible without a button
            // in the map.
            this.htPanelMain.Controls.Clear();
            m_dictWin.Clear();
        }
        public void AddDictValue(Control btnValue, UserControl winValue)
        {
            // Every child fills the same panel, so they overlap and only the one brought to front
            // shows.
            winValue.Dock = DockStyle.Fill;
            this.htPanelMain.Controls.Add(winValue);

            btnValue.Click += new EventHandler(HTButtonWin_Click);
            // A button that is already a key makes Add throw, after winValue has already joined
            // the panel.
            m_dictWin.Add(btnValue, winValue);

            // Gives the child a link back to this frame, so its NoticeTo can reach the frame.
            if (winValue is IHTChild)
            {
                ((IHTChild)winValue).SetParentFrm(this);
            }
        }
        public void SetDictValue(Control btnValue)
        {
            if(btnValue is HTButtonGlass)
            {
                ((HTButtonGlass)btnValue).SetSelect(true);
            }
            // A control that is not a key makes the indexer throw KeyNotFoundException.
            this.m_dictWin[btnValue].BringToFront();
        }
        public void SetDictValue(int nIndex)
        {
            // An index at or past the count does nothing. ElementAt walks the keys in the
            // dictionary's enumeration order.
            if (nIndex >= m_dictWin.Count) { return; }

            Control btnValue = m_dictWin.Keys.ElementAt(nIndex);
            if (btnValue is HTButtonGlass)
            {
                ((HTButtonGlass)btnValue).SetSelect(true);
            }
            this.m_dictWin[btnValue].BringToFront();
        }
        public void ShowWin(Control ctrl)
        {
            // Clears the selection only on keys that are HTButtonGlassWin; SetDictValue then
            // selects the chosen one.
            foreach (Control btn in m_dictWin.Keys)
            {
                if(btn is HTButtonGlassWin)
                {
                    ((HTButtonGlassWin)btn).SetSelect(false);
                }
            }
            SetDictValue(ctrl);
        }
        void HTButtonWin_Click(object sender, EventArgs e)
        {
            // sender is the clicked button, which is a key because AddDictValue attached this
            // handler.
            ShowWin((Control)sender);
        }
        /// <summary>
        /// 关闭对应的win对象
        /// </summary>
        public void ClosingWin()
        {
            foreach (UserControl winValue in m_dictWin.Values)
            {
                if (winValue is IHTChild)
                {
                    ((IHTChild)winValue).ClosingWin();
                }
            }
        }
        protected void CloseWin()
        {
            // Children close first, while this frame still exists. The parent is told next, and
            // Dispose comes last.
            ClosingWin();

            if (m_frmParent != null && m_frmParent is IHTFrmHome)
            {
                ((IHTFrmHome)m_frmParent).CloseWin(this.HTSysID);
            }

            this.Dispose();
        }
        protected void htButtonGlassClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }

        #region 刷新按钮事件
        /// <summary>
        /// 刷新数据方法
        /// </summary>
        protected virtual void RefreshData()
        {
            // Virtual so a subclass can replace or extend the fan-out to children.
            foreach (UserControl winValue in m_dictWin.Values)
            {
                if (winValue is IHTRefresh)
                {
                    ((IHTRefresh)winValue).RefreshWin();
                }
            }
        }
        void htButtonGlassRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        #endregion

        #region 定义窗体标题图标
        /// <summary>
        /// 设置功能标题，图标
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="img"></param>
        public void SetFrmImageTitle(string strValue, Image img=null)
        {
            this.htLabelFrmTitle.Text = strValue;

            // A null image keeps the current icon.
            if (img != null)
            {
                this.htPictureBoxFrm.Image = img;
            }

            // The label auto-sizes, so the panel width follows the new text plus a 20-pixel
            // margin. With the designer values (Left 60, Width 93), the width becomes 173.
            this.htPanelFun.Width = this.htLabelFrmTitle.Left + this.htLabelFrmTitle.Width + 20;
        }

        /// <summary>
        /// 隐藏关闭按钮
        /// </summary>
        public void HideCloseButton()
        {
            this.htButtonGlassClose.Visible = false;
        }

        /// <summary>
        /// 隐藏刷新按钮
        /// </summary>
        public void HideRefreshButton()
        {
            this.htButtonGlassRefresh.Visible = false;
        }
        #endregion

        #region 接口方法
        public virtual void SetParentFrm(object parent) 
        {
            // Stored for CloseWin and NoticeTo.
            m_frmParent = parent;
        }
        public virtual object GetParentFrm() 
        { 
            return m_frmParent;
        }
        public virtual void UpdateData(int nCode, object objValue = null, List<object> sender = null) 
        {
            // sender must not be null here, because only NoticeTo starts the list. The call stops
            // when this Name is already anywhere in the chain, so a notice that loops
            // back ends.
            if(sender.IndexOf(this.Name)>=0)
            {//发送者原路返回时，停止发送
                return;
            }
            // Marks this frame as visited before forwarding, so a parent or child that relays the
            // notice back stops here.
            sender.Add(this.Name);
            NoticeTo(nCode, objValue, sender);
        }
        public virtual void NoticeTo(int nCode, object objValue = null, List<object> sender = null) 
        {
            if (sender == null)
            {
                sender = new List<object>();
                // A new chain starts with this frame's own Name, so replies do not re-enter it.
                sender.Add(this.Name);
            }
            //向父窗体传递参数
            if (m_frmParent != null && m_frmParent is IHTUpdate)
            {
                ((IHTUpdate)m_frmParent).UpdateData(nCode, objValue,sender);
            }

            //向自己的子控件传递参数
            foreach (UserControl winValue in this.m_dictWin.Values)
            {
                // All children share one list. Example: frame F starts with [F]. Child W's
                // UpdateData makes it [F,W] and relays to F, whose UpdateData finds F and returns.
                // A child whose Name is already listed is skipped.
                if (winValue is IHTUpdate)
                {
                    ((IHTUpdate)winValue).UpdateData(nCode, objValue, sender);
                }
            }
        }
        #endregion
    }
}
