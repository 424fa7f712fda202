/*
 * Reads local machine details: the physical address and subnet broadcast address of one network
 * adapter, and printer names from System.Drawing.Printing. Both network methods go through
 * GetNetCard. When no adapter qualifies, they return an empty string or the all-ones broadcast
 * address instead of failing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MIROVIA.Fun
{
    /// <summary>
    /// 本机信息：网卡、广播地址、打印机
    /// </summary>
    public static class HTComputerInfo
    {
        #region 网卡
        /// <summary>
        /// 本机第一块已连接、带IPv4地址的网卡（不含回环）
        /// </summary>
        private static NetworkInterface GetNetCard()
        {
            // The adapter must be up, not loopback, and hold an IPv4 unicast address.
            // FirstOrDefault returns null when none qualifies, and both callers check for that.
            // The order follows GetAllNetworkInterfaces.
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(a => a.OperationalStatus == OperationalStatus.Up
                && a.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && a.GetIPProperties().UnicastAddresses.Any(b => b.Address.AddressFamily == AddressFamily.InterNetwork));
        }

        /// <summary>
        /// 获取本机网卡信息（物理地址，12位大写十六进制，如 0200000000A1），无网卡时返回空串
        /// </summary>
        public static string GetNetInfo()
        {
            NetworkInterface netCard = GetNetCard();
            if (netCard == null)
            {
                return "";
            }
            // PhysicalAddress.ToString gives bare hex digits with no separators, and ToUpper makes
            // the letters uppercase.
            return netCard.GetPhysicalAddress().ToString().ToUpper();
        }

        /// <summary>
        /// 获取本机网段广播地址（IP 与 子网掩码反码 按位或），无网卡时返回 255.255.255.255
        /// </summary>
        public static string GetNetBroadCast()
        {
            NetworkInterface netCard = GetNetCard();
            if (netCard == null)
            {
                return IPAddress.Broadcast.ToString();
            }
            // First does not run out of matches here, because GetNetCard only picks adapters that
            // have an IPv4 unicast address.
            UnicastIPAddressInformation ipInfo = netCard.GetIPProperties().UnicastAddresses.First(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
            byte[] arrIP = ipInfo.Address.GetAddressBytes();
            byte[] arrMask = ipInfo.IPv4Mask.GetAddressBytes();
            for (int i = 0; i < arrIP.Length; i++)
            {
                arrIP[i] |= (byte)~arrMask[i];
            }
            return new IPAddress(arrIP).ToString();
        }
        #endregion

        #region 打印机
        /// <summary>
        /// 获取默认打印机名
        /// </summary>
        public static string GetDefaultPrinter()
        {
            // A newly created PrinterSettings refers to the default printer, so its PrinterName is
            // the default printer's name.
            return new System.Drawing.Printing.PrinterSettings().PrinterName;
        }

        /// <summary>
        /// 获取本机已安装的所有打印机名
        /// </summary>
        public static List<string> GetAllPrinter()
        {
            return System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().ToList();
        }
        #endregion
    }
}
