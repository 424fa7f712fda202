/*
 * Data classes that Newtonsoft.Json fills from the gateway's JSON replies in SSPay. SSRESP holds
 * one property for each reply kind; SSPay reads only the one that matches the call it made, and a
 * missing section is left null. ORDER_RESP and QUERY_RESP share the result, amount and channel
 * fields, and both derive the payer account from CHANNEL_TYPE by reading the nested ali or weixin
 * object.
 */
namespace MIROVIA.Service
{
    /// <summary>
    /// 请求结果
    /// </summary>
    public class ResultData
    {
        /// <summary>
        /// SSPay treats only the exact CODE "SUCCESS" as success and copies INFO to the model's
        /// ResponseMsg.
        /// </summary>
        public string CODE { get; set; }
        public string INFO { get; set; }
    }

    /// <summary>
    /// 微信返回数据
    /// </summary>
    public class WXData
    {
        public string return_code { get; set; }
        public string return_msg { get; set; }
        public string appid { get; set; }
        public string mch_id { get; set; }
        public string sub_mch_id { get; set; }
        public string nonce_str { get; set; }
        public string sign { get; set; }
        public string result_code { get; set; }
        public string trade_type { get; set; }
        public string openid { get; set; }
        public string is_subscribe { get; set; }
        public string bank_type { get; set; }
        public int total_fee { get; set; }
        public string fee_type { get; set; }
        public string transaction_id { get; set; }
        public string out_trade_no { get; set; }
        public string attach { get; set; }
        public string time_end { get; set; }
        public string cash_fee { get; set; }
    }

    /// <summary>
    /// 支付宝返回数据
    /// </summary>
    public class AliData
    {
        public string result_code { get; set; }
        public string trade_no { get; set; }
        public string out_trade_no { get; set; }
        public string buyer_user_id { get; set; }
        public string buyer_logon_id { get; set; }
        public string partner { get; set; }
        public string trade_status { get; set; }
        public string total_fee { get; set; }
        public string send_pay_date { get; set; }
    }

    /// <summary>
    /// 下单返回
    /// </summary>
    public class ORDER_RESP
    {
        public ResultData RESULT { get; set; }
        public WXData weixin { get; set; }
        public AliData ali { get; set; }
        public string CHARGE_CODE { get; set; }
        public string CHARGE_DOWN_CODE { get; set; }
        /// <summary>
        /// SSPay and ACCOUNT treat 1 as the ali channel and 2 as the weixin channel.
        /// </summary>
        public int CHANNEL_TYPE { get; set; }
        public string OPER_ID { get; set; }
        /// <summary>
        /// Amount in fen; SSPay divides it by 100 before comparing it with the yuan PayValue.
        /// </summary>
        public decimal AMT { get; set; }
        public string DEV_ID { get; set; }
        public string CHARGE_THIRD_CODE { get; set; }

        /// <summary>
        /// 付款方账号
        /// </summary>
        public string ACCOUNT
        {
            get
            {
                // ACCOUNT reads the nested object for the reported channel; if that object is
                // absent from the JSON it is null and the getter throws NullReferenceException,
                // which SSPay's catch turns into false.
                if (CHANNEL_TYPE == 1)
                {
                    return ali.buyer_logon_id;
                }
                if (CHANNEL_TYPE == 2)
                {
                    return weixin.openid;
                }
                return "";
            }
        }
    }

    /// <summary>
    /// 撤单返回
    /// </summary>
    public class CANCELTRADE_RESP
    {
        public ResultData RESULT { get; set; }
    }

    /// <summary>
    /// 查询返回
    /// </summary>
    public class QUERY_RESP
    {
        public ResultData RESULT { get; set; }
        public WXData weixin { get; set; }
        public AliData ali { get; set; }
        public string CHARGE_CODE { get; set; }
        public string CHARGE_DOWN_CODE { get; set; }
        public int CHANNEL_TYPE { get; set; }
        public string DYNAMIC_ID { get; set; }
        public string PAY_SUBJECT { get; set; }
        /// <summary>
        /// SSPay acts only on STATE 1 and 2; all other values leave the model's PayStatus
        /// unchanged.
        /// </summary>
        public int STATE { get; set; }
        public string OPER_ID { get; set; }
        public decimal AMT { get; set; }
        public string DEV_ID { get; set; }

        /// <summary>
        /// 付款方账号
        /// </summary>
        public string ACCOUNT
        {
            get
            {
                if (CHANNEL_TYPE == 1)
                {
                    return ali.buyer_logon_id;
                }
                if (CHANNEL_TYPE == 2)
                {
                    return weixin.openid;
                }
                return "";
            }
        }
    }

    /// <summary>
    /// 收钱吧返回数据
    /// </summary>
    public class SSRESP
    {
        /// <summary>
        /// One reply normally fills only one of these three properties, and the others stay null.
        /// </summary>
        public ORDER_RESP ORDER_RESP { get; set; }
        public CANCELTRADE_RESP CANCELTRADE_RESP { get; set; }
        public QUERY_RESP QUERY_RESP { get; set; }
    }
}
