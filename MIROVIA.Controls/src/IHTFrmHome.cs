namespace MIROVIA.Controls
{
    /// <summary>
    /// 主窗体：按唯一标识(HTSysID)显示或关闭模块页面
    /// </summary>
    public interface IHTFrmHome
    {
        void ShowWin(string strWin);
        void CloseWin(string strWin);
    }
}
