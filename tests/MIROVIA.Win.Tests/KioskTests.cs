/*
 * Exercises kiosk screens through WinFixture. Tests add ticket, company and voucher rows through
 * the BLL singletons, open a dialog with _fx.Run, and act on it in a callback that ignores any
 * form but the one under test. They then check the screen's text and positions and the rows the
 * screen wrote. The extern alias kiosk names the kiosk program's assembly, so its MIROVIA.Win and
 * MIROVIA.App types are told apart from same-named ones. Two tests use HTFrmBaseDetail directly to
 * check its timeout and its page counter layout.
 */
extern alias kiosk;

using System;
using System.Drawing;
using System.Reflection;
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
        /// <summary>
        /// IClassFixture gives all tests in this class one shared fixture instance.
        /// </summary>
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
            // The prefix is taken from a new Guid's hex form, so numbers from this run don't
            // collide with earlier runs.
            BLLTKTicketAutoNo.GetInstance().Add(new TKTicketAutoNoInfo { SysID = Guid.NewGuid(), Ticket = ticket.SysID, PreFix = Guid.NewGuid().ToString("N").Substring(0, 8), NumLen = 6, FilterValue = "", RowStatus = 20, Part = part });
            // Makes this ticket the one the device issues as the company ticket, which the screen
            // then gives out.
            BLLTKTicket.GetInstance().SetParamDevCompanyTicket(ticket);
            HRCompanyTypeInfo companyType = new HRCompanyTypeInfo { SysID = Guid.NewGuid(), CompanyTypeName = "CT", RowStatus = 20 };
            BLLHRCompanyType.GetInstance().Add(companyType);
            HRCompanyInfo company = new HRCompanyInfo { SysID = Guid.NewGuid(), CompanyType = companyType.SysID, CompanyName = "C", TicketEndDayNum = 1, DayLimit = 1, WeekLimit = 1, MonthLimit = 1, RowStatus = 20 };
            BLLHRCompany.GetInstance().Add(company);
            // "1HHmmssfff" gives ten digits starting with 1, e.g. 14:05:09.123 becomes
            // "1140509123".
            HRCompanyEmpInfo emp = new HRCompanyEmpInfo { SysID = Guid.NewGuid(), Company = company.SysID, EmpName = "E", LinkInfo = DateTime.Now.ToString("1HHmmssfff"), RowStatus = 20, Part = part };
            BLLHRCompanyEmp.GetInstance().Add(emp);
            string strMsg = null, strTicketNo = null;
            Rectangle rectMsg = Rectangle.Empty;
            using (kiosk::MIROVIA.Win.HTFrmCompanyTicket frm = new kiosk::MIROVIA.Win.HTFrmCompanyTicket())
            {
                _fx.Run(() => frm.ShowDialog(), f =>
                {
                    // The callback can be called more than once and for other forms; strMsg is set
                    // on the first pass, so the steps run only once.
                    if (f != frm || strMsg != null) return;
                    Label label = WinFixture.Get<Label>(f, "htLabelMsgInfo");
                    WinFixture.Click(f, "htButtonGlassApply");
                    // Read after the first click, while the phone box is still empty.
                    strMsg = label.Text;
                    rectMsg = label.Bounds;
                    // Shifts the bounds by the offset of a form centred on 1366x768, e.g. a
                    // 1000x700 form moves them by ((1366-1000)/2, (768-700)/2) = (183, 34).
                    rectMsg.Offset((1366 - f.Width) / 2, (768 - f.Height) / 2);
                    WinFixture.Get<TextBox>(f, "htTextBoxPhone").Text = emp.LinkInfo;
                    WinFixture.Click(f, "htButtonGlassApply");
                    // The finish view's ticket number, read after the second click, is the key
                    // used below to find the bill.
                    strTicketNo = WinFixture.Get<HTUCGroupTicketFinish>(f, "_ucPayFinish").htLabelTicketNo.Text;
                    f.Close();
                });
            }

            Assert.Equal("请输入手机号", strMsg);
            Assert.True(new Rectangle(0, 0, 1366, 768).Contains(rectMsg), rectMsg.ToString());
            // OwnerValue on the bill ties the issued ticket to the employee.
            Assert.Equal(emp.SysID, BLLTKTicketBill.GetInstance().GetModelByTicketNo(strTicketNo).OwnerValue);
        }

        [Fact]
        public void GroupTicketScannedOnTheKeypadIsIssued()
        {
            // 团体取票: a scanner typing the voucher's number on the keypad, then Enter, issues the
            // ticket (the keys as the window gets them: each key down, then its character).
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            TKTicketTypeInfo type = new TKTicketTypeInfo { SysID = Guid.NewGuid(), TicketTypeName = "GT", RowStatus = 20, Part = part };
            BLLTKTicketType.GetInstance().Add(type);
            TKTicketInfo ticket = new TKTicketInfo { SysID = Guid.NewGuid(), TicketType = type.SysID, TicketName = "G", IsActive = true, RowStatus = 20, Part = part };
            BLLTKTicket.GetInstance().Add(ticket);
            // Fourteen digits starting with 1, only digits, so each character maps to a NumPad key
            // below.
            string strTicketNo = DateTime.Now.ToString("1MMddHHmmssfff");
            BLLTKTicketVoucherDetail.GetInstance().Add(new TKTicketVoucherDetailInfo { SysID = Guid.NewGuid(), Ticket = ticket.SysID, TicketType = type.SysID, TicketNo = strTicketNo,
                StartDay = DateTime.Today, EndDay = DateTime.Today.AddDays(1), IsActive = true, RowStatus = 20, Part = part });
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            string strShown = null;
            using (HTFrmGroupTicket frm = new HTFrmGroupTicket())
            {
                _fx.Run(() => frm.ShowDialog(), f =>
                {
                    if (f != frm || strShown != null) return;
                    foreach (char c in strTicketNo)
                    {
                        // The NumPad keys are consecutive, so for '7' NumPad0 + 7 gives NumPad7.
                        keyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.NumPad0 + (c - '0')) });
                        keyPress.Invoke(f, new object[] { new KeyPressEventArgs(c) });
                    }
                    // Enter goes in as a key down and then '\r', the same way the digits were
                    // sent.
                    keyDown.Invoke(f, new object[] { new KeyEventArgs(Keys.Enter) });
                    keyPress.Invoke(f, new object[] { new KeyPressEventArgs('\r') });
                    HTUCGroupTicketFinish finish = WinFixture.Get<HTUCGroupTicketFinish>(f, "_ucPayFinish");
                    // Falls back to "" when no finish view is found, so the assertion reports a
                    // value, and the non-null strShown stops a second pass.
                    strShown = finish == null ? "" : finish.htLabelTicketNo.Text;
                    f.Close();
                });
            }

            Assert.Equal(strTicketNo, strShown);
            Assert.True(BLLTKTicketVoucherDetail.GetInstance().GetModelByTicketNo(strTicketNo).IsUse);
        }

        [Fact]
        public void TwoOpenScreensEachWaitTheirWholeTimeOut()
        {
            // Two screens that close after 4 s without mouse input are both open after 3 s, and
            // closed after 5 s.
            using (HTFrmBaseDetail frm1 = new HTFrmBaseDetail { TimeOutCount = 4 })
            using (HTFrmBaseDetail frm2 = new HTFrmBaseDetail { TimeOutCount = 4 })
            {
                frm1.Show();
                frm2.Show();
                // Timed from after both forms are shown.
                DateTime dtStart = DateTime.Now;
                bool bOpenAt3 = false;
                while (DateTime.Now < dtStart.AddSeconds(5))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                    // bOpenAt3 keeps the last value seen before 3 s; after that the loop only
                    // pumps messages until 5 s.
                    if (DateTime.Now < dtStart.AddSeconds(3))
                    {
                        bOpenAt3 = frm1.Visible && frm2.Visible;
                    }
                }

                Assert.True(bOpenAt3);
                Assert.False(frm1.Visible || frm2.Visible);
            }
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
                    // Bounds in form coordinates, shifted below by the offset of a form centred on
                    // 1440x900.
                    rectClose = WinFixture.Get<Control>(f, "htButtonGlassClose").Bounds;
                    rectClose.Offset((1440 - f.Width) / 2, (900 - f.Height) / 2);
                    f.Close();
                });
            }
            Assert.True(new Rectangle(0, 0, 1440, 900).Contains(rectClose), rectClose.ToString());
            // The labels' sizes are read without showing the form.
            using (HTFrmBaseDetail frm = new HTFrmBaseDetail())
            {
                foreach (string strLabel in new[] { "htLabelPageIndex", "htLabel3", "htLabelPageCount" })
                {
                    Label label = WinFixture.Get<Label>(frm, strLabel);
                    // A label shorter than its font's line height would clip its text.
                    Assert.True(label.Height >= label.Font.Height, strLabel);
                }
            }
        }
    }
}
