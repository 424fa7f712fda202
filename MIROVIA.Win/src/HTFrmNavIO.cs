/*
 * Copies one navigation tree between the database and a folder of XML files and images. Export
 * starts from the navigation picked in the browse dialog and walks down eight tables one level at
 * a time, using each level's rows as the keys for the next. It writes one XML file with its schema
 * per table into a new timestamped subfolder, plus PNG images for navigations, pages and modules.
 * Import reads the same files in the same order and runs a delete-then-insert for each row,
 * optionally after clearing all eight tables. Both actions stop at the first failure and leave in
 * place whatever was already written.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace MIROVIA.Win
{
    /// <summary>
    /// 导航数据导入导出
    /// </summary>
    public partial class HTFrmNavIO : HTBaseWin03
    {
        /// <summary>
        /// Starting value of both path boxes. ExportData also falls back to it when the export box
        /// is left blank; ImportData does not.
        /// </summary>
        private string m_strDefaultFilePath = "D:\\HTDK";//默认文件路径

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavIO()
        {
            // Must run before the handlers are attached, because the buttons they subscribe to are
            // created inside InitializeComponent.
            InitializeComponent();

            //事件注册
            htButtonNormalBrowNavigate.Click += new EventHandler(htButtonNormalBrowNavigate_Click);
            // The two path browse buttons only fill their text boxes. The values are read later,
            // when Export or Import is clicked.
            htButtonNormalBrowExportPath.Click += new EventHandler(htButtonNormalBrowExportPath_Click);
            htButtonNormalBrowImportPath.Click += new EventHandler(htButtonNormalBrowImportPath_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);
            htButtonNormalImport.Click += new EventHandler(htButtonNormalImport_Click);

            //初始化窗体
            InitWin();
        }

        #region 私有函数

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            // Export and import start from the same folder. A fresh export lands in a timestamped
            // subfolder, so the import box must be pointed at that subfolder before importing.
            htTextBoxExportPath.Text = m_strDefaultFilePath;
            htTextBoxImportPath.Text = m_strDefaultFilePath;
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal; for example
            // it's becomes it''s. Null becomes an empty string, which the inserts write as ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 读取XML文件
        /// </summary>
        private static void ReadXmlFile(DataSet ds, string strFileName)
        {
            // Used for every file ImportData loads. With DtdProcessing.Prohibit a file containing
            // a DTD raises an XmlException instead of being parsed, and a null resolver means no
            // external resources are fetched.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(strFileName, settings))
            {
                // ReadSchema pairs with the XmlWriteMode.WriteSchema used by ExportData, so the
                // loaded table gets the exported column names and types back and not just strings.
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void ExportData()
        {
            // The flag passed to WriteMsg is false for this clearing call and for the completion
            // message, and true on every failure path.
            WriteMsg("", false);//清除错误信息

            string strSQL = "";//SQL语句
            string strErr = "";//错误信息
            // The three BLL instances below are used only for the image step at the end; every row
            // query goes through bllDB.
            BLLDB bllDB = BLLDB.GetInstance();//数据库操作类
            BLLNavNavigate bllNavNatigate = BLLNavNavigate.GetInstance();
            BLLNavPage bllNavPage = BLLNavPage.GetInstance();
            BLLNavMoudle bllNavMoudle = BLLNavMoudle.GetInstance();

            // Tag holds the chosen navigation's SysID as text, set by BrowNavigate. Before
            // anything is chosen the Tag is null and Convert.ToString returns an empty string, so
            // the check below rejects it.
            string strNavigate = Convert.ToString(htTextBoxNavigate.Tag);
            string strNavigateName = htTextBoxNavigate.Text;
            if (strNavigate.Trim().Length == 0)
            {
                strErr = "请选择导航!";
                WriteMsg(strErr, true);
                return;
            }

            // A blank box falls back to the default folder and writes it back so the user sees
            // which folder was used.
            string strPath = htTextBoxExportPath.Text.Trim();//路径
            if (strPath.Trim().Length == 0)
            {
                strPath = m_strDefaultFilePath;
                htTextBoxExportPath.Text = strPath;
            }
            // The navigation name and a 14-digit timestamp are joined with no separator. A
            // navigation named Main under the default folder becomes D:\HTDK\Main followed by the
            // 14 digits.
            strPath = strPath + "\\" + strNavigateName + DateTime.Now.ToString("yyyyMMddHHmmss");

            // The timestamp normally makes the folder new. Two exports of the same navigation
            // within one second reuse it and overwrite the files already there.
            if (!System.IO.Directory.Exists(strPath))
            {
                System.IO.Directory.CreateDirectory(strPath);
            }

            string strFileName = "";//文件路径名称
            DataSet ds = null;

            //Nav_Navigate
            strSQL = "Select SysID ,RowStatus ,RowUDTime "
            + " ,NavigateName ,IsActive ,IsDefault "
            + " ,ShowIndex "
            + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
            + " ,Remark "
            + " From Nav_Navigate "
            + " Where RowStatus <> "+ Convert.ToInt32(HTRowStatus.Discard)
            + " And SysID = '" + SqlText(strNavigate) + "' ";
            // Rows whose RowStatus equals HTRowStatus.Discard are skipped. Every level below
            // applies the same filter, so a discarded child row is not exported even
            // when its parent is.
            ds = bllDB.GetDataBySQL(strSQL);
            if (ds == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            // This one-row table is kept because the navigation image loop near the end walks its
            // rows.
            DataTable dtNavigate = ds.Tables[0];
            //写文件            
            strFileName = strPath + "\\Navigate.xml";
            // WriteSchema stores the column types with the data. ReadXmlFile relies on that to
            // rebuild typed tables on import.
            dtNavigate.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //Nav_NavigatePage
            strSQL = "Select SysID ,RowStatus ,RowUDTime "
            + " ,Navigate ,Page ,ShowIndex "
            + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
            + " ,Remark "
            + " From Nav_NavigatePage "
            + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
            + " And Navigate = '" + SqlText(strNavigate) + "' ";
            // Link rows are filtered by Navigate and not by SysID, so this returns every page link
            // of the chosen navigation. Its Page column supplies the keys for the next query.
            ds = bllDB.GetDataBySQL(strSQL);
            if (ds == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            DataTable dtNavPage = ds.Tables[0];
            //写文件            
            strFileName = strPath + "\\NavigatePage.xml";
            dtNavPage.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //获取导航下的页面
            DataTable dtPage = null;
            // One query per link row, each returning at most the one Nav_Page row with that SysID.
            // The results are gathered into a single table that is written as Page.xml.
            foreach (DataRow ItemRow in dtNavPage.Rows)
            {
                //Nav_Page
                strSQL = "Select SysID ,RowStatus ,RowUDTime "
                + " ,PageName ,IsActive ,ButtonWidth ,ButtonHeight ,ShowIndex "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark "
                + " From Nav_Page "
                + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
                + " And SysID = '" + SqlText(Convert.ToString(ItemRow["Page"])) + "' ";
                ds = bllDB.GetDataBySQL(strSQL);
                if (ds == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                // The first result table is kept as the accumulator; later results are merged into
                // it, so the written file has the first query's structure and name.
                if (dtPage == null)
                {
                    dtPage = ds.Tables[0];
                }
                else
                {
                    // Merge adds the rows of each later query to the accumulating table. The same
                    // gather-then-write pattern repeats for each of the levels below.
                    dtPage.Merge(ds.Tables[0]);
                }
            }
            //写文件            
            strFileName = strPath + "\\Page.xml";
            // dtPage is set only inside the loop. With no NavigatePage row it gets an empty table,
            // which ImportData reads back as a table with no rows. The same holds for each level
            // below.
            if (dtPage == null)
            {
                dtPage = new DataTable("Table");
            }
            dtPage.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //Nav_PageMoudle
            //获取页面 模块 关系
            DataTable dtPageMoudle = null;
            // Walks the gathered pages and collects their module links by the Page column,
            // producing PageMoudle.xml.
            foreach (DataRow ItemRow in dtPage.Rows)
            {
                strSQL = "Select SysID ,RowStatus ,RowUDTime "
                + " ,Page ,Moudle ,RowIndex ,ShowIndex "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark "
                + " From Nav_PageMoudle "
                + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
                + " And Page = '" + SqlText(Convert.ToString(ItemRow["SysID"])) + "' ";
                ds = bllDB.GetDataBySQL(strSQL);
                if (ds == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtPageMoudle == null)
                {
                    dtPageMoudle = ds.Tables[0];
                }
                else
                {
                    dtPageMoudle.Merge(ds.Tables[0]);
                }
            }
            //写文件            
            strFileName = strPath + "\\PageMoudle.xml";
            if (dtPageMoudle == null)
            {
                dtPageMoudle = new DataTable("Table");
            }
            dtPageMoudle.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //Nav_Moudle
            //获取 模块
            DataTable dtMoudle = null;
            // Several pages can point at the same module. Distinct reduces the Moudle column to
            // unique ids, so two links to one module give a single Nav_Moudle query and one row in
            // Moudle.xml.
            List<string> listMoudle = (from u in dtPageMoudle.AsEnumerable()
                                       select u["Moudle"].ToString()).ToList().Distinct().ToList();
            // Every module id taken from the link rows is queried; a module whose own row is
            // discarded simply contributes no row.
            foreach (string ItemMoudle in listMoudle)
            {
                strSQL = "Select SysID ,RowStatus ,RowUDTime "
                + " ,MoudleName ,IsActive ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark "
                + " From Nav_Moudle "
                + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
                + " And SysID = '" + SqlText(ItemMoudle) + "' ";
                ds = bllDB.GetDataBySQL(strSQL);
                if (ds == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtMoudle == null)
                {
                    dtMoudle = ds.Tables[0];
                }
                else
                {
                    dtMoudle.Merge(ds.Tables[0]);
                }
            }
            //写文件            
            strFileName = strPath + "\\Moudle.xml";
            if (dtMoudle == null)
            {
                dtMoudle = new DataTable("Table");
            }
            dtMoudle.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //Nav_MoudleWin
            //获取 模块 窗体
            DataTable dtMoudleWin = null;
            // Collects the module-to-window links for each exported module by its SysID. The Win
            // column of the result drives the window level.
            foreach (DataRow ItemRow in dtMoudle.Rows)
            {
                strSQL = "Select SysID ,RowStatus ,RowUDTime "
                + " ,Moudle ,Win ,IsDefault ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark "
                + " From Nav_MoudleWin "
                + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
                + " And Moudle = '" + SqlText(Convert.ToString(ItemRow["SysID"])) + "' ";
                ds = bllDB.GetDataBySQL(strSQL);
                if (ds == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtMoudleWin == null)
                {
                    dtMoudleWin = ds.Tables[0];
                }
                else
                {
                    dtMoudleWin.Merge(ds.Tables[0]);
                }
            }
            //写文件            
            strFileName = strPath + "\\MoudleWin.xml";
            if (dtMoudleWin == null)
            {
                dtMoudleWin = new DataTable("Table");
            }
            dtMoudleWin.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //Nav_Win
            //获取窗体
            DataTable dtWin = null;
            // Same de-duplication as for modules: windows shared by several modules are queried
            // only once.
            List<string> listWin = (from u in dtMoudleWin.AsEnumerable()
                                       select u["Win"].ToString()).ToList().Distinct().ToList();
            foreach (string ItemWin in listWin)
            {
                strSQL = "Select SysID ,RowStatus ,RowUDTime "
                + " ,WinNo ,WinName ,IsActive "
                + " ,Ver10Active ,Ver20Active ,Ver31Active ,Ver32Active "
                + " ,WinDLL ,WinClass ,WinParam ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark "
                + " From Nav_Win "
                + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
                + " And SysID = '" + SqlText(ItemWin) + "' ";
                ds = bllDB.GetDataBySQL(strSQL);
                if (ds == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtWin == null)
                {
                    dtWin = ds.Tables[0];
                }
                else
                {
                    dtWin.Merge(ds.Tables[0]);
                }
            }
            //写文件            
            strFileName = strPath + "\\Win.xml";
            if (dtWin == null)
            {
                dtWin = new DataTable("Table");
            }
            dtWin.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //Nav_Fun
            //获取 窗体 功能
            DataTable dtFun = null;
            // Functions are gathered per exported window through their Win column. This is the
            // deepest level, and no image is exported for windows or functions.
            foreach (DataRow ItemRow in dtWin.Rows)
            {
                strSQL = "Select SysID ,RowStatus ,RowUDTime "
                + " ,Win ,FunNo ,FunName ,IsActive ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark "
                + " From Nav_Fun "
                + " Where RowStatus <> " + Convert.ToInt32(HTRowStatus.Discard)
                + " And Win = '" + SqlText(Convert.ToString(ItemRow["SysID"])) + "' ";
                ds = bllDB.GetDataBySQL(strSQL);
                if (ds == null)
                {
                    WriteMsg(strErr, true);
                    return;
                }
                if (dtFun == null)
                {
                    dtFun = ds.Tables[0];
                }
                else
                {
                    dtFun.Merge(ds.Tables[0]);
                }
            }
            //写文件            
            strFileName = strPath + "\\Fun.xml";
            if (dtFun == null)
            {
                dtFun = new DataTable("Table");
            }
            dtFun.WriteXml(strFileName, XmlWriteMode.WriteSchema);

            //导出图片 //导出按钮图片
            System.Drawing.Image image = null;
            // Images are written under Navigate, Page and Moudle subfolders, one PNG per row named
            // by its SysID. ImportData looks for exactly these names next to the XML files.
            string strSysID = "";

            //写导航图片
            //获取存储的路径
            strFileName = strPath + "\\Navigate";
            // The subfolder is created even when no image is found, so an export always holds all
            // three image folders.
            if (!Directory.Exists(strFileName))
            {
                Directory.CreateDirectory(strFileName);
            }
            //导出图片
            foreach (DataRow ItemRow in dtNavigate.Rows)
            {
                // Guid.Parse needs SysID to be a GUID string and throws a FormatException on
                // anything else.
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // A null result means the navigation has no image, so no file is written for it.
                image = bllNavNatigate.GetShowImage(Guid.Parse(strSysID));
                if (image != null)
                {
                    // The .png name here is the same path the import loop builds, so renaming the
                    // folder or the extension on one side breaks the round trip.
                    strFileName = strPath + "\\Navigate\\" + strSysID + ".png";
                    image.Save(strFileName);//保存图片
                }
            }

            //写页面图片
            //获取存储的路径
            strFileName = strPath + "\\Page";
            if (!Directory.Exists(strFileName))
            {
                Directory.CreateDirectory(strFileName);
            }
            //导出图片
            foreach (DataRow ItemRow in dtPage.Rows)
            {
                // Page images come from the gathered dtPage, so only pages that were exported get
                // an image.
                strSysID = Convert.ToString(ItemRow["SysID"]);
                image = bllNavPage.GetShowImage(Guid.Parse(strSysID));
                if (image != null)
                {
                    strFileName = strPath + "\\Page\\" + strSysID + ".png";
                    image.Save(strFileName);//保存图片
                }
            }

            //写模块图片
            //获取存储的路径
            strFileName = strPath + "\\Moudle";
            if (!Directory.Exists(strFileName))
            {
                Directory.CreateDirectory(strFileName);
            }
            //导出图片
            foreach (DataRow ItemRow in dtMoudle.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // Module images follow the same rule, taken from the de-duplicated module table.
                image = bllNavMoudle.GetShowImage(Guid.Parse(strSysID));
                if (image != null)
                {
                    strFileName = strPath + "\\Moudle\\" + strSysID + ".png";
                    image.Save(strFileName);//保存图片
                }
            }

            // The message ends with the full timestamped folder, which is the folder to give the
            // import box later.
            strErr = "生成完毕，生成目录：" + strPath;
            WriteMsg(strErr, false);
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        private void ImportData()
        {
            // ImportData reads the files back in the same order ExportData wrote them, from the
            // navigation down to functions.
            WriteMsg("", false);//清除错误信息

            string strSQL = "";//SQL语句
            string strErr = "";//错误信息
            BLLDB bllDB = BLLDB.GetInstance();//数据库操作类
            BLLNavNavigate bllNavNatigate = BLLNavNavigate.GetInstance();
            BLLNavPage bllNavPage = BLLNavPage.GetInstance();
            BLLNavMoudle bllNavMoudle = BLLNavMoudle.GetInstance();

            // Unlike export there is no fallback: a blank import path stops with a message, as
            // does a folder that does not exist.
            string strPath = htTextBoxImportPath.Text.Trim();//路径
            if (strPath.Trim().Length == 0)
            {
                strErr = "请选择路径！";
                WriteMsg(strErr, true);
                return;
            }

            if (!System.IO.Directory.Exists(strPath))
            {
                strErr = "路径不存在，请检查！";
                WriteMsg(strErr, true);
                return;
            }

            string strFileName = "";//文件路径名称
            string strSysID = "";//SysID

            //删除
            if (htCheckBoxIsDelete.Checked)
            {
                // When the box is checked, the Delete statements have no Where clause, so they
                // empty all eight tables, not just the rows of the navigation being imported. This
                // happens before any XML file is opened.
                try
                {
                    // Each Delete runs as its own command. If one throws, the message is shown and
                    // the import stops; tables cleared before it stay empty and nothing is
                    // inserted.
                    strSQL = "Delete Nav_Navigate ";//删除Nav_Navigate                
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_NavigatePage ";//删除Nav_NavigatePage             
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_Page ";//删除Nav_Page                
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_PageMoudle ";//删除Nav_PageMoudle                
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_Moudle ";//删除Nav_Moudle                
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_MoudleWin ";//删除Nav_MoudleWin                
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_Win ";//删除Nav_Win 
                    bllDB.ExecCmdBySQL(strSQL);

                    strSQL = "Delete Nav_Fun ";//删除Nav_Fun   
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    // Only the exception's Message reaches the user. The same catch-show-return
                    // pattern guards every database and image call below.
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            //Nav_Navigate
            strFileName = strPath + "\\Navigate.xml";
            DataSet ds = new DataSet();
            // Each table file is read into a fresh DataSet, so tables from earlier files do not
            // build up across levels.
            ReadXmlFile(ds, strFileName);
            // The exported file holds a single table, which is why only Tables[0] is used.
            DataTable dtNavigate = ds.Tables[0];
            if (dtNavigate == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            // An exported empty table gives no rows here, so that level imports nothing and the
            // next file is read.
            foreach (DataRow ItemRow in dtNavigate.Rows)
            {
                // SysID is kept separately because it keys both the Delete in the statement and
                // the image file name.
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // The Delete by SysID and the Insert go in one command text. Importing the same
                // folder twice therefore replaces each row and does not duplicate it. The IsActive
                // and IsDefault values are written as quoted text, RowStatus and ShowIndex as bare
                // numbers. The date columns are formatted as yyyy-MM-dd HH:mm:ss, which drops
                // fractions of a second. Convert.ToInt32 and Convert.ToDateTime need these columns
                // to hold values.
                strSQL = "Delete Nav_Navigate Where SysID = '" + SqlText(strSysID) + "' "
                + " Insert Into Nav_Navigate(SysID ,RowStatus ,RowUDTime "
                + " ,NavigateName ,IsActive ,IsDefault "
                + " ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "
                
                + " Values ( '" 
                + SqlText(Convert.ToString(ItemRow["SysID"])) +"'  ," 
                + Convert.ToInt32(ItemRow["RowStatus"]) +" ,'" 
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["NavigateName"])) +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["IsActive"])) +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["IsDefault"])) +"'  ," 
                + Convert.ToInt32(ItemRow["ShowIndex"]) +" ,'" 
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) +"'  ,'" 
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) +"'  ,'" 
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["Remark"])) +"'  ) ";
                // Rows are committed one by one, so a failure partway leaves the earlier rows of
                // this and earlier levels in the database.
                try
                {                    
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }

                //导入图片
                strFileName = strPath + "\\Navigate\\" + strSysID + ".png";
                // A missing image file is skipped without a message; only rows that had an image
                // at export time have one to restore.
                if (System.IO.File.Exists(strFileName))
                {
                    try
                    {
                        // Image.FromFile loads the exported PNG, and SaveShowImage stores it
                        // against the same SysID the row was just inserted with.
                        bllNavNatigate.SaveShowImage(Guid.Parse(strSysID), Image.FromFile(strFileName));//保存图片
                    }
                    catch (Exception ex)
                    {
                        strErr = ex.Message;
                        WriteMsg(strErr, true);
                        return;
                    }
                }
            }

            //Nav_NavigatePage
            strFileName = strPath + "\\NavigatePage.xml";
            // Link rows carry no image, so this level only replaces rows by SysID.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtNavPage = ds.Tables[0];
            if (dtNavPage == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            // Navigate and Page are written as quoted keys exactly as exported, so they point at
            // the navigation and page rows imported from the other files.
            foreach (DataRow ItemRow in dtNavPage.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                strSQL = "Delete Nav_NavigatePage Where SysID = '" + SqlText(strSysID) + "' "
                + " Insert Into Nav_NavigatePage(SysID ,RowStatus ,RowUDTime "
                + " ,Navigate ,Page ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "

                + " Values ( '"
                + SqlText(Convert.ToString(ItemRow["SysID"])) + "'  ,"
                + Convert.ToInt32(ItemRow["RowStatus"]) + " ,'"
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Navigate"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Page"])) + "'  ,"
                + Convert.ToInt32(ItemRow["ShowIndex"]) + " ,'"
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Remark"])) + "'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            //Nav_Page
            strFileName = strPath + "\\Page.xml";
            // Nav_Page additionally carries ButtonWidth and ButtonHeight, inserted as bare
            // integers.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtPage = ds.Tables[0];
            if (dtPage == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            // Page images are restored from the Page subfolder after each row's insert, following
            // the same rule as navigation images.
            foreach (DataRow ItemRow in dtPage.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // Same delete-then-insert pattern as Nav_Navigate, with the page's columns.
                strSQL = "Delete Nav_Page Where SysID = '" + SqlText(strSysID) + "' "
                + " Insert Into Nav_Page(SysID ,RowStatus ,RowUDTime "
                + " ,PageName ,IsActive ,ButtonWidth ,ButtonHeight ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "
                
                + " Values ( '" 
                + SqlText(Convert.ToString(ItemRow["SysID"])) +"'  ," 
                + Convert.ToInt32(ItemRow["RowStatus"]) +" ,'" 
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["PageName"])) +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["IsActive"])) +"'  ," 
                + Convert.ToInt32(ItemRow["ButtonWidth"]) +" ," 
                + Convert.ToInt32(ItemRow["ButtonHeight"]) +" ," 
                + Convert.ToInt32(ItemRow["ShowIndex"]) +" ,'" 
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) +"'  ,'" 
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) +"'  ,'" 
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") +"'  ,'" 
                + SqlText(Convert.ToString(ItemRow["Remark"])) +"'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }

                //导入图片
                strFileName = strPath + "\\Page\\" + strSysID + ".png";
                if (System.IO.File.Exists(strFileName))
                {
                    try
                    {
                        bllNavPage.SaveShowImage(Guid.Parse(strSysID), Image.FromFile(strFileName));//保存图片
                    }
                    catch (Exception ex)
                    {
                        strErr = ex.Message;
                        WriteMsg(strErr, true);
                        return;
                    }
                }
            }

            //Nav_PageMoudle
            strFileName = strPath + "\\PageMoudle.xml";
            // Page-to-module links: RowIndex and ShowIndex are integers; the rest is quoted text.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtPageMoudle = ds.Tables[0];
            if (dtPageMoudle == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            foreach (DataRow ItemRow in dtPageMoudle.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // Replaces the link by SysID only; a link with another SysID for the same page and
                // module would remain next to it.
                strSQL = "Delete Nav_PageMoudle Where SysID = '" + SqlText(strSysID) + "' "
                + " Insert Into Nav_PageMoudle(SysID ,RowStatus ,RowUDTime "
                + " ,Page ,Moudle ,RowIndex ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "

                + " Values ( '"
                + SqlText(Convert.ToString(ItemRow["SysID"])) + "'  ,"
                + Convert.ToInt32(ItemRow["RowStatus"]) + " ,'"
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Page"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Moudle"])) + "'  ," 
                + Convert.ToInt32(ItemRow["RowIndex"]) +" ," 
                + Convert.ToInt32(ItemRow["ShowIndex"]) + " ,'"
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Remark"])) + "'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            //Nav_Moudle
            strFileName = strPath + "\\Moudle.xml";
            // Modules are imported after the links that reference them. Nothing checks that a
            // linked module exists before its link is inserted.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtMoudle = ds.Tables[0];
            if (dtMoudle == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            foreach (DataRow ItemRow in dtMoudle.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // Same delete-then-insert by SysID, followed by restoring the module image from
                // the Moudle subfolder.
                strSQL = "Delete Nav_Moudle Where SysID = '" + SqlText(strSysID) + "' "
                + " Insert Into Nav_Moudle(SysID ,RowStatus ,RowUDTime "
                + " ,MoudleName ,IsActive ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "

                + " Values ( '"
                + SqlText(Convert.ToString(ItemRow["SysID"])) + "'  ,"
                + Convert.ToInt32(ItemRow["RowStatus"]) + " ,'"
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["MoudleName"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["IsActive"])) + "'  ,"
                + Convert.ToInt32(ItemRow["ShowIndex"]) + " ,'"
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Remark"])) + "'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
                
                //导入图片
                strFileName = strPath + "\\Moudle\\" + strSysID + ".png";
                if (System.IO.File.Exists(strFileName))
                {
                    try
                    {
                        bllNavMoudle.SaveShowImage(Guid.Parse(strSysID), Image.FromFile(strFileName));//保存图片
                    }
                    catch (Exception ex)
                    {
                        strErr = ex.Message;
                        WriteMsg(strErr, true);
                        return;
                    }
                }
            }

            //Nav_MoudleWin
            strFileName = strPath + "\\MoudleWin.xml";
            // Module-to-window links follow the same pattern as the page-to-module links.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtMoudleWin = ds.Tables[0];
            if (dtMoudleWin == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            foreach (DataRow ItemRow in dtMoudleWin.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // IsDefault is inserted as quoted text, the same way as on the navigation row.
                strSQL = "Delete Nav_MoudleWin Where SysID = '" + SqlText(strSysID) + "' "
                + " Insert Into Nav_MoudleWin(SysID ,RowStatus ,RowUDTime "
                + " ,Moudle ,Win ,IsDefault ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "

                + " Values ( '"
                + SqlText(Convert.ToString(ItemRow["SysID"])) + "'  ,"
                + Convert.ToInt32(ItemRow["RowStatus"]) + " ,'"
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Moudle"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Win"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["IsDefault"])) + "'  ,"
                + Convert.ToInt32(ItemRow["ShowIndex"]) + " ,'"
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Remark"])) + "'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            //Nav_Win
            strFileName = strPath + "\\Win.xml";
            // Windows are the first level whose replacement is matched on a second column as well
            // as SysID.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtWin = ds.Tables[0];
            if (dtWin == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            foreach (DataRow ItemRow in dtWin.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // Deleting by WinNo as well as SysID means a window that already exists under a
                // different SysID but the same WinNo is replaced. After import each imported WinNo
                // has exactly the imported row.
                strSQL = "Delete Nav_Win Where SysID = '" + SqlText(strSysID) + "' "
                + " Delete Nav_Win Where WinNo = '" + SqlText(Convert.ToString(ItemRow["WinNo"])) + "' "
                + " Insert Into Nav_Win(SysID ,RowStatus ,RowUDTime "
                + " ,WinNo ,WinName ,IsActive "
                + " ,Ver10Active ,Ver20Active ,Ver31Active ,Ver32Active "
                + " ,WinDLL ,WinClass ,WinParam ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "

                + " Values ( '"
                + SqlText(Convert.ToString(ItemRow["SysID"])) + "'  ,"
                + Convert.ToInt32(ItemRow["RowStatus"]) + " ,'"
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["WinNo"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["WinName"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["IsActive"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Ver10Active"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Ver20Active"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Ver31Active"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Ver32Active"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["WinDLL"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["WinClass"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["WinParam"])) + "'  ,"
                + Convert.ToInt32(ItemRow["ShowIndex"]) + " ,'"
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Remark"])) + "'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            //Nav_Fun
            strFileName = strPath + "\\Fun.xml";
            // Functions are the last file; the completion message is shown only after all of their
            // rows are written.
            ds = new DataSet();
            ReadXmlFile(ds, strFileName);
            DataTable dtFun = ds.Tables[0];
            if (dtFun == null)
            {
                WriteMsg(strErr, true);
                return;
            }
            foreach (DataRow ItemRow in dtFun.Rows)
            {
                strSysID = Convert.ToString(ItemRow["SysID"]);
                // Like windows, a function is also removed by FunNo first, so an existing function
                // with the same number but another SysID gives way to the imported one.
                strSQL = "Delete Nav_Fun Where SysID = '" + SqlText(strSysID) + "' "
                + " Delete Nav_Fun Where FunNo = '" + SqlText(Convert.ToString(ItemRow["FunNo"])) + "' "
                + " Insert Into Nav_Fun(SysID ,RowStatus ,RowUDTime "
                + " ,Win ,FunNo ,FunName ,IsActive ,ShowIndex  "
                + " ,CreateBy ,CreateDay ,ModifyBy ,ModifyDay "
                + " ,Remark ) "

                + " Values ( '"
                + SqlText(Convert.ToString(ItemRow["SysID"])) + "'  ,"
                + Convert.ToInt32(ItemRow["RowStatus"]) + " ,'"
                + Convert.ToDateTime(ItemRow["RowUDTime"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Win"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["FunNo"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["FunName"])) + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["IsActive"])) + "'  ,"
                + Convert.ToInt32(ItemRow["ShowIndex"]) + " ,'"
                + SqlText(Convert.ToString(ItemRow["CreateBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["CreateDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["ModifyBy"])) + "'  ,'"
                + Convert.ToDateTime(ItemRow["ModifyDay"]).ToString("yyyy-MM-dd HH:mm:ss") + "'  ,'"
                + SqlText(Convert.ToString(ItemRow["Remark"])) + "'  ) ";
                try
                {
                    bllDB.ExecCmdBySQL(strSQL);
                }
                catch (Exception ex)
                {
                    strErr = ex.Message;
                    WriteMsg(strErr, true);
                    return;
                }
            }

            // Reached only when every file was read and every statement and image save succeeded.
            strErr = "导入完毕!";
            WriteMsg(strErr, false);
        }

        /// <summary>
        /// 浏览导航
        /// </summary>
        private void BrowNavigate()
        {
            // All navigations are loaded and handed to the dialog, which returns the chosen one in
            // _model.
            BLLNavNavigate bllNavNavigate = BLLNavNavigate.GetInstance();
            List<NavNavigateInfo> listModel = bllNavNavigate.GetModelAll();

            HTFrmBrowNavNavigate frm = new HTFrmBrowNavNavigate();          
            frm._listModel = listModel;
            // On any result other than OK the box keeps its previous selection.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                htTextBoxNavigate.Text = frm._model.NavigateName;
                // Text and Tag are set together. ExportData uses the Tag as the query key and the
                // Text in the folder name.
                htTextBoxNavigate.Tag = frm._model.SysID.ToString();
            }
        }

        /// <summary>
        /// 浏览路径
        /// </summary>
        private void BrowExportPath()
        {
            // Cancelling leaves the export path unchanged. The dialog is disposed either way.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                htTextBoxExportPath.Text = fd.SelectedPath;
            }
            fd.Dispose();
        }

        /// <summary>
        /// 浏览路径
        /// </summary>
        private void BrowImportPath()
        {
            // Same as the export browse, but it fills the import box that ImportData reads.
            FolderBrowserDialog fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                htTextBoxImportPath.Text = fd.SelectedPath;
            }
            fd.Dispose();
        }
        #endregion

        #region 事件

        /// <summary>
        /// 导入数据
        /// </summary>
        void htButtonNormalImport_Click(object sender, EventArgs e)
        {
            // The import runs on the UI thread, so the form does not respond until it returns.
            ImportData();
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        void htButtonNormalExport_Click(object sender, EventArgs e)
        {
            // The export also runs synchronously on the UI thread.
            ExportData();
        }

        /// <summary>
        /// 浏览
        /// </summary>
        void htButtonNormalBrowImportPath_Click(object sender, EventArgs e)
        {
            // Only the text box is updated; the folder is not checked until Import is clicked.
            BrowImportPath();
        }

        /// <summary>
        /// 浏览路径
        /// </summary>
        void htButtonNormalBrowExportPath_Click(object sender, EventArgs e)
        {
            BrowExportPath();
        }

        /// <summary>
        /// 浏览导航
        /// </summary>
        void htButtonNormalBrowNavigate_Click(object sender, EventArgs e)
        {
            // This is the only place the navigation box's Text and Tag are set, so export cannot
            // run until the dialog has been confirmed at least once.
            BrowNavigate();
        }
        #endregion
    }
}
