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
            dgOld.Visible = true;
        }
    }
}
