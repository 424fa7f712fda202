/*
 * Supplies file-system locations for the program: the executable's folder and a data folder that
 * is created on demand.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;

namespace MIROVIA.Fun
{
    public static class PelraRiaApp
    {
        /// <summary>
        /// 获得当前程序文件夹路径
        /// </summary>
        public static string GetAppPath()
        {
            // The trailing backslash lets callers append a file name directly.
            return Application.StartupPath + "\\";
        }

        /// <summary>
        /// 获得当前超市通数据存放路径
        /// </summary>
        public static string GetHTPath()
        {
            // Uses drive D when its root exists and falls back to C otherwise. The HTDK folder is
            // then created if missing, so the returned path exists unless creation throws.
            string strPath = "D:\\";
            if (!Directory.Exists(strPath))
            { strPath = "C:\\"; }
            strPath += "HTDK\\";
            if (!Directory.Exists(strPath))
            { Directory.CreateDirectory(strPath); }
            return strPath;
        }

        /// <summary>
        /// 根据编号获得图象
        /// </summary>
        public static Image GetImageByNo(string strNo)
        {
            return null;
        }

        /// <summary>
        /// 根据文件获得图象
        /// </summary>
        public static Image GetImageByFile(string strFileName)
        {
            return null;
        }

    }
}
