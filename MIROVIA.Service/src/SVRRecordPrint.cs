/*
 * Service entry points for previewing and printing records, each handing the drawing or printing
 * to a new HTPrintRecord, plus a count of how many times a bill has been printed. PrintRecord
 * prints first and then calls AddPrintNum, which increments the bill master's RecordPrintNum only
 * for the five bill-related print numbers it checks. GetExpression supplies the placeholder tokens
 * that templates can use for the time, the page number and a reprint mark.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Service
{
    /// <summary>
    /// Service - 单据打印
    /// </summary>
    public class SVRRecordPrint
    {
        #region 成员 多线程安全单例模式
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <returns></returns>
        private SVRRecordPrint() { }
        /// <summary>
        /// 获取该对象的单实例，静态方法
        /// </summary>
        /// <returns></returns>
        public static SVRRecordPrint GetInstance()
        {
            // Double-checked locking keeps one shared instance even under concurrent first calls.
            if (_SVRObject == null)
            {
                lock (_objLock)
                {
                    if (_SVRObject == null)
                    {
                        _SVRObject = new SVRRecordPrint();
                    }
                }
            }
            return _SVRObject;
        }
        /// <summary>
        /// 静态私有成员
        /// </summary>
        private static SVRRecordPrint _SVRObject = null;
        /// <summary>
        /// 静态私有成员，锁标记
        /// </summary>
        private static object _objLock = new object();
        #endregion

        #region helper
        /// <summary>
        /// 获取表达式
        /// </summary>
        /// <returns>EntryList</returns>
        public List<DictionaryEntry> GetExpression()
        {
            // Each entry pairs a display name with the token placed in a template; the list starts
            // with an empty pair ahead of the tokens @CurrTime@, @CurrPage@ and @RePrint@. A new
            // list is built on every call, so callers may change it freely.
            return new List<DictionaryEntry>(){
               new DictionaryEntry("" , ""),
               new DictionaryEntry("当前时间" , "@CurrTime@"),
               new DictionaryEntry("当前页码" , "@CurrPage@"),
               new DictionaryEntry("补打标识" , "@RePrint@")
            };
        }
        #endregion

        #region 预览记录
        /// <summary>
        /// 预览某条单据记录
        /// </summary>
        /// <param name="g">打印图形</param>
        /// <param name="modelTemplate">模本模型</param>
        /// <param name="strRecordNo">记录号</param>
        public void PreviewRecord(Graphics g, RPTemplateInfo modelTemplate, string strRecordNo)
        {
            // A fresh HTPrintRecord is created for every call; this service holds no print object
            // of its own.
            HTPrintRecord htPrintRecord = new HTPrintRecord();

            htPrintRecord.PreviewRecord(g, modelTemplate, strRecordNo);
        }
        /// <summary>
        /// 预览交接班
        /// </summary>
        /// <param name="g">打印图形</param>
        /// <param name="dtStartTime">开始时间</param>
        /// <param name="dtEndTime">结束时间</param>
        public void PreviewRecord_HandOver(Graphics g, DateTime dtStartTime, DateTime dtEndTime)
        {
            HTPrintRecord htPrintRecord = new HTPrintRecord();

            // This overload works from a time range; the next one takes an existing
            // BSHandOverInfo.
            htPrintRecord.PreviewRecord_HandOver(g, dtStartTime, dtEndTime);
        }
        /// <summary>
        /// 预览交接班
        /// </summary>
        /// <param name="g">打印对象</param>
        /// <param name="model">交接班模型</param>
        public void PreviewRecord_HandOver(Graphics g, BSHandOverInfo model)
        {
            HTPrintRecord htPrintRecord = new HTPrintRecord();

            htPrintRecord.PreviewRecord_HandOver(g, model);
        }
        #endregion

        #region 打印记录
        /// <summary>
        /// 打印某条单据记录
        /// </summary>
        /// <param name="strPrintRecordNo">打印单号</param>
        /// <param name="strRecordNo">记录号</param>
        public void PrintRecord(string strPrintRecordNo, string strRecordNo, bool bRePrint = false)
        {
            // The count update sits after the print call in the same try, so it runs only when
            // printing returns without throwing; an exception from either step is caught here and
            // not passed to the caller.
            try
            {
                HTPrintRecord htPrintRecord = new HTPrintRecord();
                // bRePrint is passed through to the printer; the count below is raised for
                // reprints too.
                htPrintRecord.PrintRecord(strPrintRecordNo, strRecordNo, bRePrint);

                //打印记录次数加1
                this.AddPrintNum(strPrintRecordNo, strRecordNo);
            }
            catch (Exception ex)
            {
                string strInfo = ex.Message;
            }
        }
        /// <summary>
        /// 打印记录次数加1
        /// </summary>
        /// <param name="strPrintRecordNo">打印单号</param>
        /// <param name="strRecordNo">记录号</param>
        public void AddPrintNum(string strPrintRecordNo, string strRecordNo)
        {
            // Print numbers are compared as the decimal strings of HTRecordPrint values; DayBill,
            // Print002, Print001, DayBillDetail and DayBillNetPay count against the bill master,
            // and any other print number changes nothing.
            if (strPrintRecordNo == Convert.ToInt32(HTRecordPrint.DayBill).ToString()
                || strPrintRecordNo == Convert.ToInt32(HTRecordPrint.Print002).ToString()
                || strPrintRecordNo == Convert.ToInt32(HTRecordPrint.Print001).ToString()
                || strPrintRecordNo == Convert.ToInt32(HTRecordPrint.DayBillDetail).ToString()
                || strPrintRecordNo == Convert.ToInt32(HTRecordPrint.DayBillNetPay).ToString())
            {
                this.AddPrintNum_BillMaster(strRecordNo);
            }
        }
        /// <summary>
        /// 单据主单打印次数加1
        /// </summary>
        /// <param name="strRecordNo">单号</param>
        private void AddPrintNum_BillMaster(string strRecordNo)
        {
            BLLBSBillMaster billMaster = BLLBSBillMaster.GetInstance();

            // The bill is loaded by its record number, its count goes up by one (a bill saved with
            // count 1 shows 2 after its first print here), and it is written back stamped with the
            // current operator and time.
            BSBillMasterInfo model = billMaster.GetModel(strRecordNo);
            model.RecordPrintNum ++;

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            billMaster.Update(model);
        }

        /// <summary>
        /// 打印某条单据记录
        /// </summary>
        /// <param name="g">打印对象</param>
        /// <param name="strComputer">计算机</param>
        /// <param name="strPrintRecordNo">打印单号</param>
        /// <param name="strRecordNo">记录号</param>
        public void PrintRecord(Graphics g, string strComputer, string strPrintRecordNo, string strRecordNo)
        {
        }

        /// <summary>
        /// 打印正常的
        /// </summary>
        /// <param name="g">打印对象</param>
        /// <param name="strTemplate">模本</param>
        /// <param name="strRecordNo">记录号</param>
        private void PrintRecord(Graphics g, string strTemplate, string strRecordNo)
        {

        }

        /// <summary>
        /// 取打印设计
        /// </summary>
        /// <param name="strTemplate">模本</param>
        private void GetPrintDesign(string strTemplate)
        {

        }


        /// <summary>
        /// 取数据
        /// </summary>
        /// <param name="strPrintRecordNo">打印模本号</param>
        /// <param name="strRecordNo">记录号</param>
        /// <returns></returns>
        private DataSet GetPrintData(string strPrintRecordNo, string strRecordNo)
        {
            // Only print number "101" has a data source; any other number returns null.
            if (strPrintRecordNo == "101")
            {
                return this.GetPrintData_101(strRecordNo);
            }

            return null;
        }

        /// <summary>
        /// 取打印-销售单-数据
        /// </summary>
        /// <param name="strRecordNo">记录号</param>
        /// <returns></returns>
        private DataSet GetPrintData_101(string strRecordNo)
        {
            return null;
        }
        #endregion
    }
}
