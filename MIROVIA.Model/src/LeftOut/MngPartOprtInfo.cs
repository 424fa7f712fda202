namespace MIROVIA.Model
{
    /// <summary>
    /// 用途：部件工序信息实体对象
    /// 摘要：说明：
    /// 每个工程的部件可以定义默认工序
    /// </summary>
    public partial class MngPartOprtInfo : MngPartOprtSP
    {
        #region 变量和属性

        /// <summary>
        /// 部件名称
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// 工序串码
        /// </summary>
        public string OprtNo { get; set; }

        /// <summary>
        /// 工序名称
        /// </summary>
        public string OprtName { get; set; }
        #endregion
    }
}
