using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.App.Tests
{
    /// <summary>
    /// The caller-ID box's read callback of the main window (HTFrmMain.JDOnRead, registered with
    /// declareJD.dllSetReadNo), with a number from the seed database's session.
    /// </summary>
    public class PhoneCallTests : IClassFixture<SeedDatabase>
    {
        private readonly SeedDatabase _db;

        public PhoneCallTests(SeedDatabase db)
        {
            _db = db;
        }

        [Fact]
        public void MemberCallShowsMemberPopup()
        {
            Assert.True(_db.Loaded);
            // A member whose phone calls: the call is logged and 来电会员信息 shows that member.
            string strPhone = "139" + DateTime.Now.ToString("HHmmssff");
            HREmpTypeInfo type = new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = "PC", RowStatus = 20, Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLHREmpType.GetInstance().Add(type);
            HREmpInfo emp = new HREmpInfo { SysID = Guid.NewGuid(), EmpType = type.SysID, EmpNo = "P" + DateTime.Now.ToString("HHmmssff"), EmpName = "Caller", LinkInfo = strPhone, RowStatus = 20 };
            BLLHREmp.GetInstance().Add(emp);
            string strShown = null;

            using (HTFrmMain frmMain = new HTFrmMain())
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (f is HTFrmHRPhoneCall21)
                        {
                            strShown = ((HTFrmHRPhoneCall21)f).m_strEmpSysID;
                        }
                        f.Close();
                    }
                };
                timer.Start();
                typeof(HTFrmMain).GetMethod("JDOnRead", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frmMain, new object[] { strPhone, "", "" });
            }

            Assert.Equal(emp.SysID.ToString(), strShown);
            Assert.Contains(BLLHRPhoneCall.GetInstance().GetModelAll(), m => m.Phone == strPhone && m.LinkInfo == emp.EmpNoName);
        }
    }
}
