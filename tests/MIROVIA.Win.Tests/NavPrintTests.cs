using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using Xunit;

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// Navigation set-up and print templates: a window row made in 窗口管理 reaches the menu, and a
    /// receipt of an other-income bill is drawn from the bill's own figures.
    /// </summary>
    public class NavPrintTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public NavPrintTests(WinFixture fx)
        {
            _fx = fx;
        }

        [Fact]
        public void NavWinNewIsSeenByTheMenu()
        {
            // 窗口管理: 添加 opens the window dialog; the row saved there, put under the module 导航设置,
            // is among the windows the menu loads for Admin.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000001A4");
            string strWinNo = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f is HTFrmNavWin01)
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxWinNo").Text = strWinNo;
                    WinFixture.Get<TextBox>(f, "htTextBoxWinName").Text = "Test";
                    WinFixture.Get<TextBox>(f, "htTextBoxWinDLL").Text = "MIROVIA.Win.dll";
                    WinFixture.Get<TextBox>(f, "htTextBoxWinClass").Text = "MIROVIA.Win.HTFrmMngVer";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            NavWinInfo model = BLLNavWin.GetInstance().GetModelAll().Single(m => m.WinNo == strWinNo);
            BLLNavMoudleWin.GetInstance().Add(new NavMoudleWinInfo { SysID = Guid.NewGuid(), Moudle = Guid.Parse("00000000-0000-0000-0013-000000000019"), Win = model.SysID, ShowIndex = 99, RowStatus = 20 });

            List<NavWinInfo> listWin = BLLNavNavigate.GetInstance().GetLocalWin("00000000-0000-0000-0010-000000000001", HTGlobalInfo.gsOprtSysID, HTGlobalInfo.gnRegType);
            Assert.Equal("MIROVIA.Win.HTFrmMngVer", listWin.Single(m => m.SysID == model.SysID).WinClass);
        }

        [Fact]
        public void NavIOExportOfANavigationWithNoPagesImportsBack()
        {
            // 导航数据导入导出: a navigation with no pages yet (its fields set as 导航管理 sets them) is
            // browsed and exported; the export finishes, and its folder imports back.
            DateTime dtNow = DateTime.Now;
            NavNavigateInfo model = new NavNavigateInfo { SysID = Guid.NewGuid(), NavigateName = "N" + Guid.NewGuid().ToString("N").Substring(0, 8), IsActive = true, ShowIndex = 99, RowStatus = 20, RowUDTime = dtNow, CreateBy = HTGlobalInfo.gsOprtNoName, CreateDay = dtNow, ModifyBy = HTGlobalInfo.gsOprtNoName, ModifyDay = dtNow, Remark = "" };
            BLLNavNavigate.GetInstance().Add(model);
            string strDir = Path.Combine(Path.GetTempPath(), model.NavigateName);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-0000000000DB");
            WinFixture.Get<TextBox>(win, "htTextBoxExportPath").Text = strDir;
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalBrowNavigate"), f =>
            {
                if (f.GetType().Name == "HTFrmBrowNavNavigate")
                {
                    WinFixture.Select<NavNavigateInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == model.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            WinFixture.Click(win, "htButtonNormalExport");

            // The message names the folder written: 生成完毕，生成目录：<folder>.
            string strExport = WinFixture.Get<Control>(win, "htLabelMsg").Text;
            WinFixture.Get<TextBox>(win, "htTextBoxImportPath").Text = strExport.Substring(strExport.IndexOf('：') + 1);
            WinFixture.Click(win, "htButtonNormalImport");
            string strImport = WinFixture.Get<Control>(win, "htLabelMsg").Text;
            Directory.Delete(strDir, true);
            Assert.Equal("导入完毕!", strImport);
            Assert.Equal(model.NavigateName, BLLNavNavigate.GetInstance().GetModel(model.SysID).NavigateName);
        }

        [Fact]
        public void OtherInReceiptCarriesTheBillFigures()
        {
            // 其它收入 prints record 1101 with the bill number; its default template reads that bill.
            // (No printer here, so the receipt is drawn the way 票据模板's 预览 draws it.)
            SavePayInfo payInfo = new SavePayInfo { ListPay = new List<BSBillPayInfo>(), RealValue = 23.4m, CostValue = 23.4m, PayCash = 23.4m };
            string strBillNo = SVROtherInOut.GetInstance().SaveInMoney("C" + Guid.NewGuid().ToString("N").Substring(0, 8), 23.4m, "", payInfo);
            RPRecordInfo record = BLLRPRecord.GetInstance().GetModelByNo(Convert.ToInt32(HTRecordPrint.RPHT1101).ToString());
            RPTemplateInfo template = BLLRPTemplate.GetInstance().GetDefaultModelByRecord(record.SysID);

            HTPrintRecord print = new HTPrintRecord();
            using (Bitmap bitmap = new Bitmap(400, 600))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                print.PreviewRecord(g, template, strBillNo);
            }

            DataTable dt = (DataTable)typeof(HTPrintRecord).GetField("_dtSectionData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(print);
            DataRow row = dt.Rows.Cast<DataRow>().Single();
            Assert.Equal(strBillNo, row["RecordNo"]);
            Assert.Equal(23.4m, Convert.ToDecimal(row["RealValue"]));
        }
    }
}
