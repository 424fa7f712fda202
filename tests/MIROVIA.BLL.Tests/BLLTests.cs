using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.DALFactory;
using MIROVIA.DBUtility;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

// The tests share the program's globals (HTGlobalInfo), which EnumRuleTests' BLLDB.InitDBParam sets: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIROVIA.BLL.Tests
{
    /// <summary>
    /// The business rules the windows rest on, through the BLL singletons as the program calls them,
    /// against the SQL Server stand-in that tests/run.sh starts on 127.0.0.1,1433 (catalog MIROVIA).
    /// </summary>
    public class BLLTests
    {
        static BLLTests()
        {
            // MIROVIA_TEST_DBSERVER points the tests at another stand-in instance (tests/run.sh sets it).
            DataAccess.SetSQLServerParam(Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433", "sa", "", "MIROVIA", 30);
            // The operator every log entry records, taken as BLLDB.InitDBParam takes it, and the seeded part.
            MngOprtInfo modelOprt = BLLMngOprt.GetInstance().GetModel("Admin");
            HTGlobalInfo.gsOprtSysID = modelOprt.SysID.ToString();
            HTGlobalInfo.gsOprtNo = modelOprt.OprtNo;
            HTGlobalInfo.gsOprtName = modelOprt.OprtName;
            HTGlobalInfo.gsOprtNoName = modelOprt.OprtNoName;
            HTGlobalInfo.gsPartSysID = BLLMngPart.GetInstance().GetModelAll().First().SysID.ToString();
        }

        private static MngShopInfo NewShop(string strRecordPreFix)
        {
            MngShopInfo model = new MngShopInfo();
            model.SysID = Guid.NewGuid();
            model.ShopName = "S" + Guid.NewGuid().ToString("N").Substring(0, 10);
            model.RecordPreFix = strRecordPreFix;
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            model.CreateBy = "test";
            model.ModifyBy = "test";
            return model;
        }

        private static List<MngLogInfo> GetLogs(Guid? sysID)
        {
            // Mng_Log offers no query fields, so the entries are picked by the record's SysID that
            // every BLL write keeps in Remark.
            List<MngLogInfo> list = BLLMngLog.GetInstance().GetModelList(new List<HTQueryInfo>(), new List<HTSortInfo>());
            return list.Where(m => m.Remark == sysID.ToString()).ToList();
        }

        [Fact]
        public void AddWritesLogEntryAndFailedAddRollsItBack()
        {
            MngShopInfo model = NewShop("L1");
            BLLMngShop.GetInstance().Add(model);

            Assert.NotNull(BLLMngShop.GetInstance().GetModel(model.SysID));
            MngLogInfo log = Assert.Single(GetLogs(model.SysID));
            Assert.Equal("新增分店[" + model.ShopName + "]成功！", log.LogText);
            Assert.Equal(Convert.ToInt32(HTLogType.业务监控), log.LogType);

            // The same SysID again: the insert fails, and the log entry written before it in the
            // same TransactionScope goes with it.
            Assert.ThrowsAny<Exception>(() => BLLMngShop.GetInstance().Add(model));
            Assert.Single(GetLogs(model.SysID));
        }

        [Fact]
        public void RecordNoCountsUpAndAnUnknownShopGetsNone()
        {
            // As the bill windows ask for a number: up_HTGLGetRecordNo gives a record type with no
            // GL_RecordType row yet one on first use (shop prefix, date, 4 digits), then counts on.
            MngShopInfo shop = NewShop("D7");
            DataAccess.CreateDALMngShop().Add(shop);
            HTGlobalInfo.gsShopSysID = shop.SysID.ToString();
            int nRecordType = new Random().Next(100000, 900000);
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();

            string strFirst = bllRecordType.GetRecordNo(nRecordType);
            Assert.Matches("^D7[0-9]{8}0001$", strFirst);

            // A shop the database does not know gets no number, and the counter stays.
            HTGlobalInfo.gsShopSysID = Guid.NewGuid().ToString();
            Assert.ThrowsAny<Exception>(() => bllRecordType.GetRecordNo(nRecordType));

            HTGlobalInfo.gsShopSysID = shop.SysID.ToString();
            Assert.Equal(strFirst.Substring(0, 10) + "0002", bllRecordType.GetRecordNo(nRecordType));
        }

        [Fact]
        public void BankCardPaymentWithAVoucherSavesButANetPaymentNeedsItsNetPayRow()
        {
            // A 银行卡 payment as HTFrmPay.AddPayBank builds it from HTFrmPayBank (voucher typed, no net-pay row).
            GLPayModeInfo bank = BLLGLPayMode.GetInstance().GetModelByBank();
            string strKey = Guid.NewGuid().ToString("N").Substring(0, 10);
            BSBillPayInfo info = new BSBillPayInfo();
            info.SysID = Guid.NewGuid();
            info.RowStatus = Convert.ToInt32(HTRowStatus.Active);
            info.PayTime = DateTime.Now;
            info.PayMode = bank.SysID;
            info.PayModeName = bank.PayModeName;
            info.PayModeType = bank.PayModeType;
            info.PayValue = info.RealValue = info.CostValue = info.CashMoney = 80;
            info.PayRate = 1;
            info.PayVoucherNo = "V001";
            SavePayInfo save = new SavePayInfo();
            save.BillMasterSysID = Guid.NewGuid();
            save.BillRecordNo = "B" + strKey;
            save.PayRecordNo = "P" + strKey;
            save.ListPay = new List<BSBillPayInfo> { info };
            BLLBSBillPay.GetInstance().SavePay(save);
            Assert.True(BLLBSBillPay.GetInstance().Exists(info.SysID));

            // Through HTFrmPayNet (the terminal, SSApiPay) a voucher with no BS_NetPay row is refused.
            info.SysID = Guid.NewGuid();
            info.PayModeType = Convert.ToInt32(HTPayModeType.SSApiPay);
            Assert.Equal("网付失败！", Assert.ThrowsAny<Exception>(() => BLLBSBillPay.GetInstance().SavePay(save)).Message);
            Assert.False(BLLBSBillPay.GetInstance().Exists(info.SysID));
        }

        [Fact]
        public void ZeroCutTakesOnlyTheTailOffTheBill()
        {
            // 抹去零头 (到元): 120.45 is charged as 120.00.
            BLLApp bll = BLLApp.GetInstance();
            bll.SetParamPayZeroType(Convert.ToInt32(HTZeroTpye.ZeroCut));
            bll.SetParamPayZeroAccuracy(Convert.ToInt32(HTZeroAccuracy.One));
            try
            {
                Assert.Equal(0.45m, bll.GetZeroMoney(120.45m));
            }
            finally
            {
                bll.SetParamPayZeroType(Convert.ToInt32(HTZeroTpye.ZeroNone));
            }
        }

        [Fact]
        public void CardDepositDetailCanBeCheckedOut()
        {
            BLLBSBillDetail.GetInstance().CanCheckOut(new BSBillDetailInfo { BillType = Convert.ToInt32(HTBillType.HRCardDeposit) });
            BLLBSBillDetail.GetInstance().CanCheckOut(new BSBillDetailInfo { BillType = Convert.ToInt32(HTBillType.HRCardDepositOut) });
        }

        [Fact]
        public void MemberTopUpIsReversedOnlyOnce()
        {
            // A top-up of 50 on a balance of 100, reversed twice as from 会员收支查询.
            HTGlobalInfo.gsShopSysID = Guid.NewGuid().ToString();
            Guid emp = Guid.NewGuid(), app = Guid.NewGuid(), empApp = Guid.NewGuid(), inOut = Guid.NewGuid();
            DBHelpSQL.ExecSQL("Insert Into HR_EmpApp (SysID ,Emp ,SysApp ,CurrValue ,CashMoney ,EndDay ,UseNum ,TotalInValue ,TotalOutValue ,RowStatus) Values (@p0 ,@p1 ,@p2 ,100 ,100 ,'2030-01-01' ,1 ,100 ,0 ,20)",
                new[] { new SqlParameter("@p0", empApp), new SqlParameter("@p1", emp), new SqlParameter("@p2", app) });
            DBHelpSQL.ExecSQL("Insert Into HR_EmpInOut (SysID ,Emp ,SysApp ,InOutType ,InValue ,InDay ,OutValue ,OutDay ,CashMoney ,IsActive ,RowStatus) Values (@p0 ,@p1 ,@p2 ,@p3 ,50 ,0 ,0 ,0 ,50 ,'Y' ,20)",
                new[] { new SqlParameter("@p0", inOut), new SqlParameter("@p1", emp), new SqlParameter("@p2", app), new SqlParameter("@p3", Convert.ToInt32(HTEmpInOutType.EmpAppIn)) });

            BLLHREmpInOut.GetInstance().Counter(inOut);
            Assert.ThrowsAny<Exception>(() => BLLHREmpInOut.GetInstance().Counter(inOut));
            Assert.Equal(50m, BLLHREmpApp.GetInstance().GetModelByEmpApp(emp, app).CurrValue);
        }
    }
}
