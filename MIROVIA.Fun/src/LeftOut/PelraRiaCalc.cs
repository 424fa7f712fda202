/*
 * Computes and checks a one-byte additive checksum over a slice of a byte array.
 */
namespace MIROVIA.Fun
{
    /// <summary>
    /// 系统计算函数方法
    /// </summary>
    public static class PelraRiaCalc
    {
        /// <summary>
        /// 获得累加校验值
        /// </summary>
        public static byte GetBCC(byte[] arrValue, int nIndex, int nLen)
        {
            // The sum wraps modulo 256 in the default unchecked context, so {0xF0, 0x20} gives
            // 0x10. nLen 0 gives 0, and a slice past the array end throws.
            byte nBCC = 0;
            for (int i = 0; i < nLen; i++)
            {
                nBCC += arrValue[i + nIndex];
            }
            return nBCC;
        }

        /// <summary>
        /// 检查累加校验值
        /// </summary>
        public static bool CheckBCC(byte[] arrValue, int nIndex, int nLen)
        {
            byte nBCC = 0;
            // The last byte of the slice is the expected checksum and the bytes before it are
            // summed, so a frame passes when its final byte equals GetBCC over the first nLen - 1
            // bytes. With nLen 1 the stored byte must be 0.
            for (int i = 0; i < nLen - 1; i++)
            {
                nBCC += arrValue[i + nIndex];
            }
            return (nBCC == arrValue[nIndex + nLen - 1]);
        }
    }
}
