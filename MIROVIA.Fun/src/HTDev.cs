/*
 * Builds fixed-length byte packets to send to a controller and parses the fixed-length packets it
 * sends back into HTDev_DevInfo, HTDv_HeartBeat, HTDev_DevData and HTDv_LampStatus objects. Every
 * packet here starts with 0xBF and ends with 0x00 then 0xED. Bytes 1–2 hold the total length minus
 * 4, and most packets carry a 6-byte MAC at 5–10, a device type at 11, a command value at 12 and a
 * two-byte status at 13–14. The parsers reject a packet whose length or length field does not
 * match, and they turn any exception into null. The two reply builders copy the first 15 bytes of
 * a received packet, so they must be given the packet being answered. The class is static and
 * keeps no state between calls.
 */
using System;
using System.Text;

namespace MIROVIA.Fun
{
    public static class HTDev
    {
        #region 公共函数
        /// <summary>
        /// The three accessors read bytes 11, 12 and 13–14, the slots each builder fills right
        /// after the MAC. They throw IndexOutOfRangeException for packets shorter than 12, 13 or 15
        /// bytes respectively.
        /// </summary>
        public static uint GetDevType(byte[] arrGetValue)
        {
            int nIndex = 11;
            return Convert.ToUInt32(arrGetValue[nIndex]);
        }

        public static uint GetCmdValue(byte[] arrGetValue)
        {
            int nIndex = 12;
            return Convert.ToUInt32(arrGetValue[nIndex]);
        }

