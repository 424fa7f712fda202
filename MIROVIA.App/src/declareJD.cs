using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;

namespace MIROVIA.App
{
    /// <summary>
    /// Static wrapper over the native JD2000DLL.dll driver. The driver's own notes require a
    /// successful dllFindJDDevs call first and OpenDevice to return 0 before any other call.
    /// Closedev ends the session.
    /// </summary>
    public class declareJD
    {
        /// <summary>
        /// 如果有自动数字键入的设备，该函数返回真如果没有自动数字键入的设备，该函数返回假
        /// </summary>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "SetPort")]
        public static extern bool SetPort();

        /// <summary>
        /// 查找设备
        /// 该函数必须首先调用,并且成功执行,做其它方法该函数的使用方法如下
        /// string str;
        ///  bool blnTest;
        /// blnTest = FindJDDevs(out str);
        ///  if (blnTest==true)
        ///{
        ///   MessageBox.Show(str);
        ///}
        ///else
        ///{
        ///  MessageBox.Show(“没有找到演示盒”);
        ///}
        /// </summary>
        /// <param name=strPorts></param>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "FindJDDevs", CallingConvention = CallingConvention.StdCall)]
        public static extern bool dllFindJDDevs(ref  string strPorts);//导入函数


        /// <summary>
        /// 打开查找到的设备,执行成功并返回0,出现异常返回非0
        /// </summary>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "OpenDevice", CharSet = CharSet.Auto)]
        public static extern int OpenDevice();

        /// <summary>
        /// 操作过设备后调用该函数关闭设备,正常返回0
        /// </summary>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "Closedev", CharSet = CharSet.Auto)]
        public static extern int Closedev();

        /// <summary>
        /// 注册读取号码回调函数
        /// </summary>
        /// <param name="CID"></param>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "SetReadNo")]
        public static extern int dllSetReadNo(funcTelReadNo CID);

        /// <summary>
        /// 回调函数原型 
        /// 注册用户自定义函数,该用户函数原型如下
        ///  public void MyOnKeyPress(string key, string devid)
        ///  {
        ///        Debug.WriteLine(string.Format("此设备{0}键盘敲入{1}", devid, key));
        ///  }
        /// 进入读号系统后,用户按下演示盒上的按键,系统会发送一个key的值到调用的用户函数
        /// 参数	参数类型	说明	必选
        /// key string 返回按键字符	是 
        /// devid string 操作的设备编号	是
        /// </summary>
        /// <param name="GetKeyPress"></param>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "SetKeyPress", CallingConvention = CallingConvention.StdCall)]
        public static extern void dllOnKeyPress(JDOnKeyPress GetKeyPress);//导入函数

        /// <summary>
        ///  获取话机的状态，返回见JDchanelStatus枚举
        /// </summary>
        /// <param name=chanl></param>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "LineStatusChanl", CharSet = CharSet.Auto)]
        public static extern int LineStatusChanl(int chanl);
        /// <summary>
        /// 0挂机1摘机
        /// </summary>
        /// <param name=ishandup>0挂机1摘机</param>
        /// <param name=chanl></param>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "SetHandup", CharSet = CharSet.Auto)]
        public static extern int SetHandup(int ishandup, int chanl);
        /// <summary>
        /// 拨号
        /// </summary>
        /// <param name="TelNo"></param>
        /// <param name=Chanl></param>
        /// <returns></returns>
        [DllImport("JD2000DLL.dll", EntryPoint = "DialupChanl")]
        public static extern int DialupChanl(string TelNo, int Chanl);        
        /// <summary>
        /// Native callback for key presses on the box. The marshaller passes both strings from
        /// native memory, and the delegate uses the default Winapi calling convention, so its
        /// signature must keep matching what the driver calls.
        /// </summary>
        public delegate void JDOnKeyPress(string key, string devid);
        /// <summary>
        /// A delegate handed to native code must stay referenced for as long as the driver may call
        /// it. If it is only a local, the garbage collector can reclaim it and the next callback
        /// crashes. A static field like this one keeps it reachable.
        /// </summary>
        public static JDOnKeyPress myOnKeyPress = null;

        /// <summary>
        /// 读电话号码后处理函数
        /// </summary>
        /// <param name=TeleNo>读出的电话号码</param>
        /// <param name=time>点击读号到读号完成的时间</param>
        /// <param name=DevID></param>
        /// <returns></returns>
        public delegate int funcTelReadNo(string TeleNo, string time, string DevID);
        /// <summary>
        /// Same lifetime rule as myOnKeyPress applies to the delegate given to dllSetReadNo.
        /// </summary>
        public static funcTelReadNo myTelReadNo = null;

        /// <summary>
        /// 被叫话机状态
        /// </summary>
        public enum JDchanelStatus
        {
            /// <summary>
            /// LineStatusChanl returns a plain int that is compared against these values. Only 0
            /// and 255 are named, so other codes fall outside the enum.
            /// </summary>
            DialTone = 0,  //拨号音
            Other = 255,   //其他
        }

        /// <summary>
        /// 话机动作
        /// </summary>
        public enum JDSetChanelStatus
        {
            /// <summary>
            /// Values are explicit, 1 here and 0 below, matching SetHandup. Changing them changes
            /// the ints sent to the driver.
            /// </summary>
            HandUp = 1,  //摘机
            HandOn = 0,  //挂机
        }

        /// <summary>
        /// 话机演示盒电话号码 
        /// </summary>
        public static string myJDTeleNo = "";
    }
}
