using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using MIROVIA.DBUtility;
using Xunit;

namespace MIROVIA.DBUtility.Tests
{
    /// <summary>
    /// DBHelpSQL as the data layer calls it, against the SQL Server stand-in that tests/run.sh starts
    /// on 127.0.0.1:14330 (user sa, empty password, catalog MIROVIA; MIROVIA_TEST_DBSERVER names another).
    /// Each run works in a table of its own, dropped at the end.
    /// </summary>
    public class DBHelpSQLTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,14330";
        private readonly string m_strTable = "T_DBU_" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public DBHelpSQLTests()
        {
            DBHelpSQL.DBServre = Server;
            DBHelpSQL.DBUser = "sa";
            DBHelpSQL.DBPWD = "";
            DBHelpSQL.DBName = "MIROVIA";
            DBHelpSQL.ExecSQL("Create Table " + m_strTable + " (SysID uniqueidentifier Not Null Primary Key, Name nvarchar(50) Not Null"
                + ", Amount decimal(18,2) Null, CreateDay datetime Not Null, RowStatus int Not Null)");
        }

        public void Dispose()
        {
            DBHelpSQL.ExecSQL("Drop Table " + m_strTable);
        }

        private int Insert(Guid sysID, string strName)
        {
            return DBHelpSQL.ExecSQL("Insert Into " + m_strTable + " (SysID, Name, Amount, CreateDay, RowStatus) Values (@SysID, @Name, @Amount, GetDate(), 1)",
                new SqlParameter[] {
                    new SqlParameter("@SysID", SqlDbType.UniqueIdentifier) { Value = sysID },
                    new SqlParameter("@Name", SqlDbType.NVarChar, 50) { Value = strName },
                    new SqlParameter("@Amount", SqlDbType.Decimal) { Value = 12.5m } });
        }

        [Fact]
        public void InsertThenReadBackThroughGetDataGetObjectAndExists()
        {
            Guid sysID = Guid.NewGuid();
            Assert.Equal(1, Insert(sysID, "会员甲"));

            DataSet ds = DBHelpSQL.GetData("Select Top 1 SysID, Name, Amount, CreateDay From " + m_strTable + " Where SysID = @SysID",
                new SqlParameter[] { new SqlParameter("@SysID", sysID) });
            DataRow row = ds.Tables[0].Rows[0];
            Assert.Equal(sysID, (Guid)row["SysID"]);
            Assert.Equal("会员甲", (string)row["Name"]);
            Assert.Equal(12.5m, (decimal)row["Amount"]);
            Assert.True(Math.Abs(((DateTime)row["CreateDay"] - DateTime.Now).TotalMinutes) < 5);

            Assert.Equal("会员甲", DBHelpSQL.GetObject("Select Name From " + m_strTable + " Where SysID = '" + sysID + "'"));
            Assert.True(DBHelpSQL.Exists("Select Count(*) From " + m_strTable + " Where Name = @Name",
                new SqlParameter[] { new SqlParameter("@Name", "会员甲") }));
            Assert.False(DBHelpSQL.Exists("Select Count(*) From " + m_strTable + " Where Name = @Name",
                new SqlParameter[] { new SqlParameter("@Name", "nobody") }));
        }

        [Fact]
        public void FailingStatementRaisesSqlException()
        {
            Guid sysID = Guid.NewGuid();
            Insert(sysID, "a");
            // The same primary key twice.
            SqlException ex = Assert.Throws<SqlException>(() => Insert(sysID, "b"));
            Assert.Equal(2627, ex.Number);
        }

        [Fact]
        public void TransactionScopeWithoutCompleteLeavesNothing()
        {
            Guid sysID = Guid.NewGuid();
            using (new TransactionScope())
            {
                Insert(sysID, "rolled back");
                Assert.True(DBHelpSQL.Exists("Select Count(*) From " + m_strTable + " Where SysID = '" + sysID + "'"));
            }
            Assert.False(DBHelpSQL.Exists("Select Count(*) From " + m_strTable + " Where SysID = '" + sysID + "'"));
        }

        [Fact]
        public void CompletedTransactionScopeKeepsBothRows()
        {
            Guid sysID1 = Guid.NewGuid(), sysID2 = Guid.NewGuid();
            using (TransactionScope scope = new TransactionScope())
            {
                Insert(sysID1, "one");
                Insert(sysID2, "two");
                scope.Complete();
            }
            Assert.Equal(2, Convert.ToInt32(DBHelpSQL.GetObject("Select Count(*) From " + m_strTable + " Where SysID In ('" + sysID1 + "', '" + sysID2 + "')")));
        }

        [Fact]
        public void CheckDataConnRefusesWrongPassword()
        {
            DBHelpSQL.CheckDataConn(Server, "sa", "");
            SqlException ex = Assert.Throws<SqlException>(() => DBHelpSQL.CheckDataConn(Server, "sa", "wrong"));
            Assert.Equal(18456, ex.Number);
        }
    }
}
