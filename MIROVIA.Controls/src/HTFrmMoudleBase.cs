/*
 * Module panel with a title bar (icon, title, refresh and close buttons) that keeps child controls
 * in a Guid-keyed dictionary and passes operations on to them. Refresh calls RefreshWin on each
 * child that implements IHTRefresh. Closing first runs ClosingWin on IHTChild children, then asks
 * an IHTFrmHome parent to remove this module by HTSysID, then disposes it. Update notices go up to
 * the parent and down to the children, and carry a shared list of control names so a control skips
 * a notice it has already handled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public partial class HTFrmMoudleBase : UserControl, IHTUpdate,IHTChild
    {
        /// <summary>
        /// Child controls keyed by Guid; refresh, close and update calls walk its values and act
        /// only on those that implement the matching interface.
        /// </summary>
        private Dictionary<Guid, UserControl> _dictWin = new Dictionary<Guid, UserControl>();
        private bool _AllowFavorites = false;//是否已经收藏
        /// <summary>
        /// Set through SetParentFrm; CloseWin uses it only if it implements IHTFrmHome, and
        /// NoticeTo only if it implements IHTUpdate.
        /// </summary>
        protected Object _ParentFrm;//内部用于存储父级对象
        /// <summary>
        /// Key handed to the parent's CloseWin when this module closes.
        /// </summary>
        private string _SysID = "";//父级的唯一标识
        public HTFrmMoudleBase()
        {
            InitializeComponent();
            InitWin();
            OpenWin();
        }

        public Dictionary<Guid, UserControl> HTDictWin
        {
            get { return _dictWin; }
            set { _dictWin = value; }
        }
        public bool HTAllowFavorites
        {
            get
            {
                return _AllowFavorites;
            }
            set
            {
                _AllowFavorites = value;
            }
        }
        /// <summary>
        /// 定义窗体唯一ID
        /// </summary>
        public string HTSysID
        {
            get { return _SysID; }
            set { _SysID = value; }
        }
        private void InitWin()//初始化
        {
            htButtonGlassClose.Click += new EventHandler(htButtonGlassClose_Click);
            htButtonGlassRefresh.Click += new EventHandler(htButtonGlassRefresh_Click);
        }
        private void OpenWin()
        { }
        /// <summary>
        /// 重新写形功能体的信息
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="img"></param>
        public void SetFrmImageTitle(string strValue, Image img = null)
        {
            htLabelFrmTitle.Text = strValue;
            if (img != null) htPictureBoxFrm.Image = img;
            // Fits the left panel to the new title: the label's right edge plus 20 px, e.g. Left
            // 60 and Width 93 give 173, so the docked window list to its right gets whatever width
            // remains.
            htPanelFun.Width = htLabelFrmTitle.Left +  htLabelFrmTitle.Width + 20;
        }
        /// <summary>
        /// 隐藏关闭按钮
        /// </summary>
        public void HideCloseButton()
        {
            htButtonGlassClose.Visible = false;
        }
        /// <summary>
        /// 隐藏刷新按钮
        /// </summary>
        public void HideRefreshButton()
        {
            htButtonGlassRefresh.Visible = false;
        }
        /// <summary>
        /// Runs each IHTChild child's own closing step; it neither closes nor disposes this
        /// control.
        /// </summary>
        public void ClosingWin()
        {
            foreach (UserControl ucWin in _dictWin.Values)
            {
                if (ucWin is IHTChild)
                {
                    (ucWin as IHTChild).ClosingWin();
                }
            }
        }
        protected void CloseWin()
        {
            ClosingWin();
            if (_ParentFrm != null)
            {
                if (_ParentFrm is MIROVIA.Controls.IHTFrmHome)
                {
                    (_ParentFrm as MIROVIA.Controls.IHTFrmHome).CloseWin(HTSysID);
                }
            }
            this.Dispose();
        }
        protected void htButtonGlassClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }
        /// <summary>
        /// Virtual so derived modules can replace or extend what the refresh button does.
        /// </summary>
        protected virtual void RefreshData()
        {
            foreach (UserControl ucWin in _dictWin.Values)
            {
                if (ucWin is IHTRefresh)
                {
                    (ucWin as IHTRefresh).RefreshWin();
                }
            }
        }
        private void htButtonGlassRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// 设置父窗体信息
        /// </summary>
        /// <param name="parent"></param>
        public virtual void SetParentFrm(Object parent)
        {
            _ParentFrm = parent;
        }
        /// <summary>
        /// 获取父级
        /// </summary>
        /// <returns></returns>
        public virtual Object GetParentFrm()
        {
            return _ParentFrm;
        }
        public virtual void UpdateData(int nCode, Object objValue = null, List<Object> sender = null)
        {
            // Needs a non-null list; if this control's name is already in it, the notice was
            // handled here before and is dropped, which ends loops between parent and children.
            if (sender.IndexOf(this.Name) >= 0) return;
            sender.Add(this.Name);//自己处理过的窗体
            NoticeTo(nCode, objValue, sender);
        }

        /// <summary>
        /// A null sender starts a new notice: the list is seeded with this control's name so
        /// receivers that check it, like UpdateData above, do not send it back here.
        /// </summary>
        public virtual void NoticeTo(int nCode, Object objValue = null, List<Object> sender = null)
        {
            if (sender == null)
            {
                sender = new List<object>();
                sender.Add(this.Name);
            }
            if (_ParentFrm != null)
            {
                if (_ParentFrm is IHTUpdate)
                {
                    (_ParentFrm as IHTUpdate).UpdateData(nCode, objValue, sender);
                }
            }
            // Every child gets the same list object, so names added while one child handles the
            // notice are seen by the children after it.
            foreach (UserControl ucWin in _dictWin.Values)
            {
                if (ucWin is IHTUpdate)
                {
                    (ucWin as IHTUpdate).UpdateData(nCode, objValue, sender);
                }
            }
        }
    }
}
