/*
 * Implements ISSPay by packing each request into the fixed-length EtradeUpData record, passing it
 * to the native etrade entry point with an EtradeDownData-sized reply buffer, and parsing that
 * buffer back through EtradeDownData. Pay and Counter copy the reply's response code and message
 * onto the BSNetPayInfo and take PayStatus from the native call's boolean. QueryNetPay instead
 * derives PayStatus from the reply's response code combined with the model's TransType. The three
 * model-based methods stamp ModifyBy and ModifyDay after the call, while QueryNetPayByOrderCode
 * returns only a string from the reply, and no state is kept between calls.
 */
using MIROVIA.Global;
using MIROVIA.Model;
using System;

namespace MIROVIA.Service
{
    /// <summary>
    /// 收钱吧接口
    /// </summary>
    public class SSApiPay : ISSPay
    {
        /// <summary>
        /// 交易类型
        /// </summary>
        [EnumDescription("交易类型")]
        public enum SSTransType
        {
            /// <summary>
            /// ★付款
            /// </summary>
            [EnumDescription("★付款")]
            Pay = 30,
            /// <summary>
            /// 撤消
            /// </summary>
            [EnumDescription("撤消")]
            Cancel = 40,
            /// <summary>
            /// ●退款
            /// </summary>
            [EnumDescription("●退款")]
            Refund = 50,
            /// <summary>
            /// 查询60
            /// </summary>
            [EnumDescription("查询60")]
            Query = 60,
            /// <summary>
            /// 查询62
            /// </summary>
            [EnumDescription("查询62")]
            QueryByOrderCode = 62
        }

        /// <summary>
        ///  付款一般交易 （调用Etrade）
        /// </summary>
        public bool Pay(BSNetPayInfo model)
        {
            byte[] arrUpData = new byte[EtradeUpData.GetDataLen()];
            // The reply buffer must be at least EtradeDownData.GetDataLen() bytes because the
            // parser reads fixed offsets from it after the native call has written into it.
            byte[] arrDownData = new byte[EtradeDownData.GetDataLen()];

            EtradeUpData upData = new EtradeUpData();

            // MakeData writes this as the two-character field "30" at the very start of the
            // record; PaymentType and Channel of 0 are left-padded with '0' to "00".
            upData.TransType = Convert.ToInt32(SSTransType.Pay); // 30
            upData.PaymentType = 0;
            upData.Channel = 0;
            upData.StoreID = model.StoreID;
            upData.RegisterID = model.RegisterID;
            upData.CasherNo = model.CasherNo;
            upData.Account = "";
            // Amount is in yuan; MakeData multiplies by 100 and writes the integer right-aligned
            // in 12 bytes, so 12.34 becomes "1234" with eight leading spaces.
            upData.Amount = model.PayValue;
            // The terminal trace field is only 10 bytes wide, and WriteField drops leading
            // characters of a longer record number until it fits.
            upData.CashTraceNo = model.RecordNo;
            upData.TransDate = DateTime.Now;
            upData.RefundNo = "";
            upData.GoodsLs = "";

            arrUpData = upData.MakeData();

            // The reply is parsed even when the native call returns false, so the response code
            // and message reach the model on failure too.
            bool isSuccess = SSEtrade.etrade(arrUpData, arrDownData);
            EtradeDownData allDataDownData = new EtradeDownData(arrDownData);

            model.ResponseCode = allDataDownData.ResponseCode;
            model.ResponseMsg = allDataDownData.ResponseMsg;

            if (isSuccess)
            {
                model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);
                // Reply channel "01" and "02" map to named enum values; any other non-empty code
                // is stored as its number, so "03" becomes 3, and a non-numeric code makes
                // Convert.ToInt32 throw FormatException.
                if (allDataDownData.Channel != "")
                {
                    if (allDataDownData.Channel == "01")
                    {
                        model.Channel = Convert.ToInt32(HTNetPayChannel.Zhifubao);
                    }
                    else if (allDataDownData.Channel == "02")
                    {
                        model.Channel = Convert.ToInt32(HTNetPayChannel.Weixin);
                    }
                    else
                    {
                        model.Channel = Convert.ToInt32(allDataDownData.Channel);
                    }
                }
                // The reply amount is in fen: "1234" / 100 = 12.34 must equal PayValue. On a
                // mismatch the exception leaves the method with PayStatus already set to Success
                // and the audit fields unset; an empty amount field makes Convert.ToDecimal throw
                // FormatException instead.
                if (Convert.ToDecimal(allDataDownData.Amount) / 100m != model.PayValue)
                {
                    throw new Exception("付款额不正确:" + allDataDownData.Amount);
                }
                model.Account = allDataDownData.CardNo;
                if (allDataDownData.TransTime != "")
                {
                    // The time field is 14 characters in yyyyMMddHHmmss and is parsed only when
                    // the reply carries one.
                    model.TransTime = MIROVIA.Fun.PelraRiaTime.GetDateTime(allDataDownData.TransTime, "yyyyMMddHHmmss");
                }
                model.OrderCode = allDataDownData.OrderCode;
            }
            else
            {
                model.PayStatus = Convert.ToInt32(HTNetPayStatus.Failure);
            }

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            return isSuccess;
        }

