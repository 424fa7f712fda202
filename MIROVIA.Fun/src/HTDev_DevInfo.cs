/*
 * Plain data holders with public fields and no behaviour. String fields start empty and DateTime
 * fields take the current local time when an instance is created, so unset strings and dates are
 * never null.
 */
using System;

namespace MIROVIA.Fun
{
    public class HTDev_DevInfo
    {
        public Int32 HTDevType;
        public Int32 HTDevID;
        public Int32 HTDevPort;
        public Int32 HTDataServerPort;
        public Int32 HTEvtServerPort;
        public string HTDevMacAddr = "";
        public string HTDevIPAddr = "";
        public string HTDevGateIPAddr = "";
        public string HTDevMaskCode = "";
        public string HTDataServerIPAddr = "";
        public string HTEvtServerIPAddr = "";
        public string HTDevVer = "";
    }
    public class HTDev_DevData
    {
        public Int32 HTDevID;
        public string HTCardID = "";
        /// <summary>
        /// Defaults to the moment the object is created, not to a time read from any device.
        /// </summary>
        public DateTime HTCardTime = DateTime.Now;
        public Int32 HTDevRecNo;
        public Int32 HTDoorID;
        public Int32 HTIOStatus;
        public Int32 HTPosSection;
        public Decimal HTInOutMoney;
        public Decimal HTCardMoney;
        public Int32 HTCardNum;
        public DateTime HTPutMoneyDay = DateTime.Now;
        public Int32 HTPosStatus;
        public Int32 HTOprt;
        public string HTDevIPAddr = "";
        public string HTDevMacAddr = "";
        public Int32 HTDevType;
        public Int32 HTRecordType;
        public string HTCardSN = "";
        public Int32 HTCardType;
    }
    public class HTDv_HeartBeat
    {
        public string HTDevMacAddr = "";
        public DateTime HTDevTime = DateTime.Now;
        public Int32 HTDevWorkMode;
        public Int32 HTDevDataNumNotGet;
    }
    public class HTDv_LampStatus
    {
        public string HTDevMacAddr = "";
        /// <summary>
        /// Each instance gets its own 18-byte array of zeros; assigning an array of another length
        /// is not prevented.
        /// </summary>
        public byte[] HTLampStatus = new byte[18];
    }
  
}
