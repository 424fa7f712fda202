/*
 * Builds barcode and QR code images with ZXing.Net. Each static method sets up a new BarcodeWriter
 * with a symbol format and size options, then renders the text straight to an Image. Both set
 * Margin to zero, so no quiet zone is added around the symbol.
 */
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace MIROVIA.Fun
{
    /// <summary>
    /// 条码、二维码图片生成（ZXing.Net）
    /// </summary>
    public static class HTBarCode
    {
        /// <summary>
        /// 生成一维条码（Code128）图片
        /// </summary>
        /// <param name="strText">条码内容</param>
        /// <param name="nWidth">图片宽度</param>
        /// <param name="nHeight">图片高度</param>
        /// <param name="bShowText">是否在条码下显示内容文字</param>
        public static Image GetImageBarCode(string strText, int nWidth, int nHeight, bool bShowText)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            // PureBarcode is the inverse of bShowText: when true, ZXing draws only the bars, with
            // no human-readable text underneath.
            writer.Options = new EncodingOptions { Width = nWidth, Height = nHeight, Margin = 0, PureBarcode = !bShowText };
            return writer.Write(strText);
        }

        /// <summary>
        /// 生成二维码（QR Code）图片
        /// </summary>
        /// <param name="strText">二维码内容</param>
        /// <param name="nWidth">图片宽度</param>
        /// <param name="nHeight">图片高度</param>
        public static Image GetImageQCCode(string strText, int nWidth, int nHeight)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            // QrCodeEncodingOptions adds a character set, and UTF-8 lets non-ASCII text such as
            // Chinese be encoded.
            writer.Options = new QrCodeEncodingOptions { Width = nWidth, Height = nHeight, Margin = 0, CharacterSet = "UTF-8" };
            return writer.Write(strText);
        }
    }
}
