extern alias kiosk;

using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// The self-service kiosk (MIROVIAApp.exe), whose main window's buttons open its screens as dialogs.
    /// </summary>
    public class KioskTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public KioskTests(WinFixture fx)
        {
            _fx = fx;
        }

        [Fact]
        public void CompanyTicketIsIssuedForEmployeePhone()
        {
            // 企业票: 申请取票 with no phone is refused on the message line, which lies within a
            // 1366x768 screen where the form sits centred (no window manager fits it maximized);
            // with a company employee's phone the device's company ticket is issued to the employee.
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            TKTicketTypeInfo type = new TKTicketTypeInfo { SysID = Guid.NewGuid(), TicketTypeName = "QT", RowStatus = 20, Part = part };
            BLLTKTicketType.GetInstance().Add(type);
            TKTicketInfo ticket = new TKTicketInfo { SysID = Guid.NewGuid(), TicketType = type.SysID, TicketName = "Q", IsAutoNo = true, IsActive = true, RowStatus = 20, Part = part };
            BLLTKTicket.GetInstance().Add(ticket);
            BLLTKTicketAutoNo.GetInstance().Add(new TKTicketAutoNoInfo { SysID = Guid.NewGuid(), Ticket = ticket.SysID, PreFix = Guid.NewGuid().ToString("N").Substring(0, 8), NumLen = 6, FilterValue = "", RowStatus = 20, Part = part });
            BLLTKTicket.GetInstance().SetParamDevCompanyTicket(ticket);
            HRCompanyTypeInfo companyType = new HRCompanyTypeInfo { SysID = Guid.NewGuid(), CompanyTypeName = "CT", RowStatus = 20 };
            BLLHRCompanyType.GetInstance().Add(companyType);
            HRCompanyInfo company = new HRCompanyInfo { SysID = Guid.NewGuid(), CompanyType = companyType.SysID, CompanyName = "C", TicketEndDayNum = 1, DayLimit = 1, WeekLimit = 1, MonthLimit = 1, RowStatus = 20 };
            BLLHRCompany.GetInstance().Add(company);
            HRCompanyEmpInfo emp = new HRCompanyEmpInfo { SysID = Guid.NewGuid(), Company = company.SysID, EmpName = "E", LinkInfo = DateTime.Now.ToString("1HHmmssfff"), RowStatus = 20, Part = part };
            BLLHRCompanyEmp.GetInstance().Add(emp);
            string strMsg = null, strTicketNo = null;
            Rectangle rectMsg = Rectangle.Empty;
            using (kiosk::MIROVIA.Win.HTFrmCompanyTicket frm = new kiosk::MIROVIA.Win.HTFrmCompanyTicket())
            {
                _fx.Run(() => frm.ShowDialog(), f =>
                {
                    if (f != frm || strMsg != null) return;
                    Label label = WinFixture.Get<Label>(f, "htLabelMsgInfo");
                    WinFixture.Click(f, "htButtonGlassApply");
                    strMsg = label.Text;
                    rectMsg = label.Bounds;
                    rectMsg.Offset((1366 - f.Width) / 2, (768 - f.Height) / 2);
                    WinFixture.Get<TextBox>(f, "htTextBoxPhone").Text = emp.LinkInfo;
                    WinFixture.Click(f, "htButtonGlassApply");
                    strTicketNo = WinFixture.Get<HTUCGroupTicketFinish>(f, "_ucPayFinish").htLabelTicketNo.Text;
                    f.Close();
                });
            }

            Assert.Equal("请输入手机号", strMsg);
            Assert.True(new Rectangle(0, 0, 1366, 768).Contains(rectMsg), rectMsg.ToString());
            Assert.Equal(emp.SysID, BLLTKTicketBill.GetInstance().GetModelByTicketNo(strTicketNo).OwnerValue);
        }

        [Fact]
        public void ExitButtonAndPageCounterAreShown()
        {
            // The main window's hidden exit (top-right) lies within a 1440x900 screen where the
            // form sits centred; the detail screens' page counter is tall enough to be drawn.
            Rectangle rectClose = Rectangle.Empty;
            using (kiosk::MIROVIA.App.HTFrmMain frm = new kiosk::MIROVIA.App.HTFrmMain())
            {
                _fx.Run(() => frm.ShowDialog(), f =>
                {
                    if (f != frm) return;
                    rectClose = WinFixture.Get<Control>(f, "htButtonGlassClose").Bounds;
                    rectClose.Offset((1440 - f.Width) / 2, (900 - f.Height) / 2);
                    f.Close();
                });
            }
            Assert.True(new Rectangle(0, 0, 1440, 900).Contains(rectClose), rectClose.ToString());
            using (HTFrmBaseDetail frm = new HTFrmBaseDetail())
            {
                foreach (string strLabel in new[] { "htLabelPageIndex", "htLabel3", "htLabelPageCount" })
                {
                    Label label = WinFixture.Get<Label>(frm, strLabel);
                    Assert.True(label.Height >= label.Font.Height, strLabel);
                }
            }
        }
    }
}
