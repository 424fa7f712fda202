/*
 * Gives folder paths that end with a backslash: the program's startup folder, and an HTDK data
 * folder under D:\ or, when D:\ does not exist, under C:\. The two image methods return null for
 * any input.
 */
using System.IO;

namespace MIROVIA.Fun
{
    /// <summary>
    /// 应用程序工具类
    /// </summary>
    public static class PelraRiaApp
    {
        #region 获取应用路径名
        public static string GetAppPath()
        {
            string strPath = System.Windows.Forms.Application.StartupPath;
            return strPath + "\\";
        }
        #endregion
        #region 获取配置文件路径
        public static string GetHTPath()
        {
            string strPath = "D:\\";
            // Only the existence of D:\ is tested, not whether it is writable.
            if (Directory.Exists(strPath) == false)
            {
                strPath = "C:\\";
            }

            strPath += "HTDK\\";
            if (Directory.Exists(strPath) == false)
            {
                // CreateDirectory throws if the folder cannot be made, and that exception reaches
                // the caller.
                Directory.CreateDirectory(strPath);
            }
            return strPath;
        }
        #endregion

        #region 读取图片
        public static System.Drawing.Image GetImageByNo(string strNo)
        {
            return null;
        }

        public static System.Drawing.Image GetImageByFile(string strFileName)
        {
            return null;
        }
        #endregion
    }
}
