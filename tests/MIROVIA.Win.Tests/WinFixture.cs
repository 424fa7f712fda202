using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.App;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

// The windows share the program's session globals (HTGlobalInfo), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIROVIA.Win.Tests
{
    /// <summary>
    /// The session the loading and login windows set up (database settings, then
    /// BLLDB.InitDBParam: operator Admin, default part, shop, storage, pay modes), against the SQL
    /// Server stand-in that tests/run.sh serves on 127.0.0.1,1433 (MIROVIA_TEST_DBSERVER picks
    /// another), and the menu's way of opening a window (HTFrmMoudle.CreateWin).
    /// </summary>
    public class WinFixture
    {
        public readonly Form Host = new Form { Width = 1024, Height = 768 };
        public readonly HTFrmMoudle Moudle = new HTFrmMoudle();

        public WinFixture()
        {
            HTGlobalInfo.gsDBServer = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";
            HTGlobalInfo.gsDBUser = "sa";
            HTGlobalInfo.gsDBPWD = "";
            HTGlobalInfo.gsDBName = "MIROVIA";
            HTGlobalInfo.gnDBTimeOut = 60;
            MIROVIA.Fun.HTDataInfo.DBServer = HTGlobalInfo.gsDBServer;
            MIROVIA.Fun.HTDataInfo.DBUser = HTGlobalInfo.gsDBUser;
            MIROVIA.Fun.HTDataInfo.DBPWD = HTGlobalInfo.gsDBPWD;
            MIROVIA.Fun.HTDataInfo.DBName = HTGlobalInfo.gsDBName;
            MIROVIA.Fun.HTDataInfo.DBTimeOut = HTGlobalInfo.gnDBTimeOut;
            BLLDataAccess.GetInstance().SetSQLServerParam(HTGlobalInfo.gsDBServer, HTGlobalInfo.gsDBUser, HTGlobalInfo.gsDBPWD, HTGlobalInfo.gsDBName, HTGlobalInfo.gnDBTimeOut);
            HTGlobalInfo.gsRegPrjNo = "HTS6";
            HTGlobalInfo.gsRegKey = "";
            Assert.True(BLLDB.GetInstance().InitDBParam());

            // The main window hosts the module page that hosts the windows.
            Moudle.Dock = DockStyle.Fill;
            Host.Controls.Add(Moudle);
            Host.Show();
        }

        /// <summary>
        /// Creates the window named by the Nav_Win row as HTFrmMoudle.CreateWin does (WinDLL from
        /// the program's folder, WinClass ignoring case) and hosts it in the module page.
        /// </summary>
        public HTBaseWin03 Open(string strNavWinSysID, HTFrmMoudle moudle = null)
        {
            moudle = moudle ?? Moudle;
            NavWinInfo modelWin = BLLNavWin.GetInstance().GetModel(Guid.Parse(strNavWinSysID));
            string strDLL = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, modelWin.WinDLL);
            HTBaseWin03 win = (HTBaseWin03)Assembly.LoadFrom(strDLL).CreateInstance(modelWin.WinClass, true);
            win.SetParentFrm(moudle);
            win.Dock = DockStyle.Fill;
            Get<Control>(moudle, "htPanelMain").Controls.Add(win);
            win.BringToFront();
            Application.DoEvents();
            return win;
        }

        /// <summary>A field of a window (or of one of its base classes), e.g. a control.</summary>
        public static T Get<T>(object owner, string strField)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().FullName, strField);
        }

        /// <summary>Makes the grid row whose bound record matches current, as a click on it does.</summary>
        public static void Select<T>(DataGridView grid, Func<T, bool> match)
        {
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => match((T)r.DataBoundItem));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Application.DoEvents();
        }

        /// <summary>A mouse click on the named button of a window or dialog.</summary>
        public static void Click(object owner, string strButton)
        {
            Control button = Get<Control>(owner, strButton);
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>Types the text into the box and presses Enter, as a scanner does.</summary>
        public static void Scan(object owner, string strBox, string strText)
        {
            Control box = Get<Control>(owner, strBox);
            box.Text = strText;
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
        }

        static readonly FieldInfo FormShown = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Runs action while every 200 ms each shown form but the main window is handed to onForm
        /// (a dialog to fill in, a message box to read and close); a form still loading (a Load that
        /// calls DoEvents lets the timer tick) waits until Mono has raised its Shown, so its fields are
        /// filled before it is driven.
        /// </summary>
        public void Run(Action action, Action<Form> onForm)
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Host && (bool)FormShown.GetValue(f)).ToList())
                    {
                        onForm(f);
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>The text of Mono's MessageBox form (null for any other form).</summary>
        public static string MessageText(Form f)
        {
            FieldInfo fieldText = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fieldText == null ? null : (string)fieldText.GetValue(f);
        }
    }
}
