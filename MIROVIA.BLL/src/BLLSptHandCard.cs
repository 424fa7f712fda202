/*
 * Manages hand card records: issuing cards, moving cards between status values, and the plain add,
 * update, delete and query calls, each passed to a data-access object made by the factory. One
 * shared instance comes from GetInstance. Its query and sort field lists are loaded from that
 * object on the first lookup and kept for the life of the instance. Issuing, reporting loss,
 * lifting a loss report and reporting damage each write the card change and a card event record
 * through BLLSptHandCardEvt inside one TransactionScope, and the nested Add or Update scopes join
 * that same ambient transaction. Add, Update and Delete also write an operation log entry through
 * BLLMngLog before the data call, inside the same scope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.IDAL;

namespace MIROVIA.BLL
{
    /// <summary>
    /// 手牌(SptHandCard)业务类
    /// </summary>
    public class BLLSptHandCard
    {
        /// <summary>
        /// Data-access object created once per instance; every read and write in this class goes
        /// through it.
        /// </summary>
        private readonly IDALSptHandCard dal = MIROVIA.DALFactory.DataAccess.CreateDALSptHandCard();

        /// <summary>
        /// Caches filled on the first named lookup by GetQueryField(string) and
        /// GetSortField(string) and never refreshed, so a later change to the data layer's field
        /// list is not seen by this instance.
        /// </summary>
        private List<MIROVIA.Model.HTQueryField> _listQueryField;
        private List<MIROVIA.Model.HTSortField> _listSortField;

        /// <summary>
        /// Builds the card's name for log text, e.g. CardShowNo "A012" and CardNo "0001" give
        /// "手牌[A012-0001]".
        /// </summary>
        private string GetModelLog(SptHandCardInfo model)
        {
            return GetModleName() + "["+ model.CardShowNo + "-" + model.CardNo + "]";
        }

        private string GetModleName()
        {
            return "手牌";
        }

        /// <summary>
        /// Guard called by Delete before any transaction opens; it reads IsUse from the model
        /// passed in, not from the stored row, and throws to stop the delete.
        /// </summary>
        private void CanDelete(SptHandCardInfo model)
        {
            if (model.IsUse)
                throw new Exception("手牌正在使用中，不可删除！");
        }

        /// <summary>
        /// Resolves any of the three identifiers a card may be known by, trying CardNo, then
        /// CardShowNo, then CardSN, and returns the first hit or null. Because the order is fixed,
        /// a string that is the CardShowNo of one card and the CardSN of another returns the first
        /// card.
        /// </summary>
        public SptHandCardInfo GetModelByCardInfo(string strCardInfo)
        {
            SptHandCardInfo model = GetModelByCardNo(strCardInfo);
            if (model == null)
                model = GetModelByCardShowNo(strCardInfo);
            if (model == null)
                model = GetModelByCardSN(strCardInfo);
            return model;
        }

        /// <summary>
        /// Exact-match query on one field with an empty sort list; if several rows match, which one
        /// comes first depends on the data layer's default order. The two methods below follow the
        /// same pattern for CardShowNo and CardSN.
        /// </summary>
        private SptHandCardInfo GetModelByCardNo(string strCardNo)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.和, false, QueryField_CardNo, HTQueryOperator.等于, strCardNo, false));
            List<SptHandCardInfo> listModel = GetModelList(listQuery, listSort);
            if (listModel.Count > 0)
                return listModel[0];
            else
                return null;
        }

        private SptHandCardInfo GetModelByCardShowNo(string strCardShowNo)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.和, false, QueryField_CardShowNo, HTQueryOperator.等于, strCardShowNo, false));
            List<SptHandCardInfo> listModel = GetModelList(listQuery, listSort);
            if (listModel.Count > 0)
                return listModel[0];
            else
                return null;
        }

        private SptHandCardInfo GetModelByCardSN(string strCardSN)
        {
            List<HTQueryInfo> listQuery = new List<HTQueryInfo>();
            List<HTSortInfo> listSort = new List<HTSortInfo>();
            listQuery.Add(new HTQueryInfo(HTQueryOperatorRelation.和, false, QueryField_CardSN, HTQueryOperator.等于, strCardSN, false));
            List<SptHandCardInfo> listModel = GetModelList(listQuery, listSort);
            if (listModel.Count > 0)
                return listModel[0];
            else
                return null;
        }

        /// <summary>
        /// Issues a new card. The model's SysID is used as given, not assigned here, and is copied
        /// into the event's HandCard link.
        /// </summary>
        public void FaKa(SptHandCardInfo modelHandCard)
        {
            // CardNo and CardShowNo must both be non-empty; CardSN may be empty, in which case its
            // uniqueness check below is skipped.
            if (modelHandCard.CardNo == "" || modelHandCard.CardShowNo == "")
                throw new Exception("卡编号或卡显示编号不能为空");
            // Uniqueness checks run before the transaction opens, each as its own query, so a
            // duplicate on any of the three identifiers rejects the card before anything is
            // written.
            if (modelHandCard.CardNo != "" && GetModelByCardNo(modelHandCard.CardNo) != null)
                throw new Exception("卡编号已存在，不可发卡！");
            if (modelHandCard.CardShowNo != "" && GetModelByCardShowNo(modelHandCard.CardShowNo) != null)
                throw new Exception("卡显示编号已存在，不可发卡！");
            if (modelHandCard.CardSN != "" && GetModelByCardSN(modelHandCard.CardSN) != null)
                throw new Exception("卡固有号已存在，不可发卡！");

            // Required joins an ambient transaction if the caller has one; the card row, its log
            // entry and the event row commit together only when Complete is reached.
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //新增手牌
                this.Add(modelHandCard);

                //添加事件
                SptHandCardEvtInfo modelEvt = new SptHandCardEvtInfo();
                // The event row copies the card's identifiers and type name as they are at event
                // time, so a later edit to the card leaves past events unchanged.
                modelEvt.SysID = Guid.NewGuid();
                modelEvt.RowUDTime = DateTime.Now;
                modelEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelEvt.HandCard = modelHandCard.SysID;
                modelEvt.CardNo = modelHandCard.CardNo;
                modelEvt.CardShowNo = modelHandCard.CardShowNo;
                modelEvt.CardSN = modelHandCard.CardSN;
                modelEvt.CardTypeName = modelHandCard.CardTypeName;
                modelEvt.EvtTime = DateTime.Now;
                // Event type stored as the int of HTHandCardEvtType.发卡; the other operations below
                // use 挂失, 解挂 and 损坏.
                modelEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.发卡);
                // Guid.Parse throws FormatException if the global part or shop id is not a valid
                // GUID string; the exception leaves the scope without Complete, so the card insert
                // is not committed either.
                modelEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelEvt.Computer = HTGlobalInfo.gsComputer;
                modelEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEvt.CreateDay = DateTime.Now;
                modelEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyDay = DateTime.Now;
                BLLSptHandCardEvt.GetInstance().Add(modelEvt);

                // Without this call, disposing the scope rolls back both the card row and the
                // event row.
                txScope.Complete();
            }
        }

        /// <summary>
        /// Reports a card lost. Only SysID is read from the argument; the status is checked and
        /// changed on the row reloaded by GetModel, so other fields in the caller's copy are
        /// ignored and the stored values are written back.
        /// </summary>
        public void GuaShi(SptHandCardInfo model)
        {
            // Reading and updating inside one scope keeps the status check and the write in the
            // same transaction. The card must be in 正常 status and moves to 挂失.
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取模型
                SptHandCardInfo modelHandCard = GetModel(model.SysID);
                //状态判断
                if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.正常))
                    throw new Exception("手牌不为正常状态，不可挂失");

                //更新
                modelHandCard.CardStatus = Convert.ToInt32(HTHandCardStatus.挂失);
                // CardStatusChgDay records when the status last changed, next to the usual modify
                // stamp.
                modelHandCard.CardStatusChgDay = DateTime.Now;
                modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCard.ModifyDay = DateTime.Now;
                // The bool from Update is not read here. When it is false, the nested scope ends
                // without Complete and aborts the shared transaction, so the outer Complete cannot
                // commit and disposing the scope throws TransactionAbortedException.
                Update(modelHandCard);


                //添加事件
                SptHandCardEvtInfo modelEvt = new SptHandCardEvtInfo();
                modelEvt.SysID = Guid.NewGuid();
                modelEvt.RowUDTime = DateTime.Now;
                modelEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelEvt.HandCard = modelHandCard.SysID;
                modelEvt.CardNo = modelHandCard.CardNo;
                modelEvt.CardShowNo = modelHandCard.CardShowNo;
                modelEvt.CardSN = modelHandCard.CardSN;
                modelEvt.CardTypeName = modelHandCard.CardTypeName;
                modelEvt.EvtTime = DateTime.Now;
                modelEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.挂失);
                modelEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelEvt.Computer = HTGlobalInfo.gsComputer;
                modelEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEvt.CreateDay = DateTime.Now;
                modelEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyDay = DateTime.Now;
                BLLSptHandCardEvt.GetInstance().Add(modelEvt);

                txScope.Complete();
            }
        }

        /// <summary>
        /// Lifts a loss report. The stored card must be in 挂失 status and goes back to 正常, with the
        /// same reload, update and event steps as GuaShi, using event type 解挂.
        /// </summary>
        public void JieGua(SptHandCardInfo model)
        {
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取模型
                SptHandCardInfo modelHandCard = GetModel(model.SysID);
                //状态判断
                if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.挂失))
                    throw new Exception("手牌不为挂失状态，不可挂失");

                //更新
                modelHandCard.CardStatus = Convert.ToInt32(HTHandCardStatus.正常);
                modelHandCard.CardStatusChgDay = DateTime.Now;
                modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCard.ModifyDay = DateTime.Now;
                Update(modelHandCard);


                //添加事件
                SptHandCardEvtInfo modelEvt = new SptHandCardEvtInfo();
                modelEvt.SysID = Guid.NewGuid();
                modelEvt.RowUDTime = DateTime.Now;
                modelEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelEvt.HandCard = modelHandCard.SysID;
                modelEvt.CardNo = modelHandCard.CardNo;
                modelEvt.CardShowNo = modelHandCard.CardShowNo;
                modelEvt.CardSN = modelHandCard.CardSN;
                modelEvt.CardTypeName = modelHandCard.CardTypeName;
                modelEvt.EvtTime = DateTime.Now;
                modelEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.解挂);
                modelEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelEvt.Computer = HTGlobalInfo.gsComputer;
                modelEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEvt.CreateDay = DateTime.Now;
                modelEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyDay = DateTime.Now;
                BLLSptHandCardEvt.GetInstance().Add(modelEvt);

                txScope.Complete();
            }
        }

        /// <summary>
        /// Reports damage, moving the card from 正常 to 已损坏 with event type 損坏. A card in 挂失 status
        /// is rejected here, so it has to go through JieGua first.
        /// </summary>
        public void BaoSun(SptHandCardInfo model)
        {
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //获取模型
                SptHandCardInfo modelHandCard = GetModel(model.SysID);
                //状态判断
                if (modelHandCard.CardStatus != Convert.ToInt32(HTHandCardStatus.正常))
                    throw new Exception("手牌不为正常状态，不可挂失");

                //更新
                modelHandCard.CardStatus = Convert.ToInt32(HTHandCardStatus.已损坏);
                modelHandCard.CardStatusChgDay = DateTime.Now;
                modelHandCard.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelHandCard.ModifyDay = DateTime.Now;
                Update(modelHandCard);


                //添加事件
                SptHandCardEvtInfo modelEvt = new SptHandCardEvtInfo();
                modelEvt.SysID = Guid.NewGuid();
                modelEvt.RowUDTime = DateTime.Now;
                modelEvt.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                modelEvt.HandCard = modelHandCard.SysID;
                modelEvt.CardNo = modelHandCard.CardNo;
                modelEvt.CardShowNo = modelHandCard.CardShowNo;
                modelEvt.CardSN = modelHandCard.CardSN;
                modelEvt.CardTypeName = modelHandCard.CardTypeName;
                modelEvt.EvtTime = DateTime.Now;
                modelEvt.EvtType = Convert.ToInt32(HTHandCardEvtType.损坏);
                modelEvt.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                modelEvt.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                modelEvt.Computer = HTGlobalInfo.gsComputer;
                modelEvt.ComputerIP = HTGlobalInfo.gsComputerIP;
                modelEvt.CreateDay = DateTime.Now;
                modelEvt.CreateBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyBy = HTGlobalInfo.gsOprtNoName;
                modelEvt.ModifyDay = DateTime.Now;
                BLLSptHandCardEvt.GetInstance().Add(modelEvt);

                txScope.Complete();
            }
        }

        #region 构造和析构

        /// <summary>
        /// Lazily created single instance; the lock object guards its creation.
        /// </summary>
        private static BLLSptHandCard _BLLObject = null;
        private static readonly object _objLock = new object();

        private BLLSptHandCard()
        {
        }

        /// <summary>
        /// Double-checked locking: the outer test skips the lock once the instance exists, and the
        /// inner test stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static BLLSptHandCard GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLSptHandCard();
                    }
                }
            }

            return _BLLObject;
        }

        #endregion

        #region 基础方法

        /// <summary>
        /// Goes to the data layer on every call with no caching; the named overload below caches
        /// the list instead.
        /// </summary>
        public List<MIROVIA.Model.HTQueryField> GetQueryField()
        {
            return dal.GetQueryField();
        }

        /// <summary>
        /// Case-insensitive key match, so "cardno" finds "CardNo"; returns null when no field has
        /// that key.
        /// </summary>
        public MIROVIA.Model.HTQueryField GetQueryField(string strFieldName)
        {
            if (_listQueryField == null)
            {
                _listQueryField = GetQueryField();
            }

            return _listQueryField.Where(a => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }

        public List<MIROVIA.Model.HTSortField> GetSortField()
        {
            return dal.GetSortField();
        }

        public MIROVIA.Model.HTSortField GetSortField(string strFieldName)
        {
            if (_listSortField == null)
            {
                _listSortField = GetSortField();
            }

            return _listSortField.Where(a => a.Key.ToUpper() == strFieldName.ToUpper()).FirstOrDefault();
        }

        #endregion

        #region 自定义字段

        /// <summary>
        /// Each property looks its field up by key on every read, using the cached list; a key
        /// missing from the data layer's list yields null.
        /// </summary>
        public MIROVIA.Model.HTQueryField QueryField_SysID { get { return GetQueryField("SysID"); } }

        public MIROVIA.Model.HTQueryField QueryField_RowStatus { get { return GetQueryField("RowStatus"); } }

        public MIROVIA.Model.HTQueryField QueryField_RowUDTime { get { return GetQueryField("RowUDTime"); } }

        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMdd { get { return GetQueryField("RowUDTime_yyyyMMdd"); } }

        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmm { get { return GetQueryField("RowUDTime_yyyyMMddHHmm"); } }

        public MIROVIA.Model.HTQueryField QueryField_RowUDTime_yyyyMMddHHmmss { get { return GetQueryField("RowUDTime_yyyyMMddHHmmss"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardType { get { return GetQueryField("CardType"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardStatus { get { return GetQueryField("CardStatus"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardStatusChgDay { get { return GetQueryField("CardStatusChgDay"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardStatusChgDay_yyyyMMdd { get { return GetQueryField("CardStatusChgDay_yyyyMMdd"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardStatusChgDay_yyyyMMddHHmm { get { return GetQueryField("CardStatusChgDay_yyyyMMddHHmm"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardStatusChgDay_yyyyMMddHHmmss { get { return GetQueryField("CardStatusChgDay_yyyyMMddHHmmss"); } }

        public MIROVIA.Model.HTQueryField QueryField_IsUse { get { return GetQueryField("IsUse"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardNo { get { return GetQueryField("CardNo"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardShowNo { get { return GetQueryField("CardShowNo"); } }

        public MIROVIA.Model.HTQueryField QueryField_CardSN { get { return GetQueryField("CardSN"); } }

        public MIROVIA.Model.HTQueryField QueryField_Locker { get { return GetQueryField("Locker"); } }

        public MIROVIA.Model.HTQueryField QueryField_Project { get { return GetQueryField("Project"); } }

        public MIROVIA.Model.HTQueryField QueryField_Part { get { return GetQueryField("Part"); } }

        public MIROVIA.Model.HTQueryField QueryField_CreateBy { get { return GetQueryField("CreateBy"); } }

        public MIROVIA.Model.HTQueryField QueryField_CreateDay { get { return GetQueryField("CreateDay"); } }

        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMdd { get { return GetQueryField("CreateDay_yyyyMMdd"); } }

        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmm { get { return GetQueryField("CreateDay_yyyyMMddHHmm"); } }

        public MIROVIA.Model.HTQueryField QueryField_CreateDay_yyyyMMddHHmmss { get { return GetQueryField("CreateDay_yyyyMMddHHmmss"); } }

        public MIROVIA.Model.HTQueryField QueryField_ModifyBy { get { return GetQueryField("ModifyBy"); } }

        public MIROVIA.Model.HTQueryField QueryField_ModifyDay { get { return GetQueryField("ModifyDay"); } }

        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMdd { get { return GetQueryField("ModifyDay_yyyyMMdd"); } }

        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmm { get { return GetQueryField("ModifyDay_yyyyMMddHHmm"); } }

        public MIROVIA.Model.HTQueryField QueryField_ModifyDay_yyyyMMddHHmmss { get { return GetQueryField("ModifyDay_yyyyMMddHHmmss"); } }

        public MIROVIA.Model.HTQueryField QueryField_Remark { get { return GetQueryField("Remark"); } }

        /// <summary>
        /// Sort fields follow the same pattern through GetSortField, with fewer keys and no
        /// date-format variants.
        /// </summary>
        public MIROVIA.Model.HTSortField SortField_SysID { get { return GetSortField("SysID"); } }

        public MIROVIA.Model.HTSortField SortField_RowStatus { get { return GetSortField("RowStatus"); } }

        public MIROVIA.Model.HTSortField SortField_RowUDTime { get { return GetSortField("RowUDTime"); } }

        public MIROVIA.Model.HTSortField SortField_CardType { get { return GetSortField("CardType"); } }

        public MIROVIA.Model.HTSortField SortField_CardStatus { get { return GetSortField("CardStatus"); } }

        public MIROVIA.Model.HTSortField SortField_CardStatusChgDay { get { return GetSortField("CardStatusChgDay"); } }

        public MIROVIA.Model.HTSortField SortField_IsUse { get { return GetSortField("IsUse"); } }

        public MIROVIA.Model.HTSortField SortField_CardNo { get { return GetSortField("CardNo"); } }

        public MIROVIA.Model.HTSortField SortField_CardShowNo { get { return GetSortField("CardShowNo"); } }

        public MIROVIA.Model.HTSortField SortField_CardSN { get { return GetSortField("CardSN"); } }

        public MIROVIA.Model.HTSortField SortField_Locker { get { return GetSortField("Locker"); } }

        public MIROVIA.Model.HTSortField SortField_Project { get { return GetSortField("Project"); } }

        public MIROVIA.Model.HTSortField SortField_Part { get { return GetSortField("Part"); } }

        public MIROVIA.Model.HTSortField SortField_CreateBy { get { return GetSortField("CreateBy"); } }

        public MIROVIA.Model.HTSortField SortField_CreateDay { get { return GetSortField("CreateDay"); } }

        public MIROVIA.Model.HTSortField SortField_ModifyBy { get { return GetSortField("ModifyBy"); } }

        public MIROVIA.Model.HTSortField SortField_ModifyDay { get { return GetSortField("ModifyDay"); } }

        public MIROVIA.Model.HTSortField SortField_Remark { get { return GetSortField("Remark"); } }

        #endregion

        #region  ExtensionMethod

        /// <summary>
        /// Created by the field initializer when the singleton is constructed; Add, Update and
        /// Delete log through it, Remove does not.
        /// </summary>
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();

        #endregion

        #region  MethodEx

        public bool Exists(Guid? sysID)
        {
            return dal.Exists(sysID);
        }

        /// <summary>
        /// The log entry is written before dal.Add but inside the same scope; if dal.Add throws,
        /// Complete is skipped and the scope ends without committing.
        /// </summary>
        public void Add(SptHandCardInfo model)
        {
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //插入日志
                string strLog = "添加" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                dal.Add(model);

                txScope.Complete();
            }
        }

        /// <summary>
        /// Returns the data layer's result. On false the scope is left without Complete, so nothing
        /// in it commits, and an outer scope it joined is aborted as well.
        /// </summary>
        public bool Update(SptHandCardInfo model)
        {
            bool bResult = false;
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //插入日志
                string strLog = "修改" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                bResult = dal.Update(model);

                if (bResult)
                    txScope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// Upserts by SysID. An existing row goes to Update and its result is returned; otherwise
        /// Add runs and true is returned, because Add reports failure only by throwing. Exists and
        /// the write are separate calls, and no transaction spans both.
        /// </summary>
        public bool Save(SptHandCardInfo model)
        {
            if (Exists(model.SysID))
            {
                return Update(model);
            }
            else
            {
                Add(model);
                return true;
            }
        }

        /// <summary>
        /// CanDelete runs first, so a card marked in use throws before the log entry or the delete;
        /// otherwise the delete commits only when dal.Delete returns true.
        /// </summary>
        public bool Delete(SptHandCardInfo model)
        {
            CanDelete(model);

            bool bResult = false;
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                //插入日志
                string strLog = "删除" + GetModelLog(model) + "成功！";
                _BLLLog.Add(strLog, HTLogType.正常, model.SysID.ToString());

                bResult = dal.Delete(model);

                if (bResult)
                    txScope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// Unlike Delete, removes by id with no in-use check and no log entry; commits only when
        /// the data layer reports success.
        /// </summary>
        public bool Remove(Guid? sysID)
        {
            bool bResult = false;
            using (TransactionScope txScope = new TransactionScope(TransactionScopeOption.Required))
            {
                bResult = dal.Remove(sysID);

                if (bResult)
                    txScope.Complete();
            }
            return bResult;
        }

        /// <summary>
        /// Direct read with no caching in this class; GuaShi, JieGua and BaoSun use it to get the
        /// stored row.
        /// </summary>
        public SptHandCardInfo GetModel(Guid? sysID)
        {
            return dal.GetModel(sysID);
        }

        public List<SptHandCardInfo> GetModelAll()
        {
            return dal.GetModelAll();
        }

        /// <summary>
        /// The WithCache variants leave any caching to the data layer; this class adds none.
        /// </summary>
        public SptHandCardInfo GetModelWithCache(Guid? sysID)
        {
            return dal.GetModelWithCache(sysID);
        }

        public List<SptHandCardInfo> GetModelAllWithCache()
        {
            return dal.GetModelAllWithCache();
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return dal.GetModelCount(listQuery);
        }

        public List<SptHandCardInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(listQuery, listSort);
        }

        /// <summary>
        /// Paged form of the query; page numbering and page size rules belong to the data layer.
        /// </summary>
        public List<SptHandCardInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        #endregion
    }
}
