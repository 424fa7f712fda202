namespace MisaZo
{
    /// <summary>
    /// 全局静态变量枚举
    /// </summary>
    public class GlobalInfo
    {
        public GlobalInfo() { }

        /// <summary>
        /// 配置文件加密密钥
        /// </summary>  
        public static string gsSecurityKey = "YOUR_SECURITY_KEY";

    }
}
