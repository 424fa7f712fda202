/*
 * Sends command text to the default printer as raw bytes through the Windows spooler API in
 * winspool.Drv. Calls must follow the order Open, then any number of Write, then Close. Open opens
 * the printer and starts one RAW document and page, Write appends bytes to that page, and Close
 * ends the page and document and releases the handle. All three share the handle in m_hPrinter.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MIROVIA.Fun
{
    /// <summary>
    /// 斑马打印机：把指令文本（ZPL）以RAW方式送到打印机（本机默认打印机），Open/Write/Close
    /// </summary>
    internal class ZebraGesigner
    {
        /// <summary>
        /// A class, not a struct, so it is passed by reference as StartDocPrinter expects. The
        /// field order matches the native DOC_INFO_1 structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Zero means no printer is open. Close checks it, so a second Close, or a Close after a
        /// failed Open, does nothing.
        /// </summary>
        private IntPtr m_hPrinter = IntPtr.Zero;

        public void Open()
        {
            string strPrinter = new System.Drawing.Printing.PrinterSettings().PrinterName;
            // The default printer is looked up on every Open. If it cannot be opened, the
            // exception carries the printer's name.
            if (!OpenPrinter(strPrinter, out m_hPrinter, IntPtr.Zero))
                throw new Exception("打开打印机失败：" + strPrinter);
            // Level 1 selects the DOC_INFO_1 layout. The RAW data type hands the bytes to the
            // printer without driver rendering.
            StartDocPrinter(m_hPrinter, 1, new DOCINFOA { pDocName = "ZebraGesigner", pDataType = "RAW" });
            StartPagePrinter(m_hPrinter);
        }

        public void Write(string strValue)
        {
            // Encoding.Default decides how non-ASCII characters in the command text become bytes.
            byte[] arrData = Encoding.Default.GetBytes(strValue);
            int nWritten;
            WritePrinter(m_hPrinter, arrData, arrData.Length, out nWritten);
        }

        public void Close()
        {
            if (m_hPrinter == IntPtr.Zero)
                return;
            // Teardown runs in reverse of Open: page, then document, then handle. The handle is
            // then reset so a later Open starts fresh.
            EndPagePrinter(m_hPrinter);
            EndDocPrinter(m_hPrinter);
            ClosePrinter(m_hPrinter);
            m_hPrinter = IntPtr.Zero;
        }
    }
}
