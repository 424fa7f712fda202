/*
 * Drives writers and reader windows of the program against a live SQL Server database, checking
 * that a value stored by one side is read back as meant by the other. The static constructor
 * points the data layer at the server before any test runs. Each test seeds rows, either by SQL or
 * through the BLL and service classes, then builds a window, sets its private controls and calls
 * its private query or action methods by reflection. Results are read from the window's private
 * fields or grid table and from the BLL. Rows carry GUID-derived names so runs against the same
 * database do not collide, and none are removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using MIROVIA.BLL;
using MIROVIA.DALFactory;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Win;
using Xunit;

namespace MIROVIA.Database.Tests
{
    /// <summary>
    /// Values one part writes under one name and another part reads under another (log levels, lease
    /// status, stock move type), through the writer and then the window that reads them.
    /// </summary>
    public class ValueNameTests
    {
        /// <summary>
        /// Runs once, before the first test in the class. DataAccess and HTDataInfo are both given
        /// the same server, user and database. The server comes from MIROVIA_TEST_DBSERVER when it
        /// is set, else a local instance on port 1433.
        /// </summary>
        static ValueNameTests()
        {
            string strServer = Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433";
            DataAccess.SetSQLServerParam(strServer, "sa", "", "MIROVIA", 30);
            HTDataInfo.DBServer = strServer;
            HTDataInfo.DBUser = "sa";
            HTDataInfo.DBPWD = "";
            HTDataInfo.DBName = "MIROVIA";
            // The operator, part, shop and storage, as the program's start sets them.
            BLLDB.GetInstance().InitDBParam();
        }

        /// <summary>
        /// Reads a private instance field of the window by name and casts it. A misspelt name makes
        /// GetField return null, so the call fails with a NullReferenceException rather than an
        /// assertion. A wrong T fails the cast.
        /// </summary>
        static T Field<T>(object owner, string strName)
        {
            return (T)owner.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Invokes a private parameterless instance method. Type.EmptyTypes picks the overload with
        /// no arguments, and any exception thrown inside reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object owner, string strName)
        {
            owner.GetType().GetMethod(strName, BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(owner, null);
        }

        /// <summary>
        /// Inserts a unit, a goods type and one goods row pointing at both, and returns the goods
        /// SysID. Type and goods numbers take the first 8 hex digits of their own GUID, so repeated
        /// runs do not clash. The lease price is fixed at 5, which the quick-return test checks as
        /// the bill value; bCanStore sets CanStore to Y or N.
        /// </summary>
        static Guid NewGoods(string strName, bool bCanStore)
        {
            Guid unit = Guid.NewGuid(), type = Guid.NewGuid(), goods = Guid.NewGuid();
            ProcedureTests.Exec("Insert Into GL_Unit (SysID ,ShowIndex ,UnitName ,IsDecimal ,DecimalNum ,DefaultNum ,MinNum ,RowStatus) Values (@p0 ,1 ,N'个' ,'N' ,0 ,1 ,1 ,20)", unit);
            ProcedureTests.Exec("Insert Into SL_GoodsType (SysID ,ShowIndex ,GoodsTypeName ,RowStatus) Values (@p0 ,1 ,@p1 ,20)", type, "T" + type.ToString("N").Substring(0, 8));
            ProcedureTests.Exec("Insert Into SL_Goods (SysID ,GoodsNo ,GoodsName ,GoodsType ,GoodsUnit ,IsActive ,CanStore ,CanSell ,CanLease ,LeasePrice ,IsPricePlan ,ShowIndex ,RowStatus)"
                + " Values (@p0 ,@p1 ,@p2 ,@p3 ,@p4 ,'Y' ,@p5 ,'Y' ,'Y' ,5 ,'N' ,1 ,20)", goods, "G" + goods.ToString("N").Substring(0, 8), strName, type, unit, bCanStore ? "Y" : "N");
            return goods;
        }

        [Fact]
        public void EachLogBoxShowsItsOwnLevelAndAllThreeShowEveryLog()
        {
            // Logs as the code writes them: start, login, window entry, base data, parameter, business, error, other.
            string strTag = Guid.NewGuid().ToString("N");
            // Eight writes, covering members with Chinese and with English names. Each text starts
            // with strTag, so the window's text filter finds only this run's rows.
            HTLogType[] written = { HTLogType.系统, HTLogType.ltProgram, HTLogType.进入窗口, HTLogType.BaseInfo, HTLogType.参数设置, HTLogType.业务, HTLogType.错误日志, HTLogType.一般 };
            foreach (HTLogType logType in written)
            {
                BLLMngLog.GetInstance().Add(strTag + " " + logType, logType);
            }

            // 操作日志-操作员日志, as Admin (owner and super operator) signed in, searching for these logs
            // with the boxes 核心操作, 重要操作, 普通操作.
            HTGlobalInfo.gbIsOwnerOprt = true;
            // The owner and super flags are true only while the constructor runs and are set back
            // to false right after it. The window is built as the administrator, while later code
            // and tests see the flags cleared.
            HTGlobalInfo.gbIsSuperOprt = true;
            MIROVIA.SysMng.HTFrmMngLog03 win = new MIROVIA.SysMng.HTFrmMngLog03();
            HTGlobalInfo.gbIsOwnerOprt = false;
            HTGlobalInfo.gbIsSuperOprt = false;
            // Filters on the run's tag, so logs from earlier runs or other tests stay out of the
            // counts.
            Field<System.Windows.Forms.TextBox>(win, "textBoxTextValue").Text = strTag;
            // Ticks exactly the given level boxes, reruns the private QueryData and returns the
            // total it stores in m_nQueryTotal. Each call replaces the previous box state
            // entirely.
            Func<bool, bool, bool, int> count = (b10, b20, b30) =>
            {
                Field<MIROVIA.Controls.HTCheckBox>(win, "htCheckBoxLogType10").Checked = b10;
                Field<MIROVIA.Controls.HTCheckBox>(win, "htCheckBoxLogType20").Checked = b20;
                Field<MIROVIA.Controls.HTCheckBox>(win, "htCheckBoxLogType30").Checked = b30;
                Call(win, "QueryData");
                return Field<int>(win, "m_nQueryTotal");
            };
            int n10 = count(true, false, false), n20 = count(false, true, false), n30 = count(false, false, true);
            // The three single-box counts must each be non-zero and add up to 8. Together with the
            // all-boxes count of 8 below, this means every written log falls under exactly one
            // level.
            Assert.True(n10 > 0 && n20 > 0 && n30 > 0);
            Assert.Equal(written.Length, n10 + n20 + n30);
            Assert.Equal(written.Length, count(true, true, true));
            // Its grid shows each log's level by name, whichever of the level's members the runtime names.
            Assert.Equal(new[] { "核心操作", "重要操作", "普通操作" }, new[] { 10, 20, 30 }.Select(HTEnumInfo.GetLogType));
            // Goes over every public static field of HTLogType, aliases included. Members that
            // share a value must therefore all carry the EnumDescription that GetLogType returns
            // for that value.
            Assert.All(typeof(HTLogType).GetFields(BindingFlags.Public | BindingFlags.Static), f =>
                Assert.Equal(HTEnumInfo.GetLogType((int)f.GetValue(null)), f.GetCustomAttribute<EnumDescriptionAttribute>().EnumDescription));
        }

        [Fact]
        public void LeasedGoodsAreTakenBackByTheQuickReturnWindow()
        {
            // 商品快捷出租 leases one item (its lines carry no status) with no deposit.
            Guid goods = NewGoods("Racket", false);
            // The lease line is built by hand with the part and shop from the globals InitDBParam
            // set. A StartTime of now means almost no time passes before the return.
            SLLeaseGoodsInfo model = new SLLeaseGoodsInfo();
            model.SysID = Guid.NewGuid();
            model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            model.Goods = goods;
            model.StartTime = DateTime.Now;
            model.LeaseNum = 1;
            // QuickLeaseGoods saves the bill with an empty SavePayInfo and returns its record
            // number. Both the status check and the return window use that number.
            string strBillNo = SVRGoods.GetInstance().QuickLeaseGoods(new List<SLLeaseGoodsInfo> { model }, new SavePayInfo());
            Assert.Equal("未归还", BLLSLLeaseGoods.GetInstance().GetModelListByBillRecordNo(strBillNo).Single().BillStatusName);

            // 商品快捷归还: the bill's number, then 全部归还.
            HTFrmSLBackGoodsQuick win = new HTFrmSLBackGoodsQuick();
            Field<MIROVIA.Controls.HTTextBox>(win, "htTextBoxBillRecordNo").Text = strBillNo;
            // ChgBill loads the bill for the number typed above and has to run before CalcAll,
            // which takes back every leased line and saves the result.
            Call(win, "ChgBill");
            Call(win, "CalcAll");

            SLLeaseGoodsInfo saved = BLLSLLeaseGoods.GetInstance().GetModelListByBillRecordNo(strBillNo).Single();
            // The saved line is read again from the database. Its bill value of 5 equals the
            // LeasePrice that NewGoods gives the goods, for the one item leased.
            Assert.Equal((int)HTGoodsLeaseBillStatus.Back, saved.BillStatus);
            Assert.Equal(5m, saved.BillValue);
        }

        [Fact]
        public void CounterSaleIsCountedInTheStockSalesSum()
        {
            // A stocked item with 10 in the shop's storage, sold twice at 3.50 on an open bill.
            string strName = "Cola" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Guid goods = NewGoods(strName, true);
            // Starting stock of 10 at a unit cost of 2, in the storage InitDBParam set, so the
            // sale has stock to draw from.
            ProcedureTests.Exec("Insert Into Inv_StorageGoods (SysID ,Storage ,Goods ,CurrValue ,CurrPrice ,CurrMoney ,RowStatus) Values (@p0 ,@p1 ,@p2 ,10 ,2 ,20 ,20)",
                Guid.NewGuid(), Guid.Parse(HTGlobalInfo.gsStorageSysID), goods);
            // The bill number is V plus 12 hex digits of the goods GUID, unique per run. The bill
            // master is inserted as open (未结账) before SaveSellGoodsBill writes lines to it.
            string strBillNo = "V" + goods.ToString("N").Substring(0, 12);
            ProcedureTests.Exec("Insert Into BS_BillMaster (SysID ,RecordNo ,BillStatus ,CostValue ,RowStatus) Values (@p0 ,@p1 ,@p2 ,0 ,20)", Guid.NewGuid(), strBillNo, (int)HTBillStatus.未结账);
            SLSellGoodsInfo model = new SLSellGoodsInfo();
            model.SysID = Guid.NewGuid();
            model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
            model.Goods = goods;
            model.CanStore = true;
            model.SellTime = DateTime.Now;
            model.SellNum = 2;
            model.SellPrice = 3.5m;
            // RealValue 7 is SellNum 2 times SellPrice 3.5. CanStore true marks the line as a
            // stocked sale.
            model.RealValue = 7;
            model.CostValue = 7;
            SVRGoods.GetInstance().SaveSellGoodsBill(strBillNo, new List<SLSellGoodsInfo> { model });

            // 库存销售统计 for today.
            HTFrmInvStorageGoodsSellSum win = new HTFrmInvStorageGoodsSellSum();
            // QueryData fills the private _dtData table. No date is set, so the window's own
            // default range is used, and the test expects that range to cover today.
            Call(win, "QueryData");
            // The goods name has a unique suffix, and matching on the name plus "[" keeps a longer
            // name with the same start from being picked. Single also fails if the sale appears on
            // two rows.
            DataRow row = Field<DataTable>(win, "_dtData").Rows.Cast<DataRow>().Single(r => Convert.ToString(r["GoodsNoName"]).StartsWith(strName + "["));
            // OutValue counts the 2 units sold, and SellMoney the 2 × 3.5 = 7 taken.
            Assert.Equal(2m, Convert.ToDecimal(row["OutValue"]));
            Assert.Equal(7m, Convert.ToDecimal(row["SellMoney"]));
        }
    }
}
