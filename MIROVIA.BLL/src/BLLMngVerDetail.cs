/*
 * Manages version detail rows, one per file of a version, together with each row's stored file
 * bytes. Add, Update and Delete write a BLLMngLog entry in the same scope as the data change. Sort
 * applies a whole reordering in one transaction. SaveFileData loads a file fully into memory and
 * stores it against a detail SysID, and SaveFile reads those bytes back and writes them to disk.
 */
namespace MIROVIA.BLL
{
    using MIROVIA.DALFactory;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.IDAL;
    using MIROVIA.Model;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Transactions;

    [DBInfo("Mng_VerDetail")]
    public class BLLMngVerDetail
    {
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private static BLLMngVerDetail _BLLObject = null;
        private readonly IDALMngVerDetail dal = DataAccess.CreateDALMngVerDetail();
        private static object _objLock = new object();

        private BLLMngVerDetail()
        {
        }

        public bool Exists(Guid? sysID)
        {
            return this.dal.Exists(sysID);
        }

        public void Add(MngVerDetailInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log text names the row by VerNo and FileName joined with a hyphen, and the
                // row's SysID is passed as the log key.
                string strLog = "新增版本明细[" + model.VerNo + "-" + model.FileName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                this.dal.Add(model);
                scope.Complete();
            }
        }

        public bool Update(MngVerDetailInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改版本明细[" + model.VerNo + "-" + model.FileName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                flag = this.dal.Update(model);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        /// <summary>
        /// Existence is checked in a separate call before Update or Add; the Add branch always
        /// returns true.
        /// </summary>
        public bool Save(MngVerDetailInfo model)
        {
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            this.Add(model);
            return true;
        }

        public bool Delete(MngVerDetailInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除版本明细[" + model.VerNo + "-" + model.FileName + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                flag = this.dal.Delete(model);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        public bool Remove(Guid? sysID)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                flag = this.dal.Remove(sysID);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }

        public MngVerDetailInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        public List<MngVerDetailInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }

        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        public List<MngVerDetailInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        public List<MngVerDetailInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        /// <summary>
        /// The outer null test skips the lock once the instance exists; the inner test keeps
        /// threads that raced past the first test from each creating one.
        /// </summary>
        public static BLLMngVerDetail GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngVerDetail();
                    }
                }
            }
            return _BLLObject;
        }

        public bool ExistsType(Guid? sysID)
        {
            return this.dal.ExistsType(sysID);
        }

        public List<MngVerDetailInfo> GetModelListByVer(Guid? sysID)
        {
            return this.dal.GetModelListByVer(sysID);
        }

        /// <summary>
        /// flag marks failure: the loop stops at the first item the data layer rejects, the scope
        /// is left uncompleted so earlier reorderings roll back, and false is returned. On success
        /// a single log entry is written, keyed by the VerNo of the last item. An empty list makes
        /// no data calls and returns true.
        /// </summary>
        public bool Sort(List<MngVerDetailInfo> list)
        {
            bool flag = false;
            string strLogKey = "";
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                foreach (MngVerDetailInfo info in list)
                {
                    strLogKey = info.VerNo;
                    if (!this.dal.Sort(info))
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    string strLog = "版本明细排序成功！";
                    this._BLLLog.Add(strLog, HTLogType.MngData, strLogKey);
                    scope.Complete();
                }
            }
            return !flag;
        }

        /// <summary>
        /// Returns false without touching the disk when no stored bytes exist for sysID. Otherwise
        /// it creates the target directory if needed and deletes any existing file first, because
        /// FileMode.CreateNew throws IOException when the file already exists.
        /// </summary>
        public bool SaveFile(Guid? sysID, string strFileName)
        {
            byte[] fileDate = this.dal.GetFileData(sysID);
            if (fileDate == null)
            {
                return false;
            }
            string directoryName = Path.GetDirectoryName(strFileName);
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            if (File.Exists(strFileName))
            {
                File.Delete(strFileName);
            }
            FileStream stream = new FileStream(strFileName, FileMode.CreateNew);
            stream.Write(fileDate, 0, fileDate.Length);
            stream.Close();
            return true;
        }

        /// <summary>
        /// Reads the whole file into one array sized to its length, in chunks of 2048 bytes, and
        /// stores the array in a single data-layer call. The offset advances by the count Read
        /// actually returned, so a short read resumes where it stopped; a 5000-byte file is read as
        /// 2048, 2048 and 904 bytes.
        /// </summary>
        public void SaveFileData(Guid? sysID, FileInfo info)
        {
            BLLMngVerDetail bllVerDetail = BLLMngVerDetail.GetInstance();
            FileStream stream = info.OpenRead();
            long length = stream.Length;
            byte[] data = new byte[length];
            int nChunkSize = 0x800;
            int nOffset = 0;
            int nCount = 0;
            while (nOffset < length)
            {
                nCount = nChunkSize;
                if (nCount > (length - nOffset))
                {
                    nCount = Convert.ToInt32(length - nOffset);
                }
                nOffset += stream.Read(data, nOffset, nCount);
            }
            stream.Close();
            this.dal.SaveFileData(sysID, data);
        }
    }
}