        /// <summary>
        /// 冲正 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Counter(BSNetPayInfo model)
        {
            byte[] arrUpData = new byte[EtradeUpData.GetDataLen()];
            byte[] arrDownData = new byte[EtradeDownData.GetDataLen()];

            EtradeUpData upData = new EtradeUpData();

            // This reversal is sent with the Refund code, 50, not the Cancel code.
            upData.TransType = Convert.ToInt32(SSTransType.Refund); // 50
            upData.PaymentType = 0;
            upData.Channel = 0;
            upData.StoreID = model.StoreID;
            upData.RegisterID = model.RegisterID;
            upData.CasherNo = model.CasherNo;
            upData.Account = "";
            upData.Amount = model.PayValue;
            upData.CashTraceNo = model.RecordNo;
            upData.TransDate = DateTime.Now;
            // The key is PayTime as yyyyMMdd followed by store, register and linked record number;
            // PayTime.Value throws InvalidOperationException when PayTime is null, and if the key
            // exceeds 64 bytes the leading date characters are the first to be dropped.
            upData.RefundNo = model.PayTime.Value.ToString("yyyyMMdd") + model.StoreID + model.RegisterID + model.LinkRecordNo;
            upData.GoodsLs = "";

            arrUpData = upData.MakeData();

            bool isSuccess = SSEtrade.etrade(arrUpData, arrDownData);

            EtradeDownData allDataDownData = new EtradeDownData(arrDownData);

            model.ResponseCode = allDataDownData.ResponseCode;
            model.ResponseMsg = allDataDownData.ResponseMsg;
            // Unlike Pay, the transaction time is parsed before checking success; ParseExact
            // throws FormatException if the field is not exactly in yyyyMMddHHmmss form.
            if (allDataDownData.TransTime != "")
            {
                model.TransTime = DateTime.ParseExact(allDataDownData.TransTime, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
            }

            if (isSuccess)
            {
                model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);
            }
            else
            {
                model.PayStatus = Convert.ToInt32(HTNetPayStatus.Failure);
            }

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            return isSuccess;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool QueryNetPay(BSNetPayInfo model)
        {
            EtradeUpData upData = new EtradeUpData();

            // Query 60 sends blank store, register and cashier fields and a nominal amount of 1,
            // which the record carries as "100"; the transaction is identified only by the key
            // placed in RefundNo.
            upData.TransType = Convert.ToInt32(SSTransType.Query); // 60
            upData.PaymentType = 0;
            upData.Channel = 0;
            upData.StoreID = "";
            upData.RegisterID = "";
            upData.CasherNo = "";
            upData.Account = "";
            upData.Amount = 1;
            upData.CashTraceNo = "";
            upData.TransDate = DateTime.Now;
            // The key layout matches Counter's RefundNo, using RecordNo for a Pay and LinkRecordNo
            // for any other transaction type.
            if (model.TransType == Convert.ToInt32(HTNetPayTransType.Pay))
            {
                upData.RefundNo = model.PayTime.Value.ToString("yyyyMMdd") + model.StoreID + model.RegisterID + model.RecordNo;
            }
            else
            {
                upData.RefundNo = model.PayTime.Value.ToString("yyyyMMdd") + model.StoreID + model.RegisterID + model.LinkRecordNo;
            }
            upData.GoodsLs = "";

            byte[] arrUpData = upData.MakeData();
            byte[] arrDownData = new byte[EtradeDownData.GetDataLen()];

            bool isSuccess = SSEtrade.etrade(arrUpData, arrDownData);

            EtradeDownData allDataDownData = new EtradeDownData(arrDownData);

            // Any response code other than "00" and "02" through "06" throws with the reply's
            // message before the model is changed, so "01" or an empty code ends up here.
            if (allDataDownData.ResponseCode != "00" && allDataDownData.ResponseCode != "02"
                && allDataDownData.ResponseCode != "03" && allDataDownData.ResponseCode != "04"
                && allDataDownData.ResponseCode != "05" && allDataDownData.ResponseCode != "06")
            {
                throw new Exception(allDataDownData.ResponseMsg);
            }

            model.ResponseCode = allDataDownData.ResponseCode;
            model.ResponseMsg = allDataDownData.ResponseMsg;

            // Code "00" confirms a Pay as Success and copies its channel, account, time and order
            // code, while "00" for any other transaction type sets Failure.
            if (model.ResponseCode == "00")
            {
                if (model.TransType == Convert.ToInt32(HTNetPayTransType.Pay))
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);
                    if (allDataDownData.Channel != "")
                    {
                        if (allDataDownData.Channel == "01")
                        {
                            model.Channel = Convert.ToInt32(HTNetPayChannel.Zhifubao);
                        }
                        else if (allDataDownData.Channel == "02")
                        {
                            model.Channel = Convert.ToInt32(HTNetPayChannel.Weixin);
                        }
                        else
                        {
                            model.Channel = Convert.ToInt32(allDataDownData.Channel);
                        }
                    }
                    model.Account = allDataDownData.CardNo;
                    if (allDataDownData.TransTime != "")
                    {
                        model.TransTime = DateTime.ParseExact(allDataDownData.TransTime, "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    model.OrderCode = allDataDownData.OrderCode;
                }
                else
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Failure);
                }
            }
            else if (model.ResponseCode == "02" || model.ResponseCode == "03" || model.ResponseCode == "04"
                || model.ResponseCode == "05" || model.ResponseCode == "06")
            {
                // Codes "02" through "06" mark a Refund as Success; for a Pay they leave PayStatus
                // as it was.
                if (model.TransType == Convert.ToInt32(HTNetPayTransType.Refund))
                {
                    model.PayStatus = Convert.ToInt32(HTNetPayStatus.Success);
                }
            }

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            // The native boolean is returned, but the status above depends only on the response
            // code.
            return isSuccess;
        }


        public string QueryNetPayByOrderCode(string strOrderCode)
        {
            EtradeUpData upData = new EtradeUpData();

            // Query 62 carries the order code in the RefundNo slot; the native call's boolean is
            // ignored and the method returns whatever text the reply holds in its 260-byte
            // Reserved field, trimmed.
            upData.TransType = Convert.ToInt32(SSTransType.QueryByOrderCode); // 62
            upData.PaymentType = 0;
            upData.Channel = 0;
            upData.StoreID = "";
            upData.RegisterID = "";
            upData.CasherNo = "";
            upData.Account = "";
            upData.Amount = 1;
            upData.CashTraceNo = "";
            upData.TransDate = DateTime.Now;
            upData.RefundNo = strOrderCode;
            upData.GoodsLs = "";

            byte[] arrUpData = upData.MakeData();
            byte[] arrDownData = new byte[EtradeDownData.GetDataLen()];

            SSEtrade.etrade(arrUpData, arrDownData);
            EtradeDownData allDataDownData = new EtradeDownData(arrDownData);
            
            return allDataDownData.Reserved.Trim();
        }
    }
}