        public static uint GetCmdStatus(byte[] arrGetValue)
        {
           int nIndex = 13;
           // BitConverter uses host byte order, so on the usual little-endian hosts byte 13 is the
           // low byte: 0x05, 0x00 yields 5.
           return BitConverter.ToUInt16(arrGetValue, nIndex);
        }
        #endregion
        #region 查控制器(A0)
        /// <summary>
        /// The packet is 18 bytes, so bytes 1–2 hold 0x000E (18 − 4). Where the other requests
        /// carry a MAC, this one puts 0xFF in all six bytes 5–10. Bytes 11 and 12 are both 0x01.
        /// </summary>
        public static byte[] GetCmd_Search()
        {
            byte[] arrToCmd = new byte[18];
            int nIndex = 0;

            arrToCmd[nIndex++] = 0xBF;
            arrToCmd[nIndex++] = 0x0E;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0xFF;
            arrToCmd[nIndex++] = 0xFF;
            arrToCmd[nIndex++] = 0xFF;
            arrToCmd[nIndex++] = 0xFF;
            arrToCmd[nIndex++] = 0xFF;
            arrToCmd[nIndex++] = 0xFF;
            arrToCmd[nIndex++] = 0x01;
            arrToCmd[nIndex++] = 0x01;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0x00;
            arrToCmd[nIndex++] = 0xED;

            return arrToCmd;
        }
        #endregion
        #region 控制器回查控制器应答命令包(20)
        public static HTDev_DevInfo AnalyseCmd_Search(byte[] arrCmd)
        {
            // Both the exact length and the length field at bytes 1–2 must match (0x003F = 63 = 67
            // − 4). A mismatch returns null, so callers need only test for null.
            if (arrCmd.Length != 67)
            {
                return null;
            }

            HTDev_DevInfo cDevInfo = new HTDev_DevInfo();
            int nIndex = 0;
            try
            {
                nIndex++;
                if (BitConverter.ToInt16(arrCmd, nIndex) != 0x003F)
                {
                    return null;
                }
                nIndex += 2;
                nIndex += 2;
                nIndex += 6;
                nIndex++;
                nIndex++;
                nIndex += 2;
                nIndex += 2;

                // Fields start at offset 17, after the header, MAC and bytes 11–16: type 17, ID
                // 18–19, MAC 20–25, IP 26–29, gateway 30–33, mask 34–37, device port 38–39, data
                // server 40–45, event server 46–51 and version 52–59.
                cDevInfo.HTDevType = arrCmd[nIndex];
                nIndex++;

                cDevInfo.HTDevID = BitConverter.ToInt16(arrCmd, nIndex);
                nIndex += 2;

                cDevInfo.HTDevMacAddr = PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 6);
                nIndex += 6;

                // C# evaluates + operands left to right, so the four post-increments read
                // consecutive bytes (26, 27, 28, 29 here). Each byte is written in decimal without
                // padding, joined by dots.
                cDevInfo.HTDevIPAddr = arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++];
                cDevInfo.HTDevGateIPAddr = arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++];
                cDevInfo.HTDevMaskCode = arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++];

                // Ports are little-endian UInt16, so the full range 0-65535 reads correctly.
                cDevInfo.HTDevPort = BitConverter.ToUInt16(arrCmd, nIndex);
                nIndex += 2;

                cDevInfo.HTDataServerIPAddr = arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++];
                cDevInfo.HTDataServerPort = BitConverter.ToUInt16(arrCmd, nIndex);
                nIndex += 2;

                cDevInfo.HTEvtServerIPAddr = arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++];
                cDevInfo.HTEvtServerPort = BitConverter.ToUInt16(arrCmd, nIndex);
                nIndex += 2;

                // The version is 8 BCD-converted bytes at 52–59. The remaining 7 bytes are stepped
                // over without being read.
                cDevInfo.HTDevVer = PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 8);
                nIndex += 8;

                nIndex += 5;
                nIndex++;
                nIndex++;
            }
            catch
            {
                return null;
            }

            return cDevInfo;
        }
        #endregion
        #region 控制器心跳包(22)
        public static HTDv_HeartBeat AnalyseCmd_HeartBeat(byte[] arrCmd)
        {
            // The heartbeat is 31 bytes, so its length field must be 0x001B (27). The MAC sits at
            // 5–10, the time at 15–20, the work mode at 26 and the count at 27–28.
            if (arrCmd.Length != 31)
            {
                return null;
            }

            HTDv_HeartBeat cHeartBeat = new HTDv_HeartBeat();
            int nIndex = 0;
            try
            {
                nIndex++;
                if (BitConverter.ToInt16(arrCmd, nIndex) != 0x001B)
                {
                    return null;
                }
                nIndex += 2;
                nIndex += 2;
                cHeartBeat.HTDevMacAddr = PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 6);
                nIndex += 6;

                nIndex++;
                nIndex++;
                nIndex += 2;

                // Six bytes become a 12-character string parsed as yyMMddHHmmss. If that
                // conversion throws, the catch returns null for the whole heartbeat, not just the
                // time.
                cHeartBeat.HTDevTime = PelraRiaTrans.StringToDateTime(PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 6), "yyMMddHHmmss");
                nIndex += 6;

                // Bytes 21–25 are skipped unread.
                nIndex++;
                nIndex++;
                nIndex++;
                nIndex++;
                nIndex++;

                cHeartBeat.HTDevWorkMode = arrCmd[nIndex++];
                cHeartBeat.HTDevDataNumNotGet = BitConverter.ToInt16(arrCmd, nIndex);
                nIndex += 2;

                nIndex++;
                nIndex++;
            }
            catch
            {
                return null;
            }

            return cHeartBeat;
        }
        #endregion
        #region 设置网络参数(60)
        /// <summary>
        /// This is a 67-byte request. It holds the MAC at 5–10, type at 11 and 0x02 at 12, then IPs
        /// and ports from 15 to 38: device IP 15–18, gateway 19–22, mask 23–26, data server 27–30
        /// with port 31–32, and event server 33–36 with port 37–38.
        /// </summary>
        public static byte[] GetCmd_SetNetParam(MIROVIA.Fun.HTDev_DevInfo devInfo)
        {
            byte[] arrCmd = new byte[67];
            int nIndex = 0;
            byte[] arrResult = null;
            arrCmd[nIndex++] = 0xBF;
            arrCmd[nIndex++] = 0x3F;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            //MAC地址
            arrResult = PelraRiaTrans.StringToBytes(devInfo.HTDevMacAddr.PadLeft(12, '0'), false, ' ');
            // The copy and the index both use the length StringToBytes returns, so each later
            // field moves if that length is not 6.
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //设备类型
            arrCmd[nIndex++] = Convert.ToByte(devInfo.HTDevType);

            arrCmd[nIndex++] = 0x02;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            //设备IP地址
            arrResult = PelraRiaTrans.StringIPToBytes(devInfo.HTDevIPAddr);
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //设备网关
            arrResult = PelraRiaTrans.StringIPToBytes(devInfo.HTDevGateIPAddr);
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //设备掩码
            arrResult = PelraRiaTrans.StringIPToBytes(devInfo.HTDevMaskCode);
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //服务IP地址
            arrResult = PelraRiaTrans.StringIPToBytes(devInfo.HTDataServerIPAddr);
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //服务器端口号
            arrResult = BitConverter.GetBytes(Convert.ToUInt16(devInfo.HTDataServerPort));
            // Convert.ToUInt16 throws for a value outside 0–65535, and the exception reaches the
            // caller. The port is written in host byte order.
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //接收实时监控消息
            arrResult = PelraRiaTrans.StringIPToBytes(devInfo.HTEvtServerIPAddr);
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //接收实时监控消息得端口
            arrResult = BitConverter.GetBytes(Convert.ToUInt16(devInfo.HTEvtServerPort));
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            // Bytes 39–64 are skipped and keep the zeros from allocation, which leaves 65 and 66
            // for the closing 0x00 and 0xED.
            nIndex += 26;

            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0xED;

            return arrCmd;
        }
        #endregion
        #region 设置控制器ID(68)
        public static byte[] GetCmd_SetDevID(MIROVIA.Fun.HTDev_DevInfo devInfo)
        {
            // This is a 19-byte request (length field 0x000F = 15). It holds the MAC at 5–10, the
            // type at 11, 0x0C at 12, zeros at 13–14 and the new ID at 15–16.
            byte[] arrCmd = new byte[19];
            int nIndex = 0;
            byte[] arrResult = null;
            arrCmd[nIndex++] = 0xBF;
            arrCmd[nIndex++] = 0x0F;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            //MAC地址
            arrResult = PelraRiaTrans.StringToBytes(devInfo.HTDevMacAddr.PadLeft(12, '0'), false, ' ');
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            //设备类型
            arrCmd[nIndex++] = Convert.ToByte(devInfo.HTDevType);

            arrCmd[nIndex++] = 0x0C;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            // Convert.ToInt16 throws outside −32768..32767. The ID is written in host order, the
            // same order AnalyseCmd_Search uses to read it back from bytes 18–19.
            arrResult = BitConverter.GetBytes(Convert.ToInt16(devInfo.HTDevID));
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0xED;

            return arrCmd;
        }
        #endregion
        #region 读控制器时间(5A)
        public static byte[] GetCmd_GetTime(string strMacAddr)
        {
            // This has the same 18-byte shape as GetCmd_Search, but with the real MAC at 5–10 and
            // 0x0A at byte 12. Bytes 13–16 are zero.
            byte[] arrCmd = new byte[18];
            int nIndex = 0;

            arrCmd[nIndex++] = 0xBF;
            arrCmd[nIndex++] = 0x0E;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            byte[] arrResult = PelraRiaTrans.StringToBytes(strMacAddr.PadLeft(12, '0'), false, ' ');
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            arrCmd[nIndex++] = 0x01;
            arrCmd[nIndex++] = 0x0A;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            arrCmd[nIndex++] = 0xED;

            return arrCmd;
        }
        #endregion
        #region 写控制器时间(6A)
        public static byte[] GetCmd_SetTime(string strMacAddr, DateTime dtCurr)
        {
            // This is a 67-byte request with 0x03 at byte 12. The clock value goes from byte 15
            // on, and bytes 22–64 stay zero.
            byte[] arrCmd = new byte[67];
            int nIndex = 0;
            byte[] arrResult = null;
            arrCmd[nIndex++] = 0xBF;
            arrCmd[nIndex++] = 0x3F;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            //MAC地址
            arrResult = PelraRiaTrans.StringToBytes(strMacAddr.PadLeft(12, '0'), false, ' ');
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            arrCmd[nIndex++] = 0x01;
            arrCmd[nIndex++] = 0x03;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            // A two-digit weekday follows the 12 date digits. .NET numbers Sunday 0, so it is
            // mapped to "07", while Monday..Saturday (1–6) give "01".."06". A Wednesday therefore
            // appends "03".
            string strYear = dtCurr.ToString("yyMMddHHmmss");
            if (Convert.ToInt32(dtCurr.DayOfWeek) == 0)
            {
                strYear += "07";
            }
            else
            {
                strYear += (Convert.ToInt32(dtCurr.DayOfWeek)).ToString().PadLeft(2, '0');
            }
            // The index advances a fixed 7 bytes (15–21), not by the returned length, then skips
            // 43 zero bytes so the closing pair lands at 65–66.
            arrResult = PelraRiaTrans.StringBCDToBytes(strYear);
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += 7;
            nIndex += 43;

            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0xED;

            return arrCmd;
        }

        /// <summary>
        /// This takes the MAC from bytes 5–10 of a received packet and the local time of this
        /// machine at the moment of the call.
        /// </summary>
        public static byte[] GetCmd_SetTime(byte[] arrGetValue)
        {
            DateTime dtCurr = DateTime.Now;

            int nIndex = 5;
            return GetCmd_SetTime(PelraRiaTrans.BytesToStringBCD(arrGetValue, nIndex, 6), dtCurr);
        }
        #endregion

        #region 下载卡数据(33和65)
        public static byte[] GetCmd_SendData(byte[] arrGetValue)
        {
            // This 89-byte packet answers a data record such as the one AnalyseCmd_Data reads.
            byte[] arrCmd = new byte[89];
            // Bytes 0–14 (header, MAC and bytes 11–14) come from the received packet. The length
            // field is then replaced with 0x0055 (85 = 89 − 4).
            Array.Copy(arrGetValue, arrCmd, 15);
            arrCmd[1] = 0x55;
            arrCmd[2] = 0x00;
            // Received bytes 17–20, which AnalyseCmd_Data reads as HTDevRecNo, are echoed at
            // 15–18.
            Array.Copy(arrGetValue, 17, arrCmd, 15, 4);
            arrCmd[19] = 0x00;
            arrCmd[20] = 0x00;

            arrCmd[20] = 0x00;
            arrCmd[20] = 0x00;
            // Bytes 21–84 are filled with 64 space characters (0x20). Bytes 85 and 86 stay zero.
            for (int nIndex = 0; nIndex < 64; nIndex++)
            {
                arrCmd[nIndex + 21] = Convert.ToByte(' ');
            }

            arrCmd[87] = 0x00;
            arrCmd[88] = 0xED;
            return arrCmd;
        }
        #endregion
        #region 记录事件命令(32)
        public static HTDev_DevData AnalyseCmd_Data(byte[] arrCmd)
        {
            // The record is 87 bytes with length field 0x0053 (83). Any short read or failed
            // conversion returns null.
            if (arrCmd.Length != 87)
            {
                return null;
            }

            HTDev_DevData cDevData = new HTDev_DevData();
            int nIndex = 0;
            try
            {
                nIndex++;
                if (BitConverter.ToInt16(arrCmd, nIndex) != 0x0053)
                {
                    return null;
                }
                nIndex += 2;
                nIndex += 2;
                nIndex += 6;
                nIndex++;
                nIndex++;
                nIndex += 2;

                // The fields start at 15 with ID 15–16, record number 17–20, card ID 21–24, time
                // 25–30 and door, IO and section at 31–33.
                cDevData.HTDevID = BitConverter.ToInt16(arrCmd, nIndex);
                nIndex += 2;

                cDevData.HTDevRecNo = BitConverter.ToInt32(arrCmd, nIndex);
                nIndex += 4;

                // The card ID is the unsigned 32-bit value as a plain decimal string. Unlike
                // HTCardSN below, it is not padded.
                cDevData.HTCardID = BitConverter.ToUInt32(arrCmd, nIndex).ToString();
                nIndex += 4;

                cDevData.HTCardTime = PelraRiaTrans.StringToDateTime(PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 6), "yyMMddHHmmss");
                nIndex += 6;
                cDevData.HTDoorID = arrCmd[nIndex++];
                cDevData.HTIOStatus = arrCmd[nIndex++];
                cDevData.HTPosSection = arrCmd[nIndex++];

                // Both money fields are signed Int32 values divided by 100 in decimal, which is
                // exact: a raw 1250 gives 12.5 and −250 gives −2.5.
                cDevData.HTInOutMoney = Convert.ToDecimal(BitConverter.ToInt32(arrCmd, nIndex))/100;
                nIndex += 4;

                cDevData.HTCardMoney = Convert.ToDecimal(BitConverter.ToInt32(arrCmd, nIndex)) / 100;
                nIndex += 4;

                cDevData.HTCardNum = BitConverter.ToInt16(arrCmd, nIndex);
                nIndex += 2;

                cDevData.HTPosStatus = arrCmd[nIndex++];
                cDevData.HTOprt = arrCmd[nIndex++];
                
                // These are three bytes at 46–48 parsed as yyMMdd. The IP follows at 49–52, the
                // MAC at 53–58, the types at 59–62 and the serial at 63–66.
                cDevData.HTPutMoneyDay = PelraRiaTrans.StringToDateTime(PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 3), "yyMMdd");
                nIndex += 3;

                cDevData.HTDevIPAddr = arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++] + "." + arrCmd[nIndex++];
                cDevData.HTDevMacAddr = PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 6);
                nIndex += 6;

                cDevData.HTDevType = arrCmd[nIndex++];
                cDevData.HTRecordType = arrCmd[nIndex++];
                cDevData.HTCardType = BitConverter.ToInt16(arrCmd, nIndex);
                nIndex += 2;


                // UInt32 has at most 10 digits (4294967295), so the padding always yields exactly
                // 10 characters: 123 becomes "0000000123".
                cDevData.HTCardSN = BitConverter.ToUInt32(arrCmd, nIndex).ToString().PadLeft(10, '0');
                nIndex += 4;

                // These final increments read nothing. The last field read ends at byte 66.
                nIndex += 19;
                nIndex++;
                nIndex++;
            }
            catch
            {
                return null;
            }

            return cDevData;
        }
        #endregion
        #region 查询联动设置参数(9A)
        public static byte[] GetCmd_QueryLampStatus(string strMacAddr)
        {
            // This is a 67-byte request with 0x82 at byte 12 and 0x01 at byte 15. Bytes 16–64 stay
            // zero.
            byte[] arrCmd = new byte[67];
            int nIndex = 0;

            arrCmd[nIndex++] = 0xBF;
            arrCmd[nIndex++] = 0x3F;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;

            byte[] arrResult = PelraRiaTrans.StringToBytes(strMacAddr.PadLeft(12, '0'), false, ' ');
            Array.Copy(arrResult, 0, arrCmd, nIndex, arrResult.Length);
            nIndex += arrResult.Length;

            arrCmd[nIndex++] = 0x01;
            arrCmd[nIndex++] = 0x82;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0x01;
            nIndex += 49;
            arrCmd[nIndex++] = 0x00;
            arrCmd[nIndex++] = 0xED;

            return arrCmd;
        }
        #endregion
        #region 指示灯状态命令(A2)
        public static HTDv_LampStatus AnalyseCmd_LampStatus(byte[] arrCmd)
        {
            // The reply is 67 bytes with length field 0x003F. The MAC is at 5–10 and 18 status
            // bytes sit at 15–32.
            if (arrCmd.Length != 67)
            {
                return null;
            }

            HTDv_LampStatus cLampStatus = new HTDv_LampStatus();
            int nIndex = 0;
            try
            {
                nIndex++;
                if (BitConverter.ToInt16(arrCmd, nIndex) != 0x003F)
                {
                    return null;
                }
                nIndex += 2;
                nIndex += 2;

                cLampStatus.HTDevMacAddr = PelraRiaTrans.BytesToStringBCD(arrCmd, nIndex, 6);
                nIndex += 6;

                nIndex++;
                nIndex++;
                nIndex += 2;

                // HTLampStatus must already be an array of at least 18 bytes. A null or shorter
                // array throws, and the catch returns null.
                Array.Copy(arrCmd, nIndex, cLampStatus.HTLampStatus, 0, 18);
                nIndex += 18;

                nIndex += 32;
                nIndex++;
                nIndex++;
            }
            catch
            {
                return null;
            }

            return cLampStatus;
        }
        #endregion
        #region 回复指令(33)
        public static byte[] GetCmd_SendData(byte[] arrGetValue, bool bAllow, string strMsg)
        {
            // This 117-byte reply (length field 0x0071 = 113) is built from a received data
            // record. Its first 15 bytes are copied from that record.
            byte[] arrCmd = new byte[117];
            Array.Copy(arrGetValue, arrCmd, 15);
            arrCmd[1] = 0x71;
            arrCmd[2] = 0x00;
            // It echoes record fields by offset: 21–24 (card ID) to 15–18, 25–30 (time) to 19–24,
            // 31 (door) to 25 and 33 (section) to 26. Bytes 27–34 stay zero.
            Array.Copy(arrGetValue, 21, arrCmd, 15, 4);
            Array.Copy(arrGetValue, 25, arrCmd, 19, 6);
            Array.Copy(arrGetValue, 31, arrCmd, 25, 1);
            Array.Copy(arrGetValue, 33, arrCmd, 26, 1);

            // bAllow picks one of two fixed five-byte sets for bytes 35–39.
            if(bAllow)
            {
                arrCmd[35] = 0x01;
                arrCmd[36] = 0x0A;
                arrCmd[37] = 0x00;
                arrCmd[38] = 0x02;
                arrCmd[39] = 0x01;
            }
            else
            {
                arrCmd[35] = 0x00;
                arrCmd[36] = 0x05;
                arrCmd[37] = 0x00;
                arrCmd[38] = 0x02;
                arrCmd[39] = 0x02;
            }

            string strLoad = "";
            // The message is padded with spaces or cut to exactly 64 characters. A null strMsg
            // throws NullReferenceException.
            if (strMsg.Length < 64)
            {
                strLoad = strMsg + new string(' ', 64 - strMsg.Length);
            }
            else
            {
                strLoad = strMsg.Substring(0, 64);
            }

            // Only the first 24 encoded bytes are copied, to 40–63. Encoding.Default may use more
            // than one byte per character, so fewer than 24 characters can fit, and a multi-byte
            // character can be split. Every character encodes to at least one byte, so there are
            // always 24 bytes to copy.
            Array.Copy(System.Text.Encoding.Default.GetBytes(strLoad), 0, arrCmd, 40, 24);


            // The remaining fixed bytes are 104 and 108–111. All other bytes up to 114 stay zero,
            // and 115–116 take the closing 0x00 and 0xED.
            arrCmd[104] =0x05;
            arrCmd[108] = 0x05;
            arrCmd[109] = 0x04;
            arrCmd[110] = 0x03;
            arrCmd[111] = 0x02;

            arrCmd[115] = 0x00;
            arrCmd[116] = 0xED;

            return arrCmd;
        }
        #endregion
    }
}
