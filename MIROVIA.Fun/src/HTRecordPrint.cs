/*
 * Reads print.txt from the working directory and sends its whole text to a ZebraGesigner between
 * Open and Close.
 */
using System.IO;

namespace MIROVIA.Fun
{
    class HTRecordPrint
    {
        private void TestPrint()
        {
            ZebraGesigner zp = new ZebraGesigner();
            string strTest = File.ReadAllText("print.txt");
            zp.Open();
            zp.Write(strTest);
            zp.Close();
        }
    }
}
