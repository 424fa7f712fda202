using System;
using System.Linq;
using System.Windows.Forms;

namespace MIROVIA.Fun
{
    public static class PelraRiaCommon
    {
        /// <summary>
        /// Swaps the named column's display position with the column currently at nDisplayIndex,
        /// then makes it visible; it does nothing if the name is unknown or the index is too large.
        /// </summary>
        public static void ChangeColumnDisplayIndex(DataGridView drv,string strColumnName, int nDisplayIndex)
        {
            if (drv.Columns.Contains(strColumnName) == false)
            {
                return;
            }
            if (drv.Columns.Count <= nDisplayIndex)
            {
                return;
            }

            DataGridViewColumn dgOld = drv.Columns[strColumnName];
            DataGridViewColumn dgCurr = null;
            foreach (DataGridViewColumn dg in drv.Columns)
            {
                if (dg.DisplayIndex == nDisplayIndex)
                {
                    dgCurr = dg;
                    break;
                }
            }
            // dgCurr stays null if no column has that display index, and this line would then
            // throw.
            dgCurr.DisplayIndex = dgOld.DisplayIndex;
            dgOld.DisplayIndex = nDisplayIndex;
            // Mono's grid takes a DisplayIndex as given and renumbers all columns in (DisplayIndex,
            // Index) order, so the named column can end one place behind the column sharing its
            // index; that column is then put behind it.
            if (dgOld.DisplayIndex != nDisplayIndex)
            {
                drv.Columns.Cast<DataGridViewColumn>().First(a => a.DisplayIndex == nDisplayIndex).DisplayIndex = nDisplayIndex + 2;
            }
            dgOld.Visible = true;
        }
    }
}
