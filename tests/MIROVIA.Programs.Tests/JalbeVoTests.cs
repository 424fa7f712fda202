/*
 * Backs up the MIROVIA catalog to a temp file, then drives the JalbeVo main window through
 * reflection to restore that backup as a new catalog. The window's private text boxes are filled
 * before its exec click handler is invoked directly. A TextChanged hook on the message label
 * records any early progress message shown while the exec button is still enabled. DBHelpSQL's
 * static settings are shared, so DBName moves to the restored catalog only after the form is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.DBUtility;
using Xunit;

namespace MIROVIA.Programs.Tests
{
    public class JalbeVoTests
    {
        /// <summary>
        /// GetField returns null for an unknown name, so a renamed control fails here with a
        /// NullReferenceException.
        /// </summary>
        static object Field(object frm, string name)
        {
            return frm.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        [Fact]
        public void RestoreCreatesAccountSetThatOpens()
        {
            // JalbeVo connects to the local default instance ("."), where tests/run.sh starts the stand-in.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string bak = Path.Combine(dir, "TELTETO.bak");
            DBHelpSQL.DBServre = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";
            DBHelpSQL.DBUser = "sa";
            DBHelpSQL.DBPWD = "";
            DBHelpSQL.DBName = "MIROVIA";
            // The path goes in as a parameter, so a quote in the temp path cannot end the SQL
            // string literal.
            DBHelpSQL.ExecSQL("BACKUP DATABASE MIROVIA TO DISK = @File", new[] { new SqlParameter("@File", bak) });
            // The tick count keeps this name from matching a catalog left by an earlier run.
            string name = "JalbeVo" + DateTime.Now.Ticks;

            using (JalbeVo.FrmMain frm = new JalbeVo.FrmMain())
            {
                frm.Show();
                // Show raises Load, and DoEvents handles pending messages before the fields are
                // set.
                Application.DoEvents();
                ((Control)Field(frm, "htTextBoxFileName")).Text = bak;
                ((Control)Field(frm, "htTextBoxPath")).Text = Path.Combine(dir, "Data");
                ((Control)Field(frm, "htTextBoxDBName")).Text = name;
                ((Control)Field(frm, "htTextBoxDBUser")).Text = "sa";
                ((Control)Field(frm, "htTextBoxDBPWD")).Text = "";
                // WriteMsg lets clicks through with DoEvents, so the button must already be off
                // while the early progress messages show, and on again at the end.
                Control exec = (Control)Field(frm, "htButtonNormalExec");
                Control msg = (Control)Field(frm, "htLabelMsg");
                List<string> enabledAt = new List<string>();
                msg.TextChanged += delegate
                {
                    if ((msg.Text == "开始创建账套..." || msg.Text == "正在查询数据库进程..." || msg.Text == "正在验证种子文件...") && exec.Enabled)
                    {
                        enabledAt.Add(msg.Text);
                    }
                };
                frm.GetType().GetMethod("htButtonNormalExec_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(frm, new object[] { null, EventArgs.Empty });
                // An empty list means the button was off at each of the three early messages.
                Assert.Empty(enabledAt);
                Assert.Equal("恢复数据库成功", msg.Text);
                Assert.True(exec.Enabled);
            }

            // Later DBHelpSQL queries now go to the restored catalog, where the Admin operator
            // must exist.
            DBHelpSQL.DBName = name;
            Assert.True(DBHelpSQL.Exists("Select Count(*) From Mng_Oprt Where OprtNo = @OprtNo", new[] { new SqlParameter("@OprtNo", "Admin") }));
        }
    }
}
