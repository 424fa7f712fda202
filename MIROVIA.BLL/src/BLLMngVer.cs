/*
 * Manages published versions, where each version row owns detail rows, one per file under a source
 * directory, with the file contents stored alongside. CreateVer inserts the version, then walks
 * the directory tree depth-first, hashing and storing every file. For versions of the DB type it
 * first runs each file's SQL batches through BLLDB. DeleteVer removes the detail rows and then the
 * version in one transaction, and SetComputerUpdate records through BLLMngVerUpdate that a
 * computer took a version. Add, Update and Delete write a BLLMngLog entry in the same scope as the
 * data change.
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
    using System.Text;
    using System.Transactions;

    [DBInfo("Mng_Ver")]
    public class BLLMngVer
    {
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private static BLLMngVer _BLLObject = null;
        private readonly IDALMngVer dal = DataAccess.CreateDALMngVer();
        private static object _objLock = new object();

        private BLLMngVer()
        {
        }

        public bool Exists(Guid? sysID)
        {
            return this.dal.Exists(sysID);
        }

        public void Add(MngVerInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The log entry is written before the insert but inside the same scope, so both
                // run under the one transaction that Complete commits.
                string strLog = "新增版本[" + model.VerNo + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                this.dal.Add(model);
                scope.Complete();
            }
        }

        public void CreateVer(MngVerInfo model, string strFilePath)
        {
            // The version row is added in its own completed scope before any file is read; with no
            // ambient transaction it stays committed even if a later file fails.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                this.Add(model);
                scope.Complete();
            }
            int nIndex = 0;
            DirectoryInfo info = new DirectoryInfo(strFilePath);
            // nLen is the root path length without trailing separators, so Substring(nLen + 1) in
            // the helper gives paths relative to the root. For root C:\Ver\1.0\ it is 10, and
            // C:\Ver\1.0\bin\a.dll becomes bin\a.dll.
            this.CreateVer(model, info, info.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Length, ref nIndex);
        }

        /// <summary>
        /// Handles a directory's own files before recursing into its subdirectories, both sorted by
        /// name. nIndex is passed by reference, so ShowIndex keeps counting across the whole tree:
        /// a.txt, b.txt and sub\c.txt get 0, 1 and 2.
        /// </summary>
        private void CreateVer(MngVerInfo model, DirectoryInfo dirParent, int nLen, ref int nIndex)
        {
            MngVerDetailInfo modelNew = null;
            BLLMngVerDetail bllVerDetail = BLLMngVerDetail.GetInstance();
            FileInfo[] files = dirParent.GetFiles();
            // String.CompareTo compares using the current culture, so the order follows that
            // culture's rules rather than ordinal character codes.
            Array.Sort<FileInfo>(files, delegate(FileInfo x, FileInfo y) {
                return x.Name.CompareTo(y.Name);
            });
            foreach (FileInfo info in files)
            {
                // FileCode holds what PelraRiaCalc.GetMD5HashFromFile returns for the file, and
                // ShowIndex takes the next counter value through a post-increment.
                modelNew = new MngVerDetailInfo
                {
                    SysID = new Guid?(Guid.NewGuid()),
                    RowUDTime = new DateTime?(DateTime.Now),
                    RowStatus = Convert.ToInt32(HTRowStatus.Normal),
                    Ver = model.SysID,
                    VerNo = model.VerNo,
                    VerType = model.VerType,
                    FileName = info.FullName.Substring(nLen + 1),
                    FileCode = PelraRiaCalc.GetMD5HashFromFile(info.FullName),
                    ShowIndex = nIndex++,
                    Part = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID)),
                    CreateBy = HTGlobalInfo.gsOprtNoName,
                    CreateDay = new DateTime?(DateTime.Now),
                    ModifyBy = HTGlobalInfo.gsOprtNoName,
                    ModifyDay = new DateTime?(DateTime.Now)
                };
                // Each file gets its own scope, which completes only if running its SQL, adding
                // its detail row and storing its bytes all finish without throwing. Files handled
                // earlier stay saved when a later file throws, unless the caller supplies an
                // ambient transaction.
                using (TransactionScope scope2 = new TransactionScope(TransactionScopeOption.Required))
                {
                    // Only versions of the DB type run their files as SQL; the file contents are
                    // stored as detail data in either case.
                    if (model.VerType == Convert.ToInt32(HTVerType.DB))
                    {
                        this.ExecSQLFile(info.FullName);
                    }
                    bllVerDetail.Add(modelNew);
                    bllVerDetail.SaveFileData(modelNew.SysID, info);
                    scope2.Complete();
                }
            }
            DirectoryInfo[] directories = dirParent.GetDirectories();
            Array.Sort<DirectoryInfo>(directories, delegate (DirectoryInfo x, DirectoryInfo y) {
                return x.Name.CompareTo(y.Name);
            });
            foreach (DirectoryInfo info2 in directories)
            {
                this.CreateVer(model, info2, nLen, ref nIndex);
            }

        }

        /// <summary>
        /// All detail rows of the version are deleted before the version itself, inside one scope,
        /// and the detail Delete results are not checked. If this.Delete returns false, its nested
        /// scope ends uncompleted and aborts the shared transaction, so disposing this scope throws
        /// TransactionAbortedException instead of committing.
        /// </summary>
        public void DeleteVer(MngVerInfo model)
        {
            BLLMngVerDetail bllVerDetail = BLLMngVerDetail.GetInstance();
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                List<MngVerDetailInfo> modelList = bllVerDetail.GetModelListByVer(model.SysID);
                foreach (MngVerDetailInfo info in modelList)
                {
                    bllVerDetail.Delete(info);
                }
                this.Delete(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// The log entry and the delete share one scope, which completes only when the data layer
        /// reports the delete succeeded; that flag is returned.
        /// </summary>
        public bool Delete(MngVerInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "删除版本[" + model.VerNo + "]成功！";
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

        /// <summary>
        /// Runs each batch from ReadSQLFile in file order. An empty list, from a missing file or
        /// one holding only blank lines, executes nothing and never fetches BLLDB.
        /// </summary>
        private void ExecSQLFile(string strFileName)
        {
            List<string> list = this.ReadSQLFile(strFileName);
            if (list.Count != 0)
            {
                BLLDB bLLDB = BLLDB.GetInstance();
                foreach (string text in list)
                {
                    bLLDB.ExecCmdBySQL(text, 0);
                }
            }
        }

        public MngVerInfo GetActiveVer(int nVerType)
        {
            return this.dal.GetActiveVer(nVerType);
        }

        public MngVerInfo GetModel(Guid? sysID)
        {
            return this.dal.GetModel(sysID);
        }

        public List<MngVerInfo> GetModelAll()
        {
            return this.dal.GetModelAll();
        }

        public List<MngVerInfo> GetModelList(List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(listQuery, listSort);
        }

        public int GetModelCount(List<HTQueryInfo> listQuery)
        {
            return this.dal.GetModelCount(listQuery);
        }

        public List<MngVerInfo> GetModelList(int nPageIndex, int nPageSize, List<HTQueryInfo> listQuery, List<HTSortInfo> listSort)
        {
            return this.dal.GetModelList(nPageIndex, nPageSize, listQuery, listSort);
        }

        public static BLLMngVer GetInstance()
        {
            if (_BLLObject == null)
            {
                lock (_objLock)
                {
                    if (_BLLObject == null)
                    {
                        _BLLObject = new BLLMngVer();
                    }
                }
            }
            return _BLLObject;
        }

        public List<HTQueryField> GetQueryField()
        {
            return this.dal.GetQueryField();
        }

        public List<HTSortField> GetSortField()
        {
            return this.dal.GetSortField();
        }

        /// <summary>
        /// Splits a script into batches at lines that read GO in any case once trimmed. Blank lines
        /// are dropped, and every other line is appended with a newline and two spaces. For the
        /// lines CREATE TABLE T(a int), blank, go, SELECT 1 the result is two batches, the second
        /// added at end of file. Two GO lines in a row add an empty batch, and a missing file
        /// yields an empty list.
        /// </summary>
        private List<string> ReadSQLFile(string strFileName)
        {
            List<string> list = new List<string>();
            if (File.Exists(strFileName))
            {
                string strBatch = "";
                // Encoding.Default applies when the file carries no byte order mark that the
                // reader can detect.
                StreamReader reader = new StreamReader(strFileName, Encoding.Default);
                while (true)
                {
                    string strLine;
                    if ((strLine = reader.ReadLine()) == null)
                    {
                        // At end of file any batch not closed by a GO is kept, and the reader is
                        // closed before leaving the loop.
                        if (strBatch != "")
                        {
                            list.Add(strBatch);
                        }
                        reader.Close();
                        break;
                    }
                    if (strLine.Trim() != "")
                    {
                        if (strLine.Trim().ToUpper() == "GO".ToUpper())
                        {
                            list.Add(strBatch);
                            strBatch = "";
                        }
                        else
                        {
                            strBatch = strBatch + strLine + "\n  ";
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Chooses Update or Add by an existence check made outside any shared scope; the Add
        /// branch always returns true, and the Update branch returns the data layer's flag.
        /// </summary>
        public bool Save(MngVerInfo model)
        {
            if (this.Exists(model.SysID))
            {
                return this.Update(model);
            }
            this.Add(model);
            return true;
        }

        /// <summary>
        /// Sets IsActive and stamps modification time and operator on the caller's own object
        /// before the data call, so the caller sees these changed fields afterward.
        /// </summary>
        public void SetActive(MngVerInfo model)
        {
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                model.IsActive = true;
                model.RowUDTime = new DateTime?(DateTime.Now);
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = new DateTime?(DateTime.Now);
                this.dal.SetActive(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// Each call adds a new update row with a fresh SysID, tying strComputer to the version's
        /// SysID, number and type and stamping the current time.
        /// </summary>
        public void SetComputerUpdate(MngVerInfo modelVer, string strComputer)
        {
            BLLMngVerUpdate bllUpdate = BLLMngVerUpdate.GetInstance();
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                MngVerUpdateInfo model = new MngVerUpdateInfo
                {
                    SysID = new Guid?(Guid.NewGuid()),
                    RowUDTime = new DateTime?(DateTime.Now),
                    RowStatus = Convert.ToInt32(HTRowStatus.Normal),
                    Computer = strComputer,
                    Ver = modelVer.SysID,
                    VerNo = modelVer.VerNo,
                    VerType = modelVer.VerType,
                    UpdateTime = new DateTime?(DateTime.Now),
                    Part = new Guid?(Guid.Parse(HTGlobalInfo.gsPartSysID)),
                    CreateBy = HTGlobalInfo.gsOprtNoName,
                    CreateDay = new DateTime?(DateTime.Now),
                    ModifyBy = HTGlobalInfo.gsOprtNoName,
                    ModifyDay = new DateTime?(DateTime.Now)
                };
                bllUpdate.Add(model);
                scope.Complete();
            }
        }

        /// <summary>
        /// Logs and updates in one scope, completing it and returning true only when the data layer
        /// reports the update succeeded.
        /// </summary>
        public bool Update(MngVerInfo model)
        {
            bool flag = false;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                string strLog = "修改版本[" + model.VerNo + "]成功！";
                this._BLLLog.Add(strLog, HTLogType.MngData, model.SysID.ToString());
                flag = this.dal.Update(model);
                if (flag)
                {
                    scope.Complete();
                }
            }
            return flag;
        }
    }
}
