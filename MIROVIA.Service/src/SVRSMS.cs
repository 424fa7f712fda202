/*
 * Sends SMS text through one HTTP form gateway and keeps a database row for every message,
 * including four-digit check codes that are verified later. SendCheckCode and SendMsg both require
 * an active provider and fill a GLSMSDataInfo with audit fields from HTGlobalInfo. Each allocates
 * a record number and inserts the row inside one transaction, then posts the text through
 * SendSMSData and PostData, which write the gateway reply back to that row. CheckSMSCode loads the
 * row by record number, validates it and deactivates it. The class is a lazily created singleton
 * with no instance state.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace MIROVIA.Service
{
    #region 发送短信 - SVRSMS

    public class SVRSMS
    {

        /// <summary>
        /// Created on the first GetInstance call and shared by every caller afterwards.
        /// </summary>
        private static SVRSMS _SVRObject = null; 
        private static object _objLock = new object();

        /// <summary>
        /// 获取 SVRSMS 对象
        /// </summary>
        /// <returns></returns>
        public static SVRSMS GetInstance()
        {
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    // The second check inside the lock stops two threads that both passed the
                    // first check from each constructing an instance.
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRSMS();
                    }
                }
            }

            return _SVRObject;
        }

        /// <summary>
        /// Private, so GetInstance is the only way to obtain an object.
        /// </summary>
        private SVRSMS()
        {

        }

        /// <summary>
        /// 替换发送信消息内容
        /// </summary>
        /// <param name="strMsgDesign"></param>
        /// <param name="modelData"></param>
        /// <returns></returns>
        private string GetSendMsgCheckCode(string strMsgDesign, MIROVIA.Model.GLSMSDataInfo modelData)
        {

            // Fills the template's placeholders, so RecordNo and CheckCode must be set on
            // modelData before this is called. An empty template yields an empty message.
            return strMsgDesign.Replace("@#SMSRecordNo", modelData.RecordNo).Replace("@#SMSCheckCode", modelData.CheckCode);

        }

        /// <summary>
        /// 生成四位校验码
        /// </summary>
        /// <returns></returns>
        private static string CreateCheckCode()
        {
            byte[] data = new byte[4];
            // uint.MaxValue is 4294967295 and 4294967295 % 10000 is 7295, so limit is 4294960000.
            // That is 429496 full blocks of 10000, which lets every remainder from 0 to 9999 occur
            // equally often.
            uint limit = uint.MaxValue - (uint.MaxValue % 10000);
            uint value;
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                // Draws four random bytes as a uint and redraws whenever the value lands at or
                // above limit, so the modulo below has no bias toward low codes.
                do
                {
                    rng.GetBytes(data);
                    value = BitConverter.ToUInt32(data, 0);
                } while (value >= limit);
            }
            // The format pads to four digits: 123456789 gives 6789, and 42 gives "0042".
            return (value % 10000).ToString("0000");
        }

        /// <summary>
        /// 发送短信 - 保存的发送短信数据 
        /// </summary>
        /// <param name="modelData"></param>
        private void SendSMSData(MIROVIA.Model.GLSMSDataInfo modelData, MIROVIA.Model.GLSMSProviderInfo modelProvider)
        {
            MIROVIA.BLL.BLLGLSMSData bllData = MIROVIA.BLL.BLLGLSMSData.GetInstance();
            
            // After URL encoding the text is ASCII, so PostData's later GB2312 encoding of the
            // whole body leaves it unchanged.
            string sendMsg = HttpUtility.UrlEncode(modelData.SendMsg, Encoding.Default);

            string returnMsg = PostData("http://service.winic.org:8009/sys_port/gateway/index.asp?", "id=" + modelProvider.UserNo + "&pwd=" + modelProvider.UserPWD + "&to=" + modelData.Phone + "&content=" + sendMsg + "&time=");

            modelData.Provider = modelProvider.SysID;
            modelData.ProviderName = modelProvider.ProviderName;
            modelData.ReturnMsg = returnMsg;

            // The reply is saved before success is judged, so a failed send still leaves the
            // gateway's answer in ReturnMsg.
            bllData.Update(modelData);

            // Success means the reply is longer than three characters and starts with "000".
            // Anything else, including "posterror" from PostData, throws with the reply as the
            // message.
            if (returnMsg.Length > 3 && returnMsg.Substring(0, 3) == "000")
            {

            }
            else
            {
                throw new Exception(returnMsg);
            }


        }

        private string PostData(string purl, string str)
        {
            try
            {
                // The form body is encoded as GB2312 bytes, and ContentLength is set from this
                // byte count rather than from the string length.
                byte[] buffer = Encoding.GetEncoding("GB2312").GetBytes(str);
                HttpWebRequest hwr = (HttpWebRequest)WebRequest.Create(purl);
                // Timeout is in milliseconds, so a request waits at most 30 seconds for the
                // gateway.
                hwr.Timeout = 30000;
                hwr.Method = "Post";
                hwr.ContentType = "application/x-www-form-urlencoded";
                hwr.ContentLength = buffer.Length;
                Stream wrStream = hwr.GetRequestStream();
                wrStream.Write(buffer, 0, buffer.Length);
                wrStream.Close();
                HttpWebResponse hws = (HttpWebResponse)hwr.GetResponse();
                Stream s = hws.GetResponseStream();
                Encoding enc = Encoding.GetEncoding("GB2312");
                StreamReader sr = new StreamReader(s, enc);
                Char[] ReadBuff = new Char[256];
                // Reads the reply in 256-character chunks until Read returns 0.
                int count = sr.Read(ReadBuff, 0, 256);
                StringBuilder sb = new StringBuilder("");
                while (count > 0)
                {
                    String str1 = new String(ReadBuff, 0, count);
                    sb.Append(str1);
                    count = sr.Read(ReadBuff, 0, 256);
                }
                hws.Close();
                sr.Close();
                return sb.ToString();
            }
            catch
            {
                // Any exception, including a timeout, collapses into this fixed text, which
                // SendSMSData then treats as a failed send.
                return "posterror";
            }
        }


        /// <summary>
        /// 发送校验码信息
        /// </summary>
        /// <param name="strPhone"></param>
        /// <param name="nItemType"></param>
        /// <returns></returns>
        public MIROVIA.Model.GLSMSDataInfo SendCheckCode(string strPhone, int nItemType)
        {
            MIROVIA.BLL.BLLGLSMSProvider bllProvider = MIROVIA.BLL.BLLGLSMSProvider.GetInstance();
            MIROVIA.BLL.BLLGLSMSData bllSMSData = MIROVIA.BLL.BLLGLSMSData.GetInstance();

            MIROVIA.Model.GLSMSProviderInfo modelProvider = bllProvider.GetActiveProvider();
            // Checked before anything is written, so no row is created when no provider is active.
            if (modelProvider == null)
            {
                throw new Exception("请提供短信供应商");
            }
            MIROVIA.BLL.BLLGLSMSDesign bllSMSDesign = MIROVIA.BLL.BLLGLSMSDesign.GetInstance();
            int nSMSTimeOut = 0;
            string strMsgDesign = "";
            // With no design for this item type, the timeout stays 0 and the template stays empty.
            // EndTime then equals roughly the send time, and the message text is empty.
            MIROVIA.Model.GLSMSDesignInfo modelDesign = bllSMSDesign.GetModelByItemType(nItemType);
            if (modelDesign != null)
            {
                nSMSTimeOut = modelDesign.TimeOut;
                strMsgDesign = modelDesign.MsgDesign;
            }
            MIROVIA.BLL.BLLGLRecordType bllRecordType = MIROVIA.BLL.BLLGLRecordType.GetInstance();

            MIROVIA.Model.GLSMSDataInfo modelData = new MIROVIA.Model.GLSMSDataInfo();
            modelData.SysID = Guid.NewGuid();                                                      // SysID
            modelData.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal);      // RowStatus
            modelData.RowUDTime = DateTime.Now;                                                    // RowUDTime
            modelData.Phone = strPhone;      // Phone
            modelData.MsgType = Convert.ToInt32(MIROVIA.Model.HTSMSMsgType.OutCheckCode);   // MsgType
            modelData.ItemType = nItemType;      // ItemType
            modelData.SendTime = DateTime.Now;      // SendTime
            // For example, a design TimeOut of 300 makes the code expire five minutes after it is
            // created.
            modelData.EndTime = DateTime.Now.AddSeconds(nSMSTimeOut);      // EndTime
            modelData.IsActive = true;      // IsActive
            modelData.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);      // Part
            modelData.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);      // Shop
            modelData.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;      // Computer
            modelData.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;      // ComputerIP
            modelData.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;      // CreateBy
            modelData.CreateDay = DateTime.Now;      // CreateDay
            modelData.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;      // ModifyBy
            modelData.ModifyDay = DateTime.Now;      // ModifyDay

            // Groups record-number allocation and the insert. If either call throws, Complete is
            // skipped and the scope does not commit.
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {

                string recordNo = bllRecordType.GetRecordNo(Convert.ToInt32(MIROVIA.Model.HTRecordType.GLSMSData));
                string checkCode = CreateCheckCode();

                modelData.RecordNo = recordNo;      // RecordNo
                modelData.CheckCode = checkCode;      // CheckCode
                // Must follow the two assignments above, because the template placeholders are
                // filled from RecordNo and CheckCode.
                modelData.SendMsg = GetSendMsgCheckCode(strMsgDesign, modelData);      // SendMsg

                bllSMSData.Add(modelData);

                ts.Complete();
            }

            // The send runs after the transaction has committed, and its exceptions are discarded.
            // The row therefore stays saved and is returned either way, and a caller learns the
            // outcome only from ReturnMsg.
            try
            {
                SendSMSData(modelData, modelProvider);
            }
            catch 
            {

            }

            return modelData;
        }

        /// <summary>
        /// 校验验证码
        /// </summary>
        /// <param name="strRecordNo"></param>
        /// <param name="strCheckCode"></param>
        /// <param name="itemValue"></param>
        public void CheckSMSCode(string strRecordNo, string strCheckCode, Guid? itemValue = null)
        {
            MIROVIA.BLL.BLLGLSMSData bllSMSData = MIROVIA.BLL.BLLGLSMSData.GetInstance();
            MIROVIA.Model.GLSMSDataInfo modelData = bllSMSData.GetModelByRecordNo(strRecordNo);

            string strResult = "";

            // The three checks run in order, and each failing check overwrites strResult. A code
            // that is both wrong and expired therefore reports the timeout message.
            if (!modelData.IsActive)
            {
                strResult = "验证码已失效！";
            }

            if(modelData.CheckCode != strCheckCode)
            {
                strResult = "验证码错误！";
            }

            if (modelData.EndTime < DateTime.Now)
            {
                strResult = "验证超时！";
            }

            // The row is deactivated and saved whether or not a check failed, so each record
            // number can be checked only once.
            modelData.IsActive = false;      // IsActive
            modelData.CheckTime = DateTime.Now;      // CheckTime
            modelData.ItemValue = itemValue;      // ItemValue
            modelData.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;      // ModifyBy
            modelData.ModifyDay = DateTime.Now;      // ModifyDay
            modelData.Remark = strResult;      // Remark

            bllSMSData.Update(modelData);

            // The exception is raised only after the update, so the failure reason is already
            // stored in Remark.
            if (strResult != "")
            {
                throw new Exception(strResult);
            }
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        /// <param name="strPhone"></param>
        /// <param name="strMsg"></param>
        /// <returns></returns>
        public MIROVIA.Model.GLSMSDataInfo SendMsg(string strPhone, string strMsg)
        {
            MIROVIA.BLL.BLLGLSMSProvider bllProvider = MIROVIA.BLL.BLLGLSMSProvider.GetInstance();
            MIROVIA.BLL.BLLGLSMSData bllSMSData = MIROVIA.BLL.BLLGLSMSData.GetInstance();

            MIROVIA.Model.GLSMSProviderInfo modelProvider = bllProvider.GetActiveProvider();
            if (modelProvider == null)
            {
                throw new Exception("请提供短信供应商");
            }

            MIROVIA.BLL.BLLGLRecordType bllRecordType = MIROVIA.BLL.BLLGLRecordType.GetInstance();
            MIROVIA.Model.GLSMSDataInfo modelData = new MIROVIA.Model.GLSMSDataInfo();
            modelData.SysID = Guid.NewGuid();                                                      // SysID
            modelData.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.Normal);      // RowStatus
            modelData.RowUDTime = DateTime.Now;                                                    // RowUDTime
            modelData.Phone = strPhone;      // Phone
            modelData.MsgType = Convert.ToInt32(MIROVIA.Model.HTSMSMsgType.OutPutMsg);   // MsgType
            // A plain message has no check code, starts inactive and has EndTime equal to the send
            // time.
            modelData.ItemType = Convert.ToInt32(MIROVIA.Model.HTSMSItemType.None);      // ItemType
            modelData.SendMsg = strMsg;      // SendMsg
            modelData.SendTime = DateTime.Now;      // SendTime
            modelData.EndTime = DateTime.Now;      // EndTime
            modelData.IsActive = false;      // IsActive
            modelData.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);      // Part
            modelData.Shop = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsShopSysID);      // Shop
            modelData.Computer = MIROVIA.Global.HTGlobalInfo.gsComputer;      // Computer
            modelData.ComputerIP = MIROVIA.Global.HTGlobalInfo.gsComputerIP;      // ComputerIP
            modelData.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;      // CreateBy
            modelData.CreateDay = DateTime.Now;      // CreateDay
            modelData.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;      // ModifyBy
            modelData.ModifyDay = DateTime.Now;      // ModifyDay

            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {

                string recordNo = bllRecordType.GetRecordNo(Convert.ToInt32(MIROVIA.Model.HTRecordType.GLSMSData));

                modelData.RecordNo = recordNo;      // RecordNo

                bllSMSData.Add(modelData);

                ts.Complete();
            }

            // As in SendCheckCode, send errors are discarded, and the saved row is returned with
            // ReturnMsg holding the gateway reply.
            try
            {
                SendSMSData(modelData, modelProvider);
            }
            catch
            {

            }

            return modelData;
        }

    }

    #endregion

}
