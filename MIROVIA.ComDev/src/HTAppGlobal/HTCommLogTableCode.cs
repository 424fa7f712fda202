namespace HTAppGlobal
{
    /// <summary>
    /// 通讯日志类型：HTFrmComDevLamp05 用它区分运行信息与通讯数据。
    /// HTAppGlobal is in no file of the product; only this enum of it is used (by the lamp pages,
    /// which import the namespace), so it is kept here in MIROVIA.ComDev.
    /// </summary>
    public enum HTCommLogTableCode
    {
        /// <summary>
        /// 运行信息
        /// </summary>
        Run = 10,

        /// <summary>
        /// 通讯数据
        /// </summary>
        Data = 20,
    }
}
