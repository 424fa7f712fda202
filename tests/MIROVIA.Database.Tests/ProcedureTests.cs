using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.DALFactory;
using MIROVIA.DBUtility;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.Database.Tests
{
    /// <summary>
    /// The procedures of Database/Procedures that compute figures, called as their windows call them,
    /// on rows of a shop or a day no other test uses.
    /// </summary>
    public class ProcedureTests
    {
        const string SeedPart = "00000000-0000-0000-0002-000000000001";
        const string SeedPayModeMoney = "00000000-0000-0000-0006-000000000001";
        const string SeedPayModeEmpCard = "00000000-0000-0000-0006-000000000003";

        static ProcedureTests()
        {
            DataAccess.SetSQLServerParam(Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,14330", "sa", "", "MIROVIA", 30);
            // The operator, part and shop a stored setting and its log entry are written under, as the program's start sets them.
            BLLDB.GetInstance().InitDBParam();
        }

        internal static void Exec(string strSQL, params object[] values)
        {
            SqlParameter[] parameters = values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray();
            DBHelpSQL.ExecSQL(strSQL, parameters);
        }

        [Fact]
        public void ShopGoodsCarryTheShopsStockAndHonourAllGoods()
        {
            // A shop with its own storage, where Cola has 10 in stock; the shop has no SL_ShopGoods rows.
            Guid shop = Guid.NewGuid(), storage = Guid.NewGuid(), unit = Guid.NewGuid(), type = Guid.NewGuid(), cola = Guid.NewGuid();
            Exec("Insert Into Inv_Storage (SysID ,StorageName ,IsDefault ,ShowIndex ,Part ,RowStatus) Values (@p0 ,@p1 ,'N' ,9 ,@p2 ,20)", storage, "S" + storage.ToString("N").Substring(0, 8), Guid.Parse(SeedPart));
            Exec("Insert Into Inv_ShopStorage (SysID ,Shop ,Storage ,Part ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,20)", Guid.NewGuid(), shop, storage, Guid.Parse(SeedPart));
            Exec("Insert Into GL_Unit (SysID ,ShowIndex ,UnitName ,IsDecimal ,DecimalNum ,DefaultNum ,MinNum ,RowStatus) Values (@p0 ,1 ,N'瓶' ,'N' ,0 ,1 ,1 ,20)", unit);
            Exec("Insert Into SL_GoodsType (SysID ,ShowIndex ,GoodsTypeName ,RowStatus) Values (@p0 ,1 ,N'饮料' ,20)", type);
            Exec("Insert Into SL_Goods (SysID ,GoodsNo ,GoodsName ,GoodsType ,GoodsUnit ,IsActive ,CanStore ,CanDiscount ,CanPresent ,CanSell ,CanLease ,IsCurrPrice ,SellPrice1 ,ShowIndex ,RowStatus)"
                + " Values (@p0 ,@p1 ,N'Cola' ,@p2 ,@p3 ,'Y' ,'Y' ,'N' ,'N' ,'Y' ,'N' ,'N' ,3.5 ,1 ,20)", cola, "C" + cola.ToString("N").Substring(0, 8), type, unit);
            Exec("Insert Into Inv_StorageGoods (SysID ,Storage ,Goods ,CurrValue ,CurrPrice ,CurrMoney ,RowStatus) Values (@p0 ,@p1 ,@p2 ,10 ,2 ,20 ,20)", Guid.NewGuid(), storage, cola);

            List<SLGoodsTypeInfo> listType;
            List<SLGoodsInfo> listGoods;
            // "All goods" is on by default (nothing stored): Cola is offered, with the shop's stock.
            BLLSLShopGoods.GetInstance().GetShopGoods(shop, 20, out listType, out listGoods);
            SLGoodsInfo model = listGoods.Single(a => a.SysID == cola);
            Assert.Equal(10m, model.StorageValue);
            Assert.Equal(2m, model.StoragePrice);
            Assert.Contains(listType, a => a.SysID == type);

            // HTFrmSLShopGoods stores "all goods" off: with no goods granted the shop sells nothing.
            BLLMngParam.GetInstance().SetBoolValue(Convert.ToString(HTParamClass.单店), shop.ToString(), Convert.ToString(HTParamKey.是否授权全部商品), false);
            BLLSLShopGoods.GetInstance().GetShopGoods(shop, 20, out listType, out listGoods);
            Assert.DoesNotContain(listGoods, a => a.SysID == cola);
        }

        [Fact]
        public void VenueSumAddsTheVenueBillsOwnValues()
        {
            // Two venues billed at 80.00 each on one payment of 200.00 (change 40.00).
            Guid shop = Guid.NewGuid(), venueType = Guid.NewGuid();
            string strTypeName = "T" + venueType.ToString("N").Substring(0, 8);
            string strPayNo = "P" + venueType.ToString("N").Substring(0, 10);
            DateTime dtPay = new DateTime(2030, 5, 6, 10, 0, 0);
            Exec("Insert Into Spt_VenueType (SysID ,VenueTypeName ,ShowIndex ,RowStatus) Values (@p0 ,@p1 ,1 ,20)", venueType, strTypeName);
            for (int i = 0; i < 2; i++)
            {
                Guid venue = Guid.NewGuid();
                Exec("Insert Into Spt_Venue (SysID ,VenueName ,VenueType ,ShowIndex ,IsActive ,RowStatus) Values (@p0 ,@p1 ,@p2 ,1 ,'Y' ,20)", venue, "V" + i, venueType);
                Exec("Insert Into Spt_VenueBill (SysID ,Venue ,StartTime ,EndTime ,IsPay ,BillValue ,CashMoney ,PayRecordNo ,Shop ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,'Y' ,80 ,80 ,@p4 ,@p5 ,20)",
                    Guid.NewGuid(), venue, dtPay.AddHours(-2), dtPay.AddHours(-1), strPayNo, shop);
            }
            Exec("Insert Into BS_BillPay (SysID ,RecordNo ,RealValue ,PayValue ,ChargeValue ,CostValue ,CashMoney ,PayMode ,PayTime ,Shop ,RowStatus) Values (@p0 ,@p1 ,160 ,200 ,40 ,160 ,160 ,@p2 ,@p3 ,@p4 ,20)",
                Guid.NewGuid(), strPayNo, Guid.Parse(SeedPayModeMoney), dtPay, shop);

            // As HTFrmSptVenueBillSingleShopSum sends it.
            DataTable dt = BLLDB.GetInstance().GetDataBySQL(" up_HTSptVenueBillSum  '2030-05-06'  ,'2030-05-06'  ,'" + shop + "' ").Tables[0];
            DataRow row = dt.Rows.Cast<DataRow>().Single(a => Convert.ToString(a["VenueTypeName"]) == strTypeName);
            Assert.Equal(2, Convert.ToInt32(row["RecordCount"]));
            Assert.Equal(80m, Convert.ToDecimal(row["PayValue"]));
            Assert.Equal(160m, Convert.ToDecimal(row["SumValue"]));
        }

        [Fact]
        public void TakingsReportWhatWasKeptAndLeaveMemberCardsOutUnlessAll()
        {
            // One day: cash 244.80 tendered for 215.30 (change 29.50), and 50.00 paid by member card.
            DateTime dtDay = new DateTime(2031, 1, 1).AddDays(new Random().Next(0, 3000));
            Exec("Insert Into BS_BillPay (SysID ,RealValue ,PayValue ,ChargeValue ,CostValue ,CashMoney ,PayMode ,PayTime ,RowStatus) Values (@p0 ,215.30 ,244.80 ,29.50 ,215.30 ,215.30 ,@p1 ,@p2 ,20)",
                Guid.NewGuid(), Guid.Parse(SeedPayModeMoney), dtDay.AddHours(9));
            Exec("Insert Into BS_BillPay (SysID ,RealValue ,PayValue ,ChargeValue ,CostValue ,CashMoney ,PayMode ,PayTime ,RowStatus) Values (@p0 ,50 ,50 ,0 ,50 ,50 ,@p1 ,@p2 ,20)",
                Guid.NewGuid(), Guid.Parse(SeedPayModeEmpCard), dtDay.AddHours(10));
            string strDay = dtDay.ToString("yyyy-MM-dd");

            // As HTFrmRpt02 sends it ('N'), then as HTFrmDZRpt01 with 除去运动卡 unticked ('Y').
            DataTable dtN = BLLDB.GetInstance().GetDataBySQL("Exec up_HTRpt01 '" + strDay + "'  ,'" + strDay + "'  ,'N' ").Tables[0];
            Assert.Equal(215.30m, dtN.Rows.Cast<DataRow>().Sum(a => Convert.ToDecimal(a["PayValue"])));
            DataSet dsY = BLLDB.GetInstance().GetDataBySQL("Exec up_HTDZSZWRpt01 '" + strDay + "'  ,'" + strDay + "'  ,'Y' ");
            Assert.Equal(265.30m, dsY.Tables[1].Rows.Cast<DataRow>().Sum(a => Convert.ToDecimal(a["PayValue"])));
            // 代购销汇总表 (HTFrmDZXHRpt01): both result sets, by item and by pay mode.
            DataSet dsXH = BLLDB.GetInstance().GetDataBySQL(" up_HTDZXHRpt01  '" + strDay + "'  ,'" + strDay + "' ", 0);
            Assert.Equal(265.30m, dsXH.Tables[0].Rows.Cast<DataRow>().Sum(a => Convert.ToDecimal(a["BillValue"])));
            Assert.Equal(265.30m, dsXH.Tables[1].Rows.Cast<DataRow>().Sum(a => Convert.ToDecimal(a["PayValue"])));

            // The day report puts the same kept takings in "other" (QTJE), and counts both payments.
            DataSet ds02 = BLLDB.GetInstance().GetDataBySQL("Exec up_HTDZNSWTRpt02 '" + strDay + "'  ,'" + strDay + "' ");
            Assert.Equal(9, ds02.Tables.Count);
            Assert.Equal(265.30m, Convert.ToDecimal(ds02.Tables[7].Rows.Cast<DataRow>().Single(a => Convert.ToString(a["RQ"]) == strDay)["QTJE"]));
            Assert.Equal(2, Convert.ToInt32(ds02.Tables[8].Rows.Cast<DataRow>().Single(a => Convert.ToString(a["RQ"]) == strDay)["KCS"]));
        }
    }
}
