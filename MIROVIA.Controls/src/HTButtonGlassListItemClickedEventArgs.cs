using System;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 按钮列表项单击事件处理
    /// </summary>
    public delegate void HTButtonGlassListItemClickedEventHandler(object sender, HTButtonGlassListItemClickedEventArgs e);
    /// <summary>
    /// 按钮列表项双击事件处理
    /// </summary>
    public delegate void HTButtonGlassListItemDoubleClickedEventHandler(object sender, HTButtonGlassListItemClickedEventArgs e);

    /// <summary>
    /// 按钮列表项单击事件参数：被点击的按钮
    /// </summary>
    public class HTButtonGlassListItemClickedEventArgs : EventArgs
    {
        private HTButtonGlass m_btnClicked;

        public HTButtonGlassListItemClickedEventArgs(HTButtonGlass btnClicked)
        {
            m_btnClicked = btnClicked;
        }
        /// <summary>
        /// 被点击的按钮
        /// </summary>
        public HTButtonGlass ClickedItem
        {
            get { return m_btnClicked; }
        }
    }
}
