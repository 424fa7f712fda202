using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MIROVIA.DBUtility;
using Xunit;

// JalbeVo's window and this one's may not be open on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIROVIA.Programs.Tests
{
    /// <summary>
    /// JalbeVo restoring over a catalog that is in use: it ends the catalog's sessions (found in
    /// master..sysprocesses) before the restore, as on SQL Server.
    /// </summary>
    public class GateSessionTests
    {
        static object Field(object frm, string name)
        {
            return frm.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        [Fact]
        public void RestoreOverCatalogInUseEndsItsSessions()
        {
            string server = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string bak = Path.Combine(dir, "TELTETO.bak");
            DBHelpSQL.DBServre = server;
            DBHelpSQL.DBUser = "sa";
            DBHelpSQL.DBPWD = "";
            DBHelpSQL.DBName = "MIROVIA";
            DBHelpSQL.ExecSQL("BACKUP DATABASE MIROVIA TO DISK = '" + bak + "'");
            string name = "JalbeVoInUse" + DateTime.Now.Ticks;
            DBHelpSQL.ExecSQL("CREATE DATABASE " + name);

            // Someone still working in the account set.
            using (SqlConnection conn = new SqlConnection("Data Source=" + server + ";Initial Catalog=" + name + ";User ID=sa;Password=;Pooling=false"))
            {
                conn.Open();
                using (JalbeVo.FrmMain frm = new JalbeVo.FrmMain())
                {
                    frm.Show();
                    Application.DoEvents();
                    ((Control)Field(frm, "htTextBoxFileName")).Text = bak;
                    ((Control)Field(frm, "htTextBoxPath")).Text = Path.Combine(dir, "Data");
                    ((Control)Field(frm, "htTextBoxDBName")).Text = name;
                    ((Control)Field(frm, "htTextBoxDBUser")).Text = "sa";
                    ((Control)Field(frm, "htTextBoxDBPWD")).Text = "";
                    frm.GetType().GetMethod("htButtonNormalExec_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { null, EventArgs.Empty });
                    Assert.Equal("恢复数据库成功", ((Control)Field(frm, "htLabelMsg")).Text);
                }

                // That session was ended.
                Assert.ThrowsAny<Exception>(() => new SqlCommand("Select 1", conn).ExecuteScalar());
            }
        }
    }
}
