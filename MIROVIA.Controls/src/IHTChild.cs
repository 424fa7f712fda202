namespace MIROVIA.Controls
{
    /// <summary>
    /// 子窗体：知道其父窗体，关闭时得到通知
    /// </summary>
    public interface IHTChild
    {
        void SetParentFrm(object parent);
        object GetParentFrm();
        /// <summary>
        /// Called before the window that holds this child closes.
        /// </summary>
        void ClosingWin();
    }
}
