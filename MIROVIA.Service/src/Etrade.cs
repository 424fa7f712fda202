using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MIROVIA.Service
{
    /// <summary>
    /// 上传给Etrade的定长交易数据
    /// </summary>
    public class EtradeUpData
    {
        /// <summary>
        /// 交易类型
        /// </summary>
        public int TransType;
        /// <summary>
        /// 付款方式
        /// </summary>
        public int PaymentType;
        /// <summary>
        /// 交易渠道
        /// </summary>
        public int Channel;
        /// <summary>
        /// 商户门店编号
        /// </summary>
        public string StoreID = "";
        /// <summary>
        /// 终端机器编号
        /// </summary>
        public string RegisterID = "";
        /// <summary>
        /// 收银员号
        /// </summary>
        public string CasherNo = "";
        /// <summary>
        /// 账户信息
        /// </summary>
        public string Account = "";
        /// <summary>
        /// 交易金额（元）
        /// </summary>
        public decimal Amount;
        /// <summary>
        /// 终端流水
        /// </summary>
        public string CashTraceNo = "";
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime TransDate = DateTime.Now;
        /// <summary>
        /// 退货单号
        /// </summary>
        public string RefundNo = "";
        /// <summary>
        /// 商品详情
        /// </summary>
        public string GoodsLs = "";

        /// <summary>
        /// This is the sum of the field widths written by MakeData:
        /// 2+2+2+8+10+28+20+12+10+8+64+8600 = 8766.
        /// </summary>
        public static int GetDataLen()
        {
            return 8766;
        }

        /// <summary>
        /// 按定长格式生成上传数据
        /// </summary>
        public byte[] MakeData()
        {
            byte[] arrData = new byte[GetDataLen()];
            int offset = 0;

            offset = WriteField(arrData, offset, TransType.ToString(), 2, '0');
            offset = WriteField(arrData, offset, PaymentType.ToString(), 2, '0');
            offset = WriteField(arrData, offset, Channel.ToString(), 2, '0');
            offset = WriteField(arrData, offset, StoreID, 8, ' ');
            offset = WriteField(arrData, offset, RegisterID, 10, ' ');
            offset = WriteField(arrData, offset, CasherNo, 28, ' ');
            offset = WriteField(arrData, offset, Account, 20, ' ');
            // The amount is converted to cents and space-padded to 12 characters, so 12.50 becomes
            // "        1250". Fractions of a cent are rounded to even, and values beyond Int32
            // throw OverflowException.
            offset = WriteField(arrData, offset, Convert.ToInt32(Amount * 100m).ToString(), 12, ' ');
            offset = WriteField(arrData, offset, CashTraceNo, 10, ' ');
            // Only the date is sent. The time of day is not part of the record.
            offset = WriteField(arrData, offset, TransDate.ToString("yyyyMMdd"), 8, ' ');
            offset = WriteField(arrData, offset, RefundNo, 64, ' ');
            offset = WriteField(arrData, offset, GoodsLs, 8600, ' ');

            return arrData;
        }

        /// <summary>
        /// 左补齐到指定长度后写入，返回下一个位置
        /// </summary>
        private static int WriteField(byte[] arrData, int offset, string value, int length, char padChar)
        {
            // The value is left-padded to its width and then only the rightmost characters are
            // kept. For example, TransType 5 at width 2 with '0' becomes "05", and a longer value
            // loses its leading characters.
            string field = value;
            while (Encoding.Default.GetByteCount(field) > length)
                field = field.Substring(1);
            field = new string(padChar, length - Encoding.Default.GetByteCount(field)) + field;
            // Exactly length bytes are copied. The width is a byte count in the system code page,
            // so whole leading characters are dropped until the value fits.
            Array.Copy(Encoding.Default.GetBytes(field), 0, arrData, offset, length);
            return offset + length;
        }
    }

    /// <summary>
    /// Etrade返回的定长交易数据
    /// </summary>
    public class EtradeDownData
    {
        public static int GetDataLen()
        {
            // This is the sum of the read widths: 2+40+2+12+128+14+64+58+260 = 580.
            return 580;
        }

        /// <summary>
        /// 响应码
        /// </summary>
        public string ResponseCode = "";
        /// <summary>
        /// 响应信息
        /// </summary>
        public string ResponseMsg = "";
        /// <summary>
        /// 交易渠道
        /// </summary>
        public string Channel = "";
        /// <summary>
        /// 交易金额（分）
        /// </summary>
        public string Amount = "";
        /// <summary>
        /// 付款方账号
        /// </summary>
        public string CardNo = "";
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TransTime = "";
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderCode = "";
        public string FundBillList = "";
        public string Reserved = "";

        public EtradeDownData(byte[] arrData)
        {
            int offset = 0;

            ResponseCode = ReadField(arrData, ref offset, 2);
            ResponseMsg = ReadField(arrData, ref offset, 40);
            Channel = ReadField(arrData, ref offset, 2);
            Amount = ReadField(arrData, ref offset, 12);
            CardNo = ReadField(arrData, ref offset, 128);
            TransTime = ReadField(arrData, ref offset, 14);
            OrderCode = ReadField(arrData, ref offset, 64);
            FundBillList = ReadField(arrData, ref offset, 58);
            Reserved = ReadField(arrData, ref offset, 260);
        }

        private static string ReadField(byte[] arrData, ref int offset, int length)
        {
            // Both directions use Encoding.Default, the system ANSI code page.
            string value = Encoding.Default.GetString(arrData, offset, length);
            offset += length;
            // Trimming turns an all-blank field into "", which is what callers test with != "".
            return value.Trim();
        }
    }

    /// <summary>
    /// Etrade.dll 调用
    /// </summary>
    public class SSEtrade
    {
        /// <summary>
        /// The path is relative, so the library is resolved under an SSPay folder through the DLL
        /// search path. byte[] is blittable and pinned for the call, so the native side writes
        /// straight into pDownData. The bool return is marshaled as a 4-byte Win32 BOOL.
        /// </summary>
        [DllImport("SSPay\\Etrade.dll", EntryPoint = "etrade")]
        public static extern bool etrade(byte[] pUpdata, byte[] pDownData);
    }
}
