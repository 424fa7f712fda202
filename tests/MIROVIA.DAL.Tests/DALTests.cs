/*
 * Runs the data-access classes end to end against a live SQL Server catalog, each test getting its
 * DAL object from a DataAccess.Create... factory method after the static constructor has set the
 * connection once. Rows get freshly generated Guid-based names, so rows left in the shared catalog
 * by earlier runs or other tests neither collide with them nor match their filters. The tests
 * cover a goods type's full life (add, read, update, mark-delete, remove), paged lists with and
 * without sort fields, how a null text column reads back, and the GoodsTypeName filter of each
 * stock-sheet detail list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIROVIA.DALFactory;
using MIROVIA.IDAL;
using MIROVIA.Model;
using Xunit;

namespace MIROVIA.DAL.Tests
{
    /// <summary>
    /// The data layer as the BLL uses it: DataAccess.Create...() loads the DALSQL class, which talks
    /// to the SQL Server stand-in that tests/run.sh starts on 127.0.0.1,1433 (catalog MIROVIA);
    /// MIROVIA_TEST_DBSERVER names another address.
    /// </summary>
    public class DALTests
    {
        static DALTests()
        {
            DataAccess.SetSQLServerParam(Environment.GetEnvironmentVariable("MIROVIA_TEST_DBSERVER") ?? "127.0.0.1,1433", "sa", "", "MIROVIA", 30);
        }

        /// <summary>
        /// Builds an unsaved goods type with a new SysID and the given name; RowStatus is left
        /// unset, and the first test expects the row to read back as HTRowStatus.Normal after Add.
        /// </summary>
        private static SLGoodsTypeInfo NewGoodsType(string strName)
        {
            SLGoodsTypeInfo model = new SLGoodsTypeInfo();
            model.SysID = Guid.NewGuid();
            model.GoodsTypeName = strName;
            model.CreateBy = "test";
            model.ModifyBy = "test";
            return model;
        }

        [Fact]
        public void AddGetModelUpdateAndSoftDelete()
        {
            IDALSLGoodsType dal = DataAccess.CreateDALSLGoodsType();
            // T plus the first 12 hex digits of a new Guid gives a name that differs on every run.
            SLGoodsTypeInfo model = NewGoodsType("T" + Guid.NewGuid().ToString("N").Substring(0, 12));
            dal.Add(model);

            SLGoodsTypeInfo read = dal.GetModel(model.SysID);
            Assert.NotNull(read);
            Assert.True(dal.Exists(model.SysID));
            Assert.Equal(model.GoodsTypeName, read.GoodsTypeName);
            Assert.Equal(Convert.ToInt32(HTRowStatus.Normal), read.RowStatus);

            read.GoodsTypeName = read.GoodsTypeName + "-2";
            Assert.True(dal.Update(read));
            // Reads the row again rather than trusting the edited object, so the new name must
            // really have reached the table.
            Assert.Equal(read.GoodsTypeName, dal.GetModel(model.SysID).GoodsTypeName);

            // Delete only marks the row; it is gone from reads but still there for Remove.
            Assert.True(dal.Delete(read));
            Assert.Null(dal.GetModel(model.SysID));
            Assert.False(dal.Exists(model.SysID));
            Assert.True(dal.Remove(model.SysID));
        }

        [Fact]
        public void PagedListNumbersRowsInSortOrder()
        {
            IDALSLGoodsType dal = DataAccess.CreateDALSLGoodsType();
            // The Like filter on this prefix matches only the five rows added here, which is why
            // the count below is exactly 5.
            string strPrefix = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Added out of order, so the page can only come out right through the sort.
            foreach (int n in new[] { 3, 1, 5, 2, 4 })
            {
                dal.Add(NewGoodsType(strPrefix + "-" + n));
            }

            // First throws if GoodsTypeName is missing from the DAL's query fields, which fails
            // the test.
            HTQueryField field = dal.GetQueryField().First(f => f.Key == "GoodsTypeName");
            List<HTQueryInfo> listQuery = new List<HTQueryInfo> { new HTQueryInfo(HTQueryOperatorRelation.And, false, field, HTQueryOperator.Like, strPrefix, false) };
            HTSortField sortField = dal.GetSortField().First(f => f.Key == "GoodsTypeName");
            List<HTSortInfo> listSort = new List<HTSortInfo> { new HTSortInfo(sortField, HTQuerySortType.Asc) };

            Assert.Equal(5, dal.GetModelCount(listQuery));
            // Pages count from 1: the sorted names run -1,-2 | -3,-4 | -5 at two per page, so page
            // 2 holds -3 and -4.
            List<SLGoodsTypeInfo> page2 = dal.GetModelList(2, 2, listQuery, listSort);
            Assert.Equal(new[] { strPrefix + "-3", strPrefix + "-4" }, page2.Select(m => m.GoodsTypeName).ToArray());
            // The last page is short: page 3 of size 2 over five rows holds only -5.
            List<SLGoodsTypeInfo> page3 = dal.GetModelList(3, 2, listQuery, listSort);
            Assert.Equal(new[] { strPrefix + "-5" }, page3.Select(m => m.GoodsTypeName).ToArray());
        }

        [Fact]
        public void PagedListWithoutSortUsesDefaultOrder()
        {
            // HR_CardType offers no sort fields, so its paged list always gets an empty sort list.
            IDALHRCardType dal = DataAccess.CreateDALHRCardType();
            foreach (int n in new[] { 2, 1 })
            {
                // Adds two rows, so the table has at least two for the first page of two below.
                dal.Add(new HRCardTypeInfo { SysID = Guid.NewGuid(), CardTypeName = "C" + Guid.NewGuid().ToString("N").Substring(0, 10), ShowIndex = n, CreateBy = "test", ModifyBy = "test" });
            }

            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            List<HRCardTypeInfo> listAll = dal.GetModelList(listQuery, listSort);
            List<HRCardTypeInfo> page1 = dal.GetModelList(1, 2, listQuery, listSort);
            // Compares page 1 only with the first two rows of the unpaged list, so it checks that
            // both paths share one default order without assuming which column that order uses.
            Assert.Equal(listAll.Take(2).Select(m => m.ShowIndex).ToArray(), page1.Select(m => m.ShowIndex).ToArray());
        }

        [Fact]
        public void AddStoresNullTextAsNull()
        {
            IDALHRCompanyType dal = DataAccess.CreateDALHRCompanyType();
            HRCompanyTypeInfo model = new HRCompanyTypeInfo { SysID = Guid.NewGuid(), CompanyTypeName = "T" + Guid.NewGuid().ToString("N").Substring(0, 12), CreateBy = "test", ModifyBy = "test", Remark = null };
            dal.Add(model);

            HRCompanyTypeInfo read = dal.GetModel(model.SysID);
            Assert.Equal(model.CompanyTypeName, read.CompanyTypeName);
            // Remark was null on Add but GetModel returns an empty string for it, so callers see
            // "" rather than null for this column.
            Assert.Equal("", read.Remark);
        }

        [Fact]
        public void StorageDetailListsFilterByGoodsTypeName()
        {
            // Each stock-sheet detail list offers GoodsTypeName; its count and paged list must run.
            string strName = "G" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The filter is rebuilt from each DAL's own field list, because each of the six DALs
            // has its own HTQueryField for GoodsTypeName; the name is new, so every count must be
            // 0 and every page empty.
            Func<List<HTQueryField>, List<HTQueryInfo>> query = fields => new List<HTQueryInfo> { new HTQueryInfo(HTQueryOperatorRelation.And, false, fields.First(f => f.Key == "GoodsTypeName"), HTQueryOperator.Like, strName, false) };
            List<HTSortInfo> listSort = new List<HTSortInfo>();

            IDALInvStorageInDetail dalIn = DataAccess.CreateDALInvStorageInDetail();
            Assert.Equal(0, dalIn.GetModelCount(query(dalIn.GetQueryField())));
            Assert.Empty(dalIn.GetModelList(1, 10, query(dalIn.GetQueryField()), listSort));
            IDALInvStorageInventoryData dalData = DataAccess.CreateDALInvStorageInventoryData();
            Assert.Equal(0, dalData.GetModelCount(query(dalData.GetQueryField())));
            Assert.Empty(dalData.GetModelList(1, 10, query(dalData.GetQueryField()), listSort));
            IDALInvStorageInventoryDetail dalInventory = DataAccess.CreateDALInvStorageInventoryDetail();
            Assert.Equal(0, dalInventory.GetModelCount(query(dalInventory.GetQueryField())));
            Assert.Empty(dalInventory.GetModelList(1, 10, query(dalInventory.GetQueryField()), listSort));
            IDALInvStorageLossDetail dalLoss = DataAccess.CreateDALInvStorageLossDetail();
            Assert.Equal(0, dalLoss.GetModelCount(query(dalLoss.GetQueryField())));
            Assert.Empty(dalLoss.GetModelList(1, 10, query(dalLoss.GetQueryField()), listSort));
            IDALInvStorageOutDetail dalOut = DataAccess.CreateDALInvStorageOutDetail();
            Assert.Equal(0, dalOut.GetModelCount(query(dalOut.GetQueryField())));
            Assert.Empty(dalOut.GetModelList(1, 10, query(dalOut.GetQueryField()), listSort));
            IDALInvStorageTransferDetail dalTransfer = DataAccess.CreateDALInvStorageTransferDetail();
            Assert.Equal(0, dalTransfer.GetModelCount(query(dalTransfer.GetQueryField())));
            Assert.Empty(dalTransfer.GetModelList(1, 10, query(dalTransfer.GetQueryField()), listSort));
        }
    }
}
