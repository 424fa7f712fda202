/*
 * Click handlers for the six query and toolbar buttons, each forwarding straight to one worker
 * method in the form's other parts. The constructor attaches them, and a button that OpenWin
 * disabled for lack of permission raises no Click, so its worker is not reached from here.
 */
using System;
using System.Windows.Forms;

using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueMaintain
    {
        //检索
        private void htButtonNormalQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        //导出
        private void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        //批量新建
        private void htButtonNormalBatchNew_Click(object sender, EventArgs e)
        {
            BatchNewData();
        }

        //新建
        private void htButtonNormalNew_Click(object sender, EventArgs e)
        {
            NewData();
        }

        //修改
        private void htButtonNormalModify_Click(object sender, EventArgs e)
        {
            ModifyData();
        }

        //删除
        private void htButtonNormalDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }
	}
}
