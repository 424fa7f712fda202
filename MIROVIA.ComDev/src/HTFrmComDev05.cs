namespace MIROVIA.ComDev
{
    /// <summary>
    /// 设备管理-通讯日志：与灯光控制的通讯日志页面相同（运行信息与通讯数据的通知）
    /// </summary>
    public class HTFrmComDev05 : HTFrmComDevLamp05
    {
    }
}
