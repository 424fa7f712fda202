/*
 * Wraps a native card-dispenser controller SDK, addressed by controller IP, and exposes two
 * operations that return strings: a readiness check and a card issue. Each operation first calls
 * InitDll, which initialises the native library once per process and records success in the static
 * _bInit flag. DllExit tears the library down and clears the flag, so the next operation
 * initialises it again. GetErrMsg turns native result codes into user messages, and the literal
 * "OK" tells callers the operation succeeded.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

using MIROVIA.Global;
namespace MIROVIA.Service
{
    public class CardMachine
    {
        /// <summary>
        /// 初始化DLL
        /// </summary>
        /// <param name="dwHandle">进程句柄</param>
        /// <returns>0：成功</returns> 
        [DllImport("DLD\\TCP102_SDK.dll", EntryPoint = "?TCP102_InitDll@@YGEK@Z")]
        public static extern byte TCP102_InitDll(Int32 dwHandle);

        /// <summary>
        /// 初始化回调
        /// </summary>
        /// <param name="dwHandle">进程句柄</param>
        /// <param name="p_call_back">回调函数</param>
        /// <returns>0：成功</returns> 
        [DllImport("DLD\\TCP102_SDK.dll", EntryPoint = "?TCP102_InitCallBack@@YGEKPAU_STRUCT_CALLBACK_FUNCTIONS@@@Z")]
        public static extern byte TCP102_InitCallBack(IntPtr dwHandle, UInt32 p_call_back);


        /// <summary>
        /// 发卡控制
        /// </summary>
        /// <param name="arrIP">控制器IP</param>
        [DllImport("DLD\\TCP102_SDK.dll", EntryPoint = "?TCP102_CardDispenserControl@@YGEPADEEW4DISPENSER_CMD@@@Z")]
        public static extern byte TCP102_CardDispenserControl(byte[] arrIP, byte sequence, byte time_out, UInt32 cmd);

        /// <summary>
        /// 读取控制卡状态
        /// </summary>
        /// <param name="ctr_ip">控制卡 IP 地址</param>
        /// <param name="io_state">输入端口状态</param>
        [DllImport("DLD\\TCP102_SDK.dll", EntryPoint = "?TCP102_ReadIO@@YGEPADEEPAUSTRUCT_IO_STATE@@@Z")]
        public static extern byte TCP102_ReadIO(byte[] ctr_ip, byte sequence, byte time_out, ref byte io_state);


        /// <summary>
        /// DLL 退出
        /// </summary>
        [DllImport("DLD\\TCP102_SDK.dll", EntryPoint = "?TCP102_DllExit@@YGEXZ")]
        public static extern byte TCP102_DllExit();

        /// <summary>
        /// Process-wide flag, set only after the native init returns 0 and cleared by DllExit, so a
        /// failed init is tried again on the next InitDll call.
        /// </summary>
        private static bool _bInit = false;

        /// <summary>
        /// Maps native result codes 0x01 to 0x0C to fixed messages. Any other value goes to the
        /// default branch: 31 becomes the generic message with "[1f]", because Convert.ToString
        /// with base 16 gives lowercase hex with no prefix.
        /// </summary>
        private static string GetErrMsg(int nErrValue)
        {
            string strErrMsg = "";
            switch (nErrValue)
            {
                case 0x01:
                    strErrMsg = "参数错误"; break;
                case 0x02:
                    strErrMsg = "加载Windows的socket协议栈失败"; break;
                case 0x03:
                    strErrMsg = "获取本机网络名称失败"; break;
                case 0x04:
                    strErrMsg = "申请socket失败"; break;
                case 0x05:
                    strErrMsg = "无法打开8008端口"; break;
                case 0x06:
                    strErrMsg = "无法对8008端口进行监听"; break;
                case 0x07:
                    strErrMsg = "创建服务器监听线程失败"; break;
                case 0x08:
                    strErrMsg = "连接超时"; break;
                case 0x09:
                    strErrMsg = "等待接收命令应答失败"; break;
                case 0x0A:
                    strErrMsg = "应答校验错误"; break;
                case 0x0B:
                    strErrMsg = "命令发送失败"; break;
                case 0x0C:
                    strErrMsg = "控制器无法执行该命令"; break;
                default:
                    strErrMsg = "其它错误[" + Convert.ToString(nErrValue, 16) + "]";
                    break;
            }
            return strErrMsg;
        }


        /// <summary>
        /// Returns 0 without calling the SDK when it is already initialised. Otherwise it passes
        /// the fixed argument 1 to the native init and returns that byte result widened to int;
        /// callers turn a non-zero result into a message with GetErrMsg.
        /// </summary>
        public static int InitDll()
        {
            if (_bInit) return 0;

            byte ret = TCP102_InitDll(1);
            if (ret == 0)
            {
                _bInit = true;
            }
            return ret;
        }
        /// <summary>
        /// The IP goes to the SDK as a null-terminated ASCII buffer: the array is one byte longer
        /// than the encoded text, and that extra byte stays 0. The status is received from
        /// arrStatus[0] onward; the caller allocates 4 bytes and reads bytes 0 and 1 afterwards.
        /// </summary>
        private static int ReadIO(string strIP, ref byte[] arrStatus)
        {
            int nLength = Encoding.ASCII.GetByteCount(strIP);

            byte[] arrIP = new byte[nLength + 1];

            System.Array.Copy(Encoding.ASCII.GetBytes(strIP), arrIP, nLength);

            return TCP102_ReadIO(arrIP, 0, 0x02, ref arrStatus[0]);
        }
        /// <summary>
        /// Issues one card with two native commands on the same IP buffer: first the callback
        /// command, then, after a fixed one-second pause, the issue command. A failure of the first
        /// command stops the sequence, but only after the pause, because the check follows the
        /// sleep. Returns 0 only when both commands return 0.
        /// </summary>
        private static int CardDispenserControl(string strIP)
        {
            int nLength = Encoding.ASCII.GetByteCount(strIP);
            byte[] arrIP = new byte[nLength + 1];

            System.Array.Copy(Encoding.ASCII.GetBytes(strIP), arrIP, nLength);

            int ret = 0;
            ret = TCP102_CardDispenserControl(arrIP, 0, 0x02, Convert.ToUInt32(DISPENSER.DISPENSER_CALL_BACK));


            //睡眠一秒钟让服务器进入回调准备，如果间隔时间太短会导致回调控制命令执行时出现网络通讯错误
            //如果需要进行连续两次以上的卡机发卡操作则应该等待上一次卡机发卡操作完成后或者延时足够
            //长时间后再下达发卡命令
            Thread.Sleep(1000);
            if (ret != 0) return ret;

            //下达发卡命令
            ret = TCP102_CardDispenserControl(arrIP, 0, 0x02, Convert.ToUInt32(DISPENSER.DISPENSER_ISSUE_1));
            return ret;
        }



        /// <summary>
        /// Calls the native exit only while the flag is set, so a repeated call does nothing and
        /// the next operation initialises again.
        /// </summary>
        public static void DllExit()
        {
            if (_bInit)
            {
                TCP102_DllExit();
                _bInit = false;
            }
        }


        /// <summary>
        /// Returns "OK" when the controller can issue a card; otherwise it returns a message. The
        /// checks run in a fixed order, and the first one that fails decides the message. Bit 0x10
        /// of byte 1 clear gives the card-box-empty message, then bit 0x01 of byte 0 clear gives
        /// the machine-error message, then bit 0x04 of byte 0 clear gives the take-your-card
        /// message. For example, bytes {0x05, 0x10} pass all three checks, while {0x01, 0x10} stops
        /// at the last one.
        /// </summary>
        public static string IsMachineReady(string strIP)
        {
            int ret = 0;
            string strRet = "";

            ret = InitDll();
            if (ret != 0)
            {
                return GetErrMsg(ret);
            }

            try
            {
                byte[] arrStatus = new byte[4];
                ret = ReadIO(strIP, ref arrStatus);

                if (ret != 0)
                {
                    strRet = GetErrMsg(ret);
                    return strRet;
                }

                if ((arrStatus[1] & 0x10) == 0) { strRet = "卡箱空，不可售票"; return strRet; }

                if ((arrStatus[0] & 0x01) == 0) { strRet = "卡机出错，请联系管理员"; return strRet; }

                if ((arrStatus[0] & 0x04) == 0) { strRet = "请取卡后再操作"; return strRet; }

                strRet = "OK";
            }
            catch (Exception ex)
            {
                // An exception from the interop call or the checks becomes its own message plus
                // the contact-administrator suffix instead of propagating.
                strRet = ex.Message + "，请联系管理员";
            }

            return strRet;
        }

        /// <summary>
        /// Follows the same init and message pattern as IsMachineReady. CardDispenserControl sleeps
        /// for a second, so this call blocks the calling thread for at least that long.
        /// </summary>
        public static string DispenserCard(string strIP)
        {
            int ret = 0;
            string strRet = "";

            ret = InitDll();
            if (ret != 0)
            {
                return GetErrMsg(ret);
            }

            try
            {
                ret = CardDispenserControl(strIP);
                if (ret != 0)
                {
                    strRet = GetErrMsg(ret);
                    return strRet;
                }

                strRet = "OK";
            }
            catch (Exception ex)
            {
                strRet = ex.Message + "，请联系管理员";
            }

            return strRet;
        }
    }
}
