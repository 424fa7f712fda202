using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.App.Tests
{
    /// <summary>
    /// A call reported by the caller-ID box (the stand-in, fed through MIROVIA_CALLER_FILE) reaches
    /// the read callback that the main window registers when it opens (declareJD.dllSetReadNo).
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
            string strFile = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("MIROVIA_CALLER_FILE", strFile);
            string strShown = null;

            using (HTFrmMain frmMain = new HTFrmMain())
            {
                frmMain.Show();
                File.AppendAllText(strFile, strPhone + "\n");
                // The popup opens on the box's thread; it is read and closed from here.
                for (DateTime end = DateTime.Now.AddSeconds(30); strShown == null && DateTime.Now < end; Thread.Sleep(50))
                {
                    Application.DoEvents();
                    HTFrmHRPhoneCall21 frm = Application.OpenForms.OfType<HTFrmHRPhoneCall21>().FirstOrDefault();
                    if (frm != null && frm.IsHandleCreated)
                    {
                        strShown = frm.m_strEmpSysID;
                        frm.BeginInvoke(new Action(frm.Close));
                    }
                }
                frmMain.Close();
            }

            Assert.Equal(emp.SysID.ToString(), strShown);
            Assert.Contains(BLLHRPhoneCall.GetInstance().GetModelAll(), m => m.Phone == strPhone && m.LinkInfo == emp.EmpNoName);
        }
    }
}
