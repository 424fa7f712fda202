/*
 * A base child window with a fill panel on the left and a fixed panel on the right, split by a
 * one-pixel label. It stores a parent link and passes notices only upward to that parent.
 * RefreshWin and ClosingWin are empty hooks for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    public partial class HTBaseWin01 : UserControl, IHTUpdate, IHTChild, IHTRefresh
    {
        protected object m_frmParent;

        public HTBaseWin01()
        {
            InitializeComponent();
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
            // A null sender starts a new chain. The call stops when the chain already holds this Name,
            // so a notice that loops back to its originator ends.
            if (sender == null)
            {
                sender = new List<object>();
            }
            if (sender.IndexOf(this.Name) >= 0)
            {//发送者原路返回时，停止发送
                return;
            }
            // Records this Name before forwarding, so the notice cannot come back through here.
            sender.Add(this.Name);
            // This class has no children list, so NoticeTo forwards only to the parent.
            NoticeTo(nCode, objValue, sender);
        }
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
        /// Empty hook; HTBaseFrm's refresh button calls it on each child window it holds.
        /// </summary>
        public virtual void RefreshWin()
        {
        }
        /// <summary>
        /// Empty hook; HTBaseFrm calls it on each child before the frame is disposed.
        /// </summary>
        public virtual void ClosingWin()
        {
        }
        #endregion
    }
}
