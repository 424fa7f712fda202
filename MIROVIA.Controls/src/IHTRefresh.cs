namespace MIROVIA.Controls
{
    /// <summary>
    /// 可刷新的窗体：宿主的刷新按钮调用 RefreshWin
    /// </summary>
    public interface IHTRefresh
    {
        void RefreshWin();
    }
}
