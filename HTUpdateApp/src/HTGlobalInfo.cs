using System;

namespace HTUpdateApp {
    /// <summary>
    /// 全局信息
    /// </summary>
    public static class HTGlobalInfo {
        /// <summary>
        /// 更新完毕后启动的程序
        /// </summary>
        public static String gsExecFileName = "MIROVIA.App.exe";
    }
}
