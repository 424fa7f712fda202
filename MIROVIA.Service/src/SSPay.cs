/*
 * Implements ISSPay through HTTPS calls to a JSON payment gateway, using the merchant ID and key
 * that BLLBSNetPay returns. Pay posts the order signed with an MD5 digest of a Unix timestamp, the
 * key and the compacted JSON; Counter signs the charge code and merchant ID in the same way and
 * sends a GET; the two query methods send GETs with no signature. Each reply is deserialized into
 * SSRESP, and only the section that matches the call is read and copied onto BSNetPayInfo. Post
 * and Get rethrow failures wrapped in a plain Exception, and the public operations catch every
 * exception and return false or an empty string.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO;
using System.Web.Security;
using MIROVIA.BLL;
using MIROVIA.Model;
using Newtonsoft.Json;
using MIROVIA.Global;
namespace MIROVIA.Service
{
    //收钱吧支付
    public class SSPay : ISSPay
    {
        /// <summary>
        /// 付款一般交易  统一下单
        /// </summary>
        public bool Pay(MIROVIA.Model.BSNetPayInfo model)
        {
            BLLBSNetPay br = BLLBSNetPay.GetInstance();

            string strSSID = br.GetParamWithCacheSSPayID();
            string strSSKey = br.GetParamWithCacheSSPayKey();

            // The payment code scanned at the register reaches this method in model.Remark.
            string strPayCode = model.Remark;

            SSPayData sPayData = new SSPayData();
            sPayData.SetValue("BUSI_ID", strSSID);//商户号
            sPayData.SetValue("CHANNEL_TYPE", 0);//0、直连支付 1、微信渠道 2、支付宝 3、工商银行直连 4、中国银行直连
            sPayData.SetValue("DYNAMIC_ID_TYPE", 1);//1、场景码 2、用户识别码
            sPayData.SetValue("DEV_ID", model.RegisterID);//终端号
            sPayData.SetValue("OPER_ID", model.CasherNo);//操作员号
            // PayValue in yuan becomes fen: 12.34 * 100 = 1234; Convert.ToInt32 rounds a
            // fractional decimal to the nearest integer, with ties going to the even one.
            sPayData.SetValue("AMT", Convert.ToInt32(model.PayValue * 100));//付款额（分）
            sPayData.SetValue("CHARGE_CODE", model.RecordNo);//交易流水号
            sPayData.SetValue("PAY_SUBJECT", "SSPay");//微信中“body”，支付宝中“subject”，直连支付为“pay_subject”
            sPayData.SetValue("DYNAMIC_ID", strPayCode);//用户付款码

            string strUserData = sPayData.ToJson();

            // Spaces and backslashes are removed only from the text that is signed.
            strUserData = strUserData.Replace(" ", "").Replace("\\", "");

            string sign = GetTimestamp();//收钱吧中sign使用时间代替
            // The signature is the lowercase hex MD5 of timestamp + key + compacted JSON, then a
            // colon and the same timestamp, giving a value of the form "<32 hex
            // digits>:<seconds>".
            strUserData = sign + strSSKey + strUserData;
            strUserData = MakeMD5(strUserData).ToLower();//使用时间戳进行md5加密
            strUserData = strUserData + ":" + sign;

            string url = "https://www.sssyin.cn/openGateway/openService/preOrder?sign=" + strUserData + "&_type=json&busiCode=" + strSSID;

            string xmlReqData = sPayData.ToJson();
            

            try
            {
                // Post throws on any transport or HTTP error; the catch below then returns false
                // without touching the model.
                string strJSON = Post(xmlReqData, url);

                SSRESP sRESP = JsonConvert.DeserializeObject<SSRESP>(strJSON);

                // A reply without an ORDER_RESP section causes a NullReferenceException here,
                // which is also caught and turned into false.
                model.ResponseCode = sRESP.ORDER_RESP.RESULT.CODE;
                model.ResponseMsg =sRESP.ORDER_RESP.RESULT.INFO;

                bool r = (sRESP.ORDER_RESP.RESULT.CODE == "SUCCESS");
                if (r == true)
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);

                    // CHANNEL_TYPE 1 maps to Zhifubao and 2 to Weixin; any other value leaves
                    // model.Channel unchanged.
                    if (sRESP.ORDER_RESP.CHANNEL_TYPE == 1)
                    {
                        model.Channel = Convert.ToInt32(HTNetPayChannel.Zhifubao);
                    }
                    else if (sRESP.ORDER_RESP.CHANNEL_TYPE == 2)
                    {
                        model.Channel = Convert.ToInt32(HTNetPayChannel.Weixin);
                    }

                    // AMT is in fen. A mismatch throws inside the try, so Pay returns false while
                    // PayStatus has already been set to Success and ModifyBy is not stamped.
                    if (sRESP.ORDER_RESP.AMT / 100m != model.PayValue)
                    {
                        throw new Exception("付款额不正确:" + sRESP.ORDER_RESP.AMT);
                    }

                    model.Account = sRESP.ORDER_RESP.ACCOUNT;//获取付款方账号
                    // The transaction time comes from the local clock, not from the reply.
                    model.TransTime = DateTime.Now;
                    model.OrderCode = sRESP.ORDER_RESP.CHARGE_DOWN_CODE;//收钱吧订单号

                }
                else
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Failure);
                }

                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                return r;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// 冲正
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Counter(BSNetPayInfo model)
        {
            BLLBSNetPay br = BLLBSNetPay.GetInstance();

            string strSSID = br.GetParamWithCacheSSPayID();
            string strSSKey = br.GetParamWithCacheSSPayKey();

            string url = "";
            string strData = "";

            string strJSON = "";
            // Once spaces are removed this becomes "chargeCode=<LinkRecordNo>&busiCode=<merchant
            // ID>", which is the text that gets signed together with timestamp and key.
            url = "chargeCode =" + model.LinkRecordNo + "& busiCode =" + strSSID;
            url = url.Replace(" ", "").Replace("\\", "");

            string sign = GetTimestamp();//收钱吧中sign使用时间代替
            strData = sign + strSSKey + url;
            strData = MakeMD5(strData).ToLower();
            strData = strData + ":" + sign;

            // Only the digest is sent in sign; the charge code and merchant ID travel as path
            // segments.
            url = "https://www.sssyin.cn/openGateway/openService/cancelTrade/" + model.LinkRecordNo + "/" + strSSID + "?sign=" + strData + "&_type=json";

            try
            {
                strJSON = Get(url);

                SSRESP sRESP = new SSRESP();
                sRESP = JsonConvert.DeserializeObject<SSRESP>(strJSON);

                // Success requires exactly "SUCCESS", compared case-sensitively; a missing
                // CANCELTRADE_RESP section throws and is caught as false.
                bool r = (sRESP.CANCELTRADE_RESP.RESULT.CODE == "SUCCESS");

                model.ResponseCode = sRESP.CANCELTRADE_RESP.RESULT.CODE;
                model.ResponseMsg = sRESP.CANCELTRADE_RESP.RESULT.INFO;

                if (r == true)
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);
                    model.TransTime = DateTime.Now;
                }
                else
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Failure);
                }

                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                return r;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool QueryNetPay(BSNetPayInfo model)
        {
            string url = "";

            string strJSON = "";

            BLLBSNetPay br = BLLBSNetPay.GetInstance();

            string strSSID = br.GetParamWithCacheSSPayID();
            br.GetParamWithCacheSSPayKey();
            string strBusiCode = "";
            // A Pay is looked up by its own RecordNo, and any other transaction type by
            // LinkRecordNo.
            if (model.TransType == Convert.ToInt32(MIROVIA.Model.HTNetPayTransType.Pay))
            {
                strBusiCode = model.RecordNo;
            }
            else
            {
                strBusiCode = model.LinkRecordNo;
            }

            #region 收钱吧写法

            url = "https://www.sssyin.cn/openGateway/openService/query/" + strBusiCode + "/" + strSSID + "?_type=json";

            try
            {
                strJSON = Get(url);

                SSRESP sRESP = JsonConvert.DeserializeObject<SSRESP>(strJSON);

                /// <summary>
                /// 请求成功（请求执行情况）
                /// </summary>

                bool r = (sRESP.QUERY_RESP.RESULT.CODE == "SUCCESS");

                // r only says the request itself ran; the payment outcome comes from STATE below,
                // and TransTime is not updated by a query.
                model.ResponseCode = sRESP.QUERY_RESP.RESULT.CODE;
                model.ResponseMsg = sRESP.QUERY_RESP.RESULT.INFO;
                if (r == true)
                {
                    /// <summary>
                    /// 交易状态 （交易状态标志 - 0：创建订单 1：成功
                    ///2：失败 3：准备支付 4：用户支付中 5：关闭8：退款 9：凭证上传中 10：
                    ///凭证上传成功 11：凭证上传失败 99:创建凭证）
                    /// </summary>
                    if (sRESP.QUERY_RESP.STATE == 1)
                    {
                        // STATE 1 confirms a Pay as Success; STATE 1 for any other transaction
                        // type sets Failure.
                        if (model.TransType == Convert.ToInt32(HTNetPayTransType.Pay))
                        {
                            model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);

                            if (sRESP.QUERY_RESP.CHANNEL_TYPE == 1)
                            {
                                model.Channel = Convert.ToInt32(HTNetPayChannel.Zhifubao);
                            }
                            else if (sRESP.QUERY_RESP.CHANNEL_TYPE == 2)
                            {
                                model.Channel = Convert.ToInt32(HTNetPayChannel.Weixin);
                            }

                            // A mismatch throws inside the try, so the method returns false after
                            // PayStatus has already been set to Success.
                            if (sRESP.QUERY_RESP.AMT / 100m != model.PayValue)
                            {
                                throw new Exception("付款额不正确:" + sRESP.QUERY_RESP.AMT);
                            }

                            model.Account = sRESP.QUERY_RESP.ACCOUNT;//获取付款方账号
                            model.OrderCode = sRESP.QUERY_RESP.CHARGE_DOWN_CODE;//收钱吧订单号

                        }
                        else
                        {
                            model.PayStatus = Convert.ToInt32(HTNetPayStatus.Failure);
                        }
                    }
                    else if (sRESP.QUERY_RESP.STATE == 2)
                    {
                        // STATE 2 marks a Refund as Success; every other STATE leaves PayStatus
                        // unchanged.
                        if (model.TransType == Convert.ToInt32(HTNetPayTransType.Refund))
                        {
                            model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);
                        }
                    }

                }

                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                return r;
            }
            catch
            {
                return false;
            }

            #endregion
        }


        public string QueryNetPayByOrderCode(string strOrderCode)
        {
            string url;

            BLLBSNetPay br = BLLBSNetPay.GetInstance();

            string strSSID = br.GetParamWithCacheSSPayID();
            br.GetParamWithCacheSSPayKey();

            #region 收钱吧写法

            // serType=1 makes the path segment be read as the gateway's order code; the method
            // returns the reply's CHARGE_CODE, or "" on a non-SUCCESS result or any exception.
            url = "https://www.sssyin.cn/openGateway/openService/query/" + strOrderCode + "/" + strSSID + "?_type=json&serType=1";

            try
            {
                string strJSON = Get(url);

                SSRESP sRESP = JsonConvert.DeserializeObject<SSRESP>(strJSON);

                bool r = (sRESP.QUERY_RESP.RESULT.CODE == "SUCCESS");//请求成功（请求执行情况）

                if (r == true)
                {
                    return sRESP.QUERY_RESP.CHARGE_CODE;
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }

            #endregion
        }

        public string GetTimestamp()
        {
            // Whole seconds since 1970-01-01 UTC as a decimal string; Convert.ToInt64 rounds the
            // fractional seconds to the nearest whole number rather than truncating them.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
        }

        private string MakeMD5(string strValue)
        {
            // The digest covers the UTF-8 bytes of the input, and each of the 16 bytes becomes two
            // hex digits, giving 32 characters that are returned in uppercase.
            byte[] bMd5 = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(strValue));
            StringBuilder sb = new StringBuilder();
            foreach (byte item in bMd5)
            {
                sb.Append(item.ToString("x2"));
            }
            return sb.ToString().ToUpper();
        }

        public string Post(string xml, string url, int timeout = 90)
        {
            GC.Collect();
            string responseContent = "";
            HttpWebRequest req = null;
            HttpWebResponse rsp = null;
            try
            {
                //配置MyWebRequest，以WebRequest对象请求HTTP URL
                ServicePointManager.DefaultConnectionLimit = 200;
                // DefaultConnectionLimit is a process-wide setting, so assigning it above affects
                // every later HttpWebRequest in the process, not only this one.
                req = (HttpWebRequest)(HttpWebRequest.Create(url));
                req.Method = "POST";
                // The timeout is given in seconds and converted to milliseconds, so the default of
                // 90 becomes 90000.
                req.Timeout = timeout * 1000;
                req.ContentType = "text/xml;charset=utf-8";

                byte[] postBytes = Encoding.UTF8.GetBytes(xml);
                // ContentLength must be the UTF-8 byte count and not the string length, since a
                // Chinese character takes three bytes.
                req.ContentLength = postBytes.Length;

                System.IO.Stream outputStream = req.GetRequestStream();
                outputStream.Write(postBytes, 0, postBytes.Length);
                outputStream.Close();

                // GetResponse throws WebException for non-success HTTP statuses, so error bodies
                // are not returned and end up in the catch below.
                rsp = (HttpWebResponse)(req.GetResponse());

                System.IO.StreamReader streamReader = new System.IO.StreamReader(rsp.GetResponseStream(), Encoding.UTF8);

                responseContent = streamReader.ReadToEnd().Trim();
                streamReader.Close();
            }
            catch (Exception erro)
            {
                // The wrapper keeps only the original exception's text, so callers cannot catch by
                // the original exception type.
                throw new Exception(erro.ToString());
            }
            finally
            {
                // The response is closed and the request aborted on both the success and the
                // failure path.
                if (rsp != null)
                {
                    rsp.Close();
                }

                if (req != null)
                {
                    req.Abort();
                }
            }

            return responseContent;
        }


        public string Get(string url)
        {
            GC.Collect();
            string responseContent = "";
            HttpWebRequest req = null;
            HttpWebResponse rsp = null;
            try
            {
                //配置MyWebRequest，以WebRequest对象请求HTTP URL
                ServicePointManager.DefaultConnectionLimit = 200;
                req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "GET";
                // No Timeout is set here, so the HttpWebRequest default of 100 seconds applies.
                rsp = (HttpWebResponse)req.GetResponse();

                System.IO.StreamReader streamReader = new System.IO.StreamReader(rsp.GetResponseStream(), Encoding.UTF8);

                responseContent = streamReader.ReadToEnd().Trim();
                streamReader.Close();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.ToString());
            }
            finally
            {
                if (rsp != null)
                {
                    rsp.Close();
                }

                if (req != null)
                {
                    req.Abort();
                }
            }

            return responseContent;
        }
    }

    /// <summary>
    /// Groups a deposit amount and its bill record number with a SavePayInfo and a remark,
    /// defaulting to 0, empty strings and a new SavePayInfo.
    /// </summary>
    public class PutDepositInfo
    {
        public decimal BillDeposit = 0;
        public string BillRecordNo = "";
        public SavePayInfo PayInfo = new SavePayInfo();

        public string Remark = "";
    }
}
