using System;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// Training courses: sign-up and withdrawal windows, opened from their Nav_Win rows and driven
    /// by their own boxes, buttons and dialogs.
    /// </summary>
    public class TrainTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public TrainTests(WinFixture fx)
        {
            _fx = fx;
        }

        private static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A member in good standing, of a new member type.</summary>
        private static HREmpInfo NewEmp(Guid? empType = null, string strRemark = "")
        {
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            if (empType == null)
            {
                HREmpTypeInfo type = new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = NewName("M"), RowStatus = 20, Part = part };
                BLLHREmpType.GetInstance().Add(type);
                empType = type.SysID;
            }
            HREmpInfo emp = new HREmpInfo { SysID = Guid.NewGuid(), EmpType = empType, EmpNo = NewName("E"), EmpName = NewName("N"), EmpStatus = Convert.ToInt32(HTEmpStatus.Normal), StartDay = DateTime.Now.Date.AddDays(-1), EndDay = DateTime.Now.Date.AddYears(1), Remark = strRemark, RowStatus = 20 };
            BLLHREmp.GetInstance().Add(emp);
            return emp;
        }

        /// <summary>A free course (price 0) with one trainer of its trainer group.</summary>
        private static TRCourseInfo NewFreeCourse()
        {
            Guid part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            HREmpTypeInfo trainerType = new HREmpTypeInfo { SysID = Guid.NewGuid(), EmpTypeName = NewName("G"), EmpIdentity = Convert.ToInt32(HTEmpIdentity.Trainer), RowStatus = 20, Part = part };
            BLLHREmpType.GetInstance().Add(trainerType);
            NewEmp(trainerType.SysID);
            TRCourseTypeInfo courseType = new TRCourseTypeInfo { SysID = Guid.NewGuid(), CourseTypeName = NewName("C"), RowStatus = 20, Part = part };
            BLLTRCourseType.GetInstance().Add(courseType);
            TRCourseInfo course = new TRCourseInfo { SysID = Guid.NewGuid(), CourseType = courseType.SysID, CourseName = NewName("S"), TrainerType = trainerType.SysID, TrainPrice = 0m, TrainNum = 10m, DefaultRegNum = 1m, RowStatus = 20, Part = part };
            BLLTRCourse.GetInstance().Add(course);
            return course;
        }

        /// <summary>
        /// Signs the member up for the course through the window's buttons and returns the amount
        /// the pay dialog is opened with (null when it never opens); the dialog is then cancelled.
        /// </summary>
        private decimal? SignFreeCourse(HTBaseWin03 win, HREmpInfo emp, TRCourseInfo course, string strAddDate)
        {
            WinFixture.Scan(win, "htTextBoxEmpInfo", emp.EmpNo);
            decimal? decPay = null;
            _fx.Run(() =>
            {
                if (strAddDate != null)
                {
                    WinFixture.Click(win, strAddDate);
                }
                WinFixture.Click(win, "htButtonNormalBrowCourse");
                WinFixture.Click(win, "htButtonNormalSign");
            }, f =>
            {
                if (f is HTFrmTRSign03)
                {
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (f is HTFrmBrowCourse)
                {
                    WinFixture.Select<TRCourseInfo>(WinFixture.Get<DataGridView>(f, "htDataGridView1"), m => m.SysID == course.SysID);
                    WinFixture.Click(f, "htButtonNormalSave");
                }
                else if (f is HTFrmPay)
                {
                    decPay = ((HTFrmPay)f).HTCostValue;
                    f.Close();
                }
            });
            return decPay;
        }

        [Fact]
        public void FreeCourseChosenAfterDatesIsSigned()
        {
            // 学员报名: a date range is added first, then a free course is chosen; 报名 opens the pay
            // dialog with nothing to pay.
            HREmpInfo emp = NewEmp();
            TRCourseInfo course = NewFreeCourse();
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000005A");

            Assert.Equal(0m, SignFreeCourse(win, emp, course, "htButtonNormalAddDate"));
        }

        [Fact]
        public void FreeCourseIsSignedAsWalkIn()
        {
            // 散客报名: a free course is chosen; 报名 opens the pay dialog with nothing to pay.
            HREmpInfo emp = NewEmp();
            TRCourseInfo course = NewFreeCourse();
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000005C");

            Assert.Equal(0m, SignFreeCourse(win, emp, course, null));
        }

        [Fact]
        public void FailedCardLookupKeepsPreviousMemberRemark()
        {
            // 学员退课: a member is looked up, then a card that does not exist; 保存备注 then leaves
            // the first member's remark as it was.
            HREmpInfo emp = NewEmp(null, "keep me");
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-00000000005B");
            WinFixture.Scan(win, "htTextBoxEmpInfo", emp.EmpNo);
            WinFixture.Scan(win, "htTextBoxCardInfo", NewName("X"));
            WinFixture.Click(win, "htButtonNormalSaveEmpRemark");

            Assert.Equal("keep me", BLLHREmp.GetInstance().GetModel(emp.SysID).Remark);
        }
    }
}
