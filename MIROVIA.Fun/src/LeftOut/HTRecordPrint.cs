/*
 * Sends the text of print.txt, read relative to the working directory, to a ZebraGesigner that is
 * opened and closed around a single write.
 */
namespace MIROVIA.Fun
{
    internal class HTRecordPrint
    {
        private void TestPrint()
        {
            ZebraGesigner zg = new ZebraGesigner();
            string strValue = System.IO.File.ReadAllText("print.txt");
            zg.Open();
            zg.Write(strValue);
            zg.Close();
        }

    }
}
