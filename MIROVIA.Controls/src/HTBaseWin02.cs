using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 功能窗体基类：上方工具栏(htPanelTop)，下方内容区(htPanelMain)
    /// </summary>
    public partial class HTBaseWin02 : UserControl, IHTUpdate, IHTChild, IHTRefresh
    {
        protected object m_frmParent;

        public HTBaseWin02()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 隐藏上方工具栏，内容区占满窗体
        /// </summary>
        public void HideTopPanel()
        {
            htPanelTop.Visible = false;
        }

        #region 实现接口方法
        public virtual void SetParentFrm(object parent)
        {
            m_frmParent = parent;
        }
        public virtual object GetParentFrm()
        {
            return m_frmParent;
        }
        public virtual void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            // As in HTBaseWin01: a null sender starts a new chain, and the chain stops when it
            // already holds this Name.
            if (sender == null)
            {
                sender = new List<object>();
            }
            if (sender.IndexOf(this.Name) >= 0)
            {//发送者原路返回时，停止发送
                return;
            }
            sender.Add(this.Name);
            NoticeTo(nCode, objValue, sender);
        }
        /// <summary>
        /// Notices only go to the parent, because this view keeps no child list.
        /// </summary>
        public virtual void NoticeTo(int nCode, object objValue = null, List<object> sender = null)
        {
            if (sender == null)
            {
                sender = new List<object>();
                sender.Add(this.Name);
            }
            //向父窗体传递参数
            if (m_frmParent != null && m_frmParent is IHTUpdate)
            {
                ((IHTUpdate)m_frmParent).UpdateData(nCode, objValue, sender);
            }
        }
        /// <summary>
        /// Empty hooks that the host calls on refresh and close; derived views override them.
        /// </summary>
        public virtual void RefreshWin()
        {
        }
        public virtual void ClosingWin()
        {
        }
        #endregion
    }
}
