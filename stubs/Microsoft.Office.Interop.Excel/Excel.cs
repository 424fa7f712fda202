// Stand-in for Microsoft.Office.Interop.Excel (Microsoft Excel's COM interop, not served here).
// It holds only what MIROVIA.Win's HTFrmBSNetPayCheck calls. Excel can't be had on this machine,
// so creating an Application fails as the real interop does on a machine without Excel: with a
// COMException (REGDB_E_CLASSNOTREG). The other members are never reached and read no file.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Application()
        {
            throw new COMException("Excel is not installed on this machine", unchecked((int)0x80040154));
        }
        public bool DisplayAlerts { get; set; }
        public bool AlertBeforeOverwriting { get; set; }
        public Workbooks Workbooks { get; private set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        public int Count { get; private set; }
        public Workbook this[object index] { get { return null; } }
        public Workbook Open(object filename, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru, object local, object corruptLoad) { return null; }
        public void Close() { }
    }

    public class Workbook
    {
        public object ActiveSheet { get; private set; }
        public void Close(object saveChanges, object filename, object routeWorkbook) { }
    }

    public class Worksheet
    {
        public Range UsedRange { get; private set; }
        public Range Cells { get; private set; }
    }

    public class Range
    {
        public Range Cells { get; private set; }
        public Range Rows { get; private set; }
        public int Count { get; private set; }
        public dynamic this[object rowIndex, object columnIndex] { get { return null; } }
        public dynamic Value2 { get; set; }
    }
}
