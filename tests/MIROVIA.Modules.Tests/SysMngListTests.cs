/*
 * Opens system-management windows through the shared WinFixture, presses their buttons and answers
 * the dialogs they raise from a callback. Each result is checked both in the BLL and in the
 * window's grid. Records get names with a random suffix so they do not clash with earlier runs.
 * For permission checks, OpenAs opens a window with the global operator identity briefly swapped
 * to a plain operator made by AddOprt, then restored. The layout theory checks the positions of
 * the top-panel buttons and the headers of visible grid columns on three list windows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win.Tests;
using Xunit;

namespace MIROVIA.Modules.Tests
{
    /// <summary>
    /// The list windows of record-number rules (GLMng), applications, application actions, roles and
    /// operators (SysMng), each opened from its Nav_Win row and driven through its own dialogs, and
    /// the layout of the project's list windows in those two modules, and whose logs the operator
    /// log window offers.
    /// </summary>
    public class SysMngListTests : IClassFixture<WinFixture>
    {
        private readonly WinFixture _fx;

        public SysMngListTests(WinFixture fx)
        {
            _fx = fx;
        }

        /// <summary>
        /// Appends the first 8 hex digits of a new GUID, so a one-letter prefix gives a
        /// nine-character name.
        /// </summary>
        private static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Copies the grid's rows into an array, so later assertions read the grid as it stood at
        /// this call.
        /// </summary>
        private static DataGridViewRow[] Rows(HTBaseWin03 win, string strGrid = "htDataGridView1")
        {
            return WinFixture.Get<DataGridView>(win, strGrid).Rows.Cast<DataGridViewRow>().ToArray();
        }

        [Fact]
        public void GLMngRecordRuleIsAdded()
        {
            // 单据编号规则: 添加 opens HTFrmMngRecord11, whose save adds the rule to the list.
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000140");
            string strName = NewName("R");
            // The callback checks each form's type name and fills in only the add dialog, leaving
            // any other form alone. Saving that dialog is what adds the rule.
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalNew"), f =>
            {
                if (f.GetType().Name == "HTFrmMngRecord11")
                {
                    // 901 and 5 are this test's rule ID and number length. The BLL check below
                    // looks the rule up by name with NoLen 5.
                    WinFixture.Get<TextBox>(f, "htTextBoxRecordTypeID").Text = "901";
                    WinFixture.Get<TextBox>(f, "htTextBoxRecordTypeName").Text = strName;
                    WinFixture.Get<TextBox>(f, "htTextBoxNoLen").Text = "5";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Contains(BLLGLRecordType.GetInstance().GetModelAll(), m => m.RecordTypeName == strName && m.NoLen == 5);
            // The list grid must show the new rule, so the window has to refresh it after the
            // dialog saves.
            Assert.Contains(Rows(win), r => Convert.ToString(r.Cells["RecordTypeName"].Value) == strName);
        }

        [Fact]
        public void SysMngTopUpActionIsAddedToNewApp()
        {
            // 系统应用: 添加 (HTFrmMngAppAct21) adds a stored-value app; 应用操作: with that app picked,
            // 添加 (HTFrmMngAppAct41) adds its top-up action.
            HTBaseWin03 winApp = _fx.Open("00000000-0000-0000-0015-000000000141");
            string strApp = NewName("A");
            _fx.Run(() => WinFixture.Click(winApp, "htButtonNormalNew"), f =>
            {
                if (f.GetType().Name == "HTFrmMngAppAct21")
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxAppName").Text = strApp;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            HTBaseWin03 winAct = _fx.Open("00000000-0000-0000-0015-000000000142");
            // Selecting the new app in the first grid decides which app the action is added to;
            // act.SysApp is checked against it below.
            WinFixture.Select<System.Data.DataRowView>(WinFixture.Get<DataGridView>(winAct, "htDataGridView1"), r => Convert.ToString(r["AppName"]) == strApp);
            string strAct = NewName("T");
            _fx.Run(() => WinFixture.Click(winAct, "htButtonNormalNew"), f =>
            {
                if (f.GetType().Name == "HTFrmMngAppAct41")
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxActName").Text = strAct;
                    // The distinct values 100 and 90 let the assertions tell ActValue from
                    // ActMoney.
                    WinFixture.Get<NumericUpDown>(f, "htNumericUpDownActValue").Value = 100m;
                    WinFixture.Get<NumericUpDown>(f, "htNumericUpDownActMoney").Value = 90m;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            MngAppInfo app = BLLMngApp.GetInstance().GetModelAll().Single(m => m.AppName == strApp);
            MngAppActInfo act = BLLMngAppAct.GetInstance().GetModelAll().Single(m => m.ActName == strAct);
            Assert.Equal(app.SysID, act.SysApp);
            Assert.Equal(100m, act.ActValue);
            Assert.Equal(90m, act.ActMoney);
            // The action must appear in htDataGridView2, not in the app grid.
            Assert.Contains(Rows(winAct, "htDataGridView2"), r => Convert.ToString(r.Cells["ActName"].Value) == strAct);
        }

        [Fact]
        public void SysMngRoleAndOperatorAreAdded()
        {
            // 角色管理: 添加 (HTFrmMngRole11) adds a role; 操作员管理: 添加 (HTFrmMngRole31) adds an
            // active operator with the default password, so he can log in.
            HTBaseWin03 winRole = _fx.Open("00000000-0000-0000-0015-000000000143");
            string strRole = NewName("G");
            _fx.Run(() => WinFixture.Click(winRole, "htButtonNormalNew"), f =>
            {
                if (f.GetType().Name == "HTFrmMngRole11")
                {
                    WinFixture.Get<TextBox>(f, "htTextBoxRoleName").Text = strRole;
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });
            HTBaseWin03 winOprt = _fx.Open("00000000-0000-0000-0015-000000000144");
            string strOprtNo = NewName("o");
            _fx.Run(() => WinFixture.Click(winOprt, "htButtonNormalNew"), f =>
            {
                if (f.GetType().Name == "HTFrmMngRole31")
                {
                    // Only the number and name are typed; the password is left to what the dialog
                    // sets by default.
                    WinFixture.Get<TextBox>(f, "htTextBoxOprtNo").Text = strOprtNo;
                    WinFixture.Get<TextBox>(f, "htTextBoxOprtName").Text = "Op";
                    WinFixture.Click(f, "htButtonNormalSave");
                }
            });

            Assert.Contains(BLLMngRole.GetInstance().GetModelAll(), m => m.RoleName == strRole && !m.IsSuper);
            MngOprtInfo oprt = BLLMngOprt.GetInstance().GetModelAll().Single(m => m.OprtNo == strOprtNo);
            // The stored password must equal the default password encrypted with the shared
            // security key, the same encryption used for operator passwords.
            Assert.Equal(HTSecurityInfo.Encryptor(HTGlobalInfo.gsOprtPWDDefault, HTGlobalInfo.gsSecurityKey), oprt.OprtPWD);
            Assert.True(oprt.IsActive);
            Assert.Contains(Rows(winOprt), r => Convert.ToString(r.Cells["OprtNo"].Value) == strOprtNo);
        }

        [Fact]
        public void SysMngRoleDeleteHidesRole()
        {
            // 角色管理: 删除, confirmed, marks the role deleted as BLLMngRole.Delete does; it leaves the list.
            MngRoleInfo role = new MngRoleInfo { SysID = Guid.NewGuid(), RoleName = NewName("D"), IsSuper = false, ShowIndex = 99, RowStatus = 20 };
            BLLMngRole.GetInstance().Add(role);
            HTBaseWin03 win = _fx.Open("00000000-0000-0000-0015-000000000143");
            WinFixture.Select<System.Data.DataRowView>(WinFixture.Get<DataGridView>(win, "htDataGridView1"), r => Convert.ToString(r["RoleName"]) == role.RoleName);
            _fx.Run(() => WinFixture.Click(win, "htButtonNormalDelete"), f =>
            {
                // Any form with message text is taken as the delete confirmation and answered OK;
                // other forms are left alone.
                if (WinFixture.MessageText(f) != null)
                {
                    f.DialogResult = DialogResult.OK;
                }
            });

            // After deletion GetModel no longer returns the role. The grid, read after the dialog
            // closes, no longer lists it either.
            Assert.Null(BLLMngRole.GetInstance().GetModel(role.SysID));
            Assert.DoesNotContain(Rows(win), r => Convert.ToString(r.Cells["RoleName"].Value) == role.RoleName);
        }

        private static MngOprtInfo AddOprt(HTLogOprtType logOprtType)
        {
            // The operator is active, neither owner nor super, and valid from yesterday until a
            // year from today, so today falls inside its dates. LogOprtType decides whose logs it
            // may view.
            MngOprtInfo oprt = new MngOprtInfo { SysID = Guid.NewGuid(), OprtNo = NewName("l"), OprtName = "Log", IsOwner = false, IsSuper = false, IsActive = true,
                StartDay = DateTime.Today.AddDays(-1), EndDay = DateTime.Today.AddYears(1), LogOprtType = (int)logOprtType, ShowIndex = 99, RowStatus = 20,
                Part = Guid.Parse(HTGlobalInfo.gsPartSysID) };
            BLLMngOprt.GetInstance().Add(oprt);
            return oprt;
        }

        private HTBaseWin03 OpenAs(MngOprtInfo oprt, string strNavWinSysID)
        {
            // The window as the non-super operator oprt opens it.
            string strOprtSysID = HTGlobalInfo.gsOprtSysID;
            bool bIsSuper = HTGlobalInfo.gbIsSuperOprt, bIsOwner = HTGlobalInfo.gbIsOwnerOprt;
            // The identity globals are swapped only while Open runs, so the window must read them
            // while it is built. The finally block puts the saved values back even when Open
            // throws.
            try
            {
                HTGlobalInfo.gsOprtSysID = oprt.SysID.ToString();
                HTGlobalInfo.gbIsSuperOprt = false;
                HTGlobalInfo.gbIsOwnerOprt = false;
                return _fx.Open(strNavWinSysID);
            }
            finally
            {
                HTGlobalInfo.gsOprtSysID = strOprtSysID;
                HTGlobalInfo.gbIsSuperOprt = bIsSuper;
                HTGlobalInfo.gbIsOwnerOprt = bIsOwner;
            }
        }

        private string[] LogWindowOprts(MngOprtInfo viewer)
        {
            // 操作日志-操作员日志: the SysIDs in its operator list.
            HTBaseWin03 win = OpenAs(viewer, "00000000-0000-0000-0015-0000000000CA");
            // The operator list's DataSource is a list of DictionaryEntry whose Value holds each
            // operator's SysID. Values are upper-cased so they compare with
            // Guid.ToString().ToUpper() whatever case the window used.
            return ((System.Collections.Generic.List<System.Collections.DictionaryEntry>)WinFixture.Get<ComboBox>(win, "htComboBoxOprt").DataSource)
                .Select(e => Convert.ToString(e.Value).ToUpper()).ToArray();
        }

        [Fact]
        public void SysMngLogWindowListsEveryOperatorForViewAllAndOnlyGrantedOnesForSelected()
        {
            // An operator set to 全部 sees every operator's logs; one set to 选择的操作员 sees only the
            // operators granted to him (Mng_LogOprt).
            MngOprtInfo granted = AddOprt(HTLogOprtType.Owner), other = AddOprt(HTLogOprtType.Owner);
            MngOprtInfo viewerAll = AddOprt(HTLogOprtType.All), viewerSel = AddOprt(HTLogOprtType.Sel);
            // This single Mng_LogOprt row grants viewerSel the logs of granted and of no one else.
            BLLMngLogOprt.GetInstance().Add(new MngLogOprtInfo { SysID = Guid.NewGuid(), Oprt = viewerSel.SysID, LogOprt = granted.SysID, RowStatus = 20 });

            string[] all = LogWindowOprts(viewerAll), sel = LogWindowOprts(viewerSel);

            Assert.Contains(granted.SysID.ToString().ToUpper(), all);
            Assert.Contains(other.SysID.ToString().ToUpper(), all);
            Assert.Contains(granted.SysID.ToString().ToUpper(), sel);
            Assert.DoesNotContain(other.SysID.ToString().ToUpper(), sel);
        }

        [Fact]
        public void SysMngShopOperatorFlagIsClosedWithoutTheSetRight()
        {
            // 分店授权操作员 opened by an operator without HTFrmMngPart04_Set: neither the authorise
            // button nor the all-operators box, whose click saves the shop's flag, can be used.
            HTBaseWin03 win = OpenAs(AddOprt(HTLogOprtType.Owner), "00000000-0000-0000-0015-0000000000CE");

            // A fresh operator from AddOprt is expected to lack the HTFrmMngPart04_Set right, so
            // both controls must come up disabled.
            Assert.False(WinFixture.Get<Control>(win, "htButtonNormalSet").Enabled);
            Assert.False(WinFixture.Get<Control>(win, "htCheckBoxAllOprt").Enabled);
        }

        [Theory]
        [InlineData("00000000-0000-0000-0015-000000000007")]
        [InlineData("00000000-0000-0000-0015-000000000005")]
        [InlineData("00000000-0000-0000-0015-0000000000CD")]
        public void ProjectListWindowShowsHeadersAndButtonsClearOfMessage(string strNavWinSysID)
        {
            // 计量单位, 节假日数据浏览, 分店信息: shown from the menu, the grid keeps its headers and every
            // button sits right of the base window's "信息提示：" label.
            HTBaseWin03 win = _fx.Open(strNavWinSysID);
            Control panelTop = WinFixture.Get<Control>(win, "htPanelTop");
            Control label = WinFixture.Get<Control>(win, "htLabelMsgLab");
            // Collects HTButtonNormal buttons that sit directly in the top panel or one container
            // below it; deeper buttons are not found.
            Control[] buttons = panelTop.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>().Concat(new[] { c })).OfType<HTButtonNormal>().ToArray();

            Assert.NotEmpty(buttons);
            // A nested button's X within the panel is its container's Left plus its own Left. Each
            // button must start right of the message label's right edge, and b.Text names the
            // button in a failure.
            Assert.All(buttons, b => Assert.True((b.Parent == panelTop ? b.Left : b.Parent.Left + b.Left) > label.Right, b.Text));
            // Each visible column must have a header that differs from its DataPropertyName, so no
            // column is left showing the raw bound field name.
            Assert.All(WinFixture.Get<DataGridView>(win, "htDataGridView1").Columns.Cast<DataGridViewColumn>().Where(c => c.Visible),
                c => Assert.NotEqual(c.DataPropertyName, c.HeaderText));
        }
    }
}
