using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.DALFactory;
using MIROVIA.Global;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.BLL.Tests
{
    /// <summary>
    /// The business rules the windows rest on, through the BLL singletons as the program calls them,
    /// against the SQL Server stand-in that tests/run.sh starts on 127.0.0.1:14330 (catalog MIROVIA).
    /// </summary>
    public class BLLTests
    {
        static BLLTests()
        {
            // MIROVIA_TEST_DBSERVER points the tests at another stand-in instance, e.g. "127.0.0.1,14331".
            DataAccess.SetSQLServerParam(Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,14330", "sa", "", "MIROVIA", 30);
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
        public void DefaultPartIsFoundForStartup()
        {
            // BLLDB.InitDBParam stops the start when no part is flagged IsDefault = "Y"; the new
            // database's seed flags one.
            MngPartInfo model = BLLMngPart.GetInstance().GetModelDefault();
            Assert.NotNull(model);
            Assert.True(model.IsDefault);
        }

        [Fact]
        public void RegCodeFailingItsChecksLeavesFreeEdition()
        {
            BLLMngPart bllPart = BLLMngPart.GetInstance();
            bllPart.InitPartVer();

            // Not a code this product issued: it does not decrypt, so it is refused.
            Assert.ThrowsAny<Exception>(() => bllPart.AnalyseRegCode("00112233445566778899AABBCCDDEEFF"));

            Assert.Equal("免费版", HTGlobalInfo.gsRegVerName);
            Assert.Equal("", HTGlobalInfo.gsRegCode);
            Assert.Equal("", HTGlobalInfo.gsRegVerNo);
            Assert.Equal(new DateTime(2099, 12, 31), HTGlobalInfo.gdtRegEndDay);
            Assert.Equal(999, HTGlobalInfo.gnRegSiteNum);
            Assert.Equal(1000000m, HTGlobalInfo.gdecRegBillMoney);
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
        public void RecordNoComesFromProcedureAndCountsUp()
        {
            MngShopInfo shop = NewShop("D7");
            DataAccess.CreateDALMngShop().Add(shop);
            HTGlobalInfo.gsShopSysID = shop.SysID.ToString();

            GLRecordTypeInfo model = new GLRecordTypeInfo();
            model.SysID = Guid.NewGuid();
            model.RecordTypeID = 100000 + new Random().Next(800000);
            model.RecordTypeName = "测试单";
            model.PreFix = "BL";
            model.SufFix = "";
            model.IsAddPartNo = false;
            model.IsAddShopNo = true;
            model.IsAddDate = false;
            model.IsDayReset = false;
            model.NoLen = 5;
            model.CurrNum = 0;
            model.CreateBy = "test";
            model.ModifyBy = "test";
            BLLGLRecordType bllRecordType = BLLGLRecordType.GetInstance();
            bllRecordType.Add(model);

            Assert.Equal("BLD700001", bllRecordType.GetRecordNo(model.RecordTypeID));
            Assert.Equal("BLD700002", bllRecordType.GetRecordNo(model.RecordTypeID));
        }
    }
}
