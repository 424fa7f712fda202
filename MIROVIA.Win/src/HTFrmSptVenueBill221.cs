/*
 * Shows a dialog that opens venue slots into a bill for one day, either as a new bill or added to
 * the existing bill numbered _BillRecordNo, and saves them through SVRVenue. The caller sets
 * _BillDay, _BillRecordNo and _listItem before the form loads. The Load handler then sets the
 * title, clears the inputs, binds _listItem to the grid and takes the contact from the first item
 * when it came from a booking. Saving may first collect a deposit through HTFrmPay, then turns
 * each item into one SptVenueBillInfo record and sends them all in one SaveOpenVenueInfo to
 * OpenVenue. Pressing Enter in either contact box looks up an employee to fill them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win 
{
    public partial class HTFrmSptVenueBill221 : HTBaseWinShow01
    {
        /// <summary>
        /// SaveData adds each item's minute offsets to this full value, so any time of day it
        /// carries also ends up in the saved start and end times; only the date part is shown on
        /// screen.
        /// </summary>
        public DateTime _BillDay = DateTime.Now;
        /// <summary>
        /// Empty means a new bill, titled 开场. Otherwise it is the number of an existing bill to add
        /// to: the title becomes 加场, the remark is prefilled with it, and it is passed on to
        /// OpenVenue.
        /// </summary>
        public string _BillRecordNo = "";
        /// <summary>
        /// The venue slots to bill. It must be set before the form loads, because InitWin reads
        /// Count and a null list would throw. HTStartTime and HTEndTime on each item are minutes
        /// after midnight.
        /// </summary>
        public List<HTVenueBillItem> _listItem;
        SVRVenue _SVRVenue = SVRVenue.GetInstance();
        /// <summary>
        /// Only wires handlers; all data work waits for Load, so fields the caller sets after
        /// construction still take effect.
        /// </summary>
        public HTFrmSptVenueBill221()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);                                       htDataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(htDataGridView1_CellFormatting);
            htTextBoxLinker.KeyDown += new KeyEventHandler(htTextBoxLinker_KeyDown);
            htTextBoxLinkInfo.KeyDown += new KeyEventHandler(htTextBoxLinkInfo_KeyDown);
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {
            if (_BillRecordNo == "")
            {
                SetFrmImageTitle("开场", null);
            }
            else
            {
                SetFrmImageTitle("加场", null);
            }

            // The deposit and remark are reset on every load; the remark is overwritten again
            // below when adding to an existing bill.
            htNumericUpDownBillDeposit.Value = 0;
            htTextBoxRemark.Text = "";
            htLabelBillDay.Text = _BillDay.ToString("yyyy-MM-dd");

            FillData();
            // Only the first item is checked. If it came from a booking (non-empty
            // HTBookRecordNo), its booker's name and contact replace the inputs; otherwise the
            // designer default text in htTextBoxLinker stays.
            if (_listItem.Count > 0)
            {
                HTVenueBillItem item = _listItem[0];

                if (item.HTBookRecordNo != "")
                {
                    htTextBoxLinker.Text = item.HTBookLinker;
                    htTextBoxLinkInfo.Text = item.HTBookLinkInfo;
                }
            }

            if (_BillRecordNo != "")
            {
                htTextBoxRemark.Text = "加场至账单 " + _BillRecordNo;
            }
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();

            // An empty collection is bound first, replacing any earlier data source, before
            // _listItem itself is bound.
            List<HTVenueBillItem> list = new List<HTVenueBillItem>(); ;
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(list);

            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(_listItem);

            // Columns already generated by the bindings above are kept. The lookups below find
            // them by property name, so renaming a property of HTVenueBillItem breaks those
            // lookups.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false; //禁用最后带*号的空行
            htDataGridView1.AllowUserToDeleteRows = false;//禁用Delete键删除行
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;
            //隐藏不显示的列
            if (htDataGridView1.Columns["HTVenueTypeSysID"].Visible)
            {
                // Runs only while the HTVenueTypeSysID column is visible and hides every bound
                // column. The four columns set up below then get their headers, widths and
                // alignment.
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            //设置列标题,列宽,是否只读,格式化
            DataGridViewColumn HTVenueTypeName = htDataGridView1.Columns["HTVenueTypeName"];
            HTVenueTypeName.HeaderText = "场地类型";
            HTVenueTypeName.Width = 120;
            HTVenueTypeName.ReadOnly = true;
            //设置列对齐方式
            HTVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            HTVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//内容对齐方式
            
            DataGridViewColumn HTVenueName = htDataGridView1.Columns["HTVenueName"];
            HTVenueName.HeaderText = "场馆名称";
            HTVenueName.Width = 100;
            HTVenueName.ReadOnly = true;
            //设置列对齐方式
            HTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            HTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;//内容对齐方式

            DataGridViewColumn HTStartTime = htDataGridView1.Columns["HTStartTime"];
            HTStartTime.HeaderText = "开始时间";
            HTStartTime.Width = 100;
            HTStartTime.ReadOnly = true;
            // The values here are minute counts, not DateTime, so the HH:mm text actually comes
            // from htDataGridView1_CellFormatting.
            HTStartTime.DefaultCellStyle.Format = "HH:mm";
            //设置列对齐方式
            HTStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            HTStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//内容对齐方式

            DataGridViewColumn HTEndTime = htDataGridView1.Columns["HTEndTime"];
            HTEndTime.HeaderText = "结束时间";
            HTEndTime.Width = 100;
            HTEndTime.ReadOnly = true;
            HTEndTime.DefaultCellStyle.Format = "HH:mm";
            //设置列对齐方式
            HTEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            HTEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//内容对齐方式


            // The list order becomes the display order: type, venue, start, end get indexes 0 to
            // 3.
            List<string> lstColName = new List<string>();
            lstColName.Add("HTVenueTypeName");
            lstColName.Add("HTVenueName");
            lstColName.Add("HTStartTime");
            lstColName.Add("HTEndTime");
            int index = 0;
            foreach (string strColName in lstColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, index++);
            }
            htDataGridView1.EndInit();
        }

        #region 数据内容保存
        /// <summary>
        /// 窗体保存方法
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strErr = "";
            // Clears any message left by an earlier failed save.
            WriteMsg("", false);

            SaveOpenVenueInfo modelOpenVenue = new SaveOpenVenueInfo();

            // A zero deposit skips payment entirely, so PayInfo is left as the model built it.
            if (htNumericUpDownBillDeposit.Value > 0)
            {
                modelOpenVenue.BillDeposit = htNumericUpDownBillDeposit.Value;

                //收款信息
                HTFrmPay payFrm = new HTFrmPay();
                payFrm.HTCostValue = htNumericUpDownBillDeposit.Value;
                // Cancelling the payment dialog aborts the save, and nothing is sent to OpenVenue.
                if (payFrm.ShowDialog() == DialogResult.OK)
                {
                    //收款信息赋值
                    modelOpenVenue.PayInfo.ListPay = payFrm.HTListPay;
                    modelOpenVenue.PayInfo.RealValue = payFrm.HTRealValue;
                    modelOpenVenue.PayInfo.CostValue = payFrm.HTCostValue;
                    // RunValue, ServiceValue and LowPosValue are fixed at zero; the other amounts
                    // come from what was entered in HTFrmPay.
                    modelOpenVenue.PayInfo.RunValue = 0;
                    modelOpenVenue.PayInfo.DiscountValue = payFrm.HTDiscountValue;
                    modelOpenVenue.PayInfo.PresentValue = payFrm.HTPresentValue;
                    modelOpenVenue.PayInfo.ServiceValue = 0;
                    modelOpenVenue.PayInfo.LowPosValue = 0;
                    modelOpenVenue.PayInfo.ZeroValue = payFrm.HTZeroValue;
                    modelOpenVenue.PayInfo.PayCash = payFrm.HTPayCash;
                    modelOpenVenue.PayInfo.PayCharge = payFrm.HTPayCharge;
                }
                else
                {
                    return false;
                }
            }

            List<SptVenueBillInfo> listBill = new List<SptVenueBillInfo>();
            SptVenueBillInfo model = null;
            // Each item becomes one record with its own new SysID, and all records share this
            // moment's timestamps and the operator from HTGlobalInfo.
            foreach (HTVenueBillItem item in _listItem)
            {
                model = new SptVenueBillInfo();
                model.SysID = Guid.NewGuid();
                model.RowUDTime = DateTime.Now;
                model.RowStatus = Convert.ToInt32(HTRowStatus.正常);

                // HTVenueSysID and HTVenueTypeSysID must be GUID strings. Guid.Parse runs outside
                // the try below, so a bad value throws out of SaveData instead of returning false.
                model.Venue = Guid.Parse(item.HTVenueSysID);
                model.VenueName = item.HTVenueName;
                model.VenueType = Guid.Parse(item.HTVenueTypeSysID);
                model.VenueTypeName = item.HTVenueTypeName;
                // Example: HTStartTime 570 with _BillDay at midnight gives 09:30 that day; an
                // HTEndTime of 690 gives 11:30.
                model.StartTime = _BillDay.AddMinutes(item.HTStartTime);
                model.EndTime = _BillDay.AddMinutes(item.HTEndTime);
                model.BookRecordNo = item.HTBookRecordNo;
                model.IsPay = false;
                // The contact fields and the remark are copied to every record, whatever booking
                // each item came from.
                model.Linker = htTextBoxLinker.Text;
                model.LinkInfo = htTextBoxLinkInfo.Text;
                model.BookIsDiscount = item.HTBookIsDiscount;
                model.BookDiscount = item.HTBookDiscount;
                model.BookMoney = item.HTBookMoney;

                // The global part and shop IDs must also be GUID strings, or Guid.Parse throws
                // here.
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                model.Shop = Guid.Parse(HTGlobalInfo.gsShopSysID);
                model.Computer = HTGlobalInfo.gsComputer;
                model.ComputerIP = HTGlobalInfo.gsComputerIP;
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;
                model.ModifyBy = HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;
                model.Remark = htTextBoxRemark.Text;

                listBill.Add(model);
            }

            modelOpenVenue.ListVenueBill = listBill;
            modelOpenVenue.Remark = htTextBoxRemark.Text;
            modelOpenVenue.BillRecordNo = _BillRecordNo;
            // OpenVenue receives every record in one call. Any exception it throws is shown
            // through WriteMsg and turns into a false result, leaving the form open.
            try
            {
                _SVRVenue.OpenVenue(modelOpenVenue);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, false);
                return false;
            }

            return true;
        }
        /// <summary>
        /// A phone match fills only the contact name; with no match, both boxes stay as typed.
        /// </summary>
        private void FindEmpByPhone(string strEmpPhone)
        {
            HREmpInfo model = BLLHREmp.GetInstance().GetModelByEmpLinkInfo(strEmpPhone);
            if (model != null)
            {
                htTextBoxLinker.Text = model.EmpNoName;
            }
        }

        /// <summary>
        /// An employee-number match fills both the name and the contact info; with no match,
        /// nothing changes.
        /// </summary>
        private void FindEmpByEmpNo(string strEmpNo)
        {
            HREmpInfo model = BLLHREmp.GetInstance().GetModelByEmpInfo(strEmpNo);
            if (model != null)
            {
                htTextBoxLinker.Text = model.EmpNoName;
                htTextBoxLinkInfo.Text = model.LinkInfo;
            }
        }

        #endregion

  
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            //数据加载
            InitWin();
        }

        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after a successful save; on failure it stays open
            // with the message shown.
            if (SaveData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
      

        /// <summary>
        /// 单元格格式化事件：时间列（分钟数）用DateTime格式化显示出来（时分），以方便操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception, such as a DataSource that is not a BindingCollection, is swallowed,
            // and the cell keeps its raw minute value.
            try
            {
                // The column is matched on its bound property name without regard to case, and the
                // row's item is read straight from the bound collection by row index.
                string strDataPropertyName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                HTVenueBillItem item = ((BindingCollection<HTVenueBillItem>)htDataGridView1.DataSource)[e.RowIndex];

                if (strDataPropertyName == "HTStartTime".ToUpper())
                {
                    // Only the time part of the result is used. Example: 1110 minutes becomes
                    // 18:30.
                    e.Value = DateTime.Now.Date.AddMinutes(item.HTStartTime).ToString("HH:mm");
                }
                else if (strDataPropertyName == "HTEndTime".ToUpper())
                {
                    e.Value = DateTime.Now.Date.AddMinutes(item.HTEndTime).ToString("HH:mm");
                }
            }
            catch { }
        }

        void htTextBoxLinker_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter is ignored, so the lookup runs only on Enter.
            if (e.KeyCode != Keys.Return) return;

            string strEmpInfo = htTextBoxLinker.Text.Trim();

            // The text typed into the contact-name box is treated as an employee number.
            FindEmpByEmpNo(strEmpInfo);

        }

        void htTextBoxLinkInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            string strEmpInfo = htTextBoxLinkInfo.Text.Trim();

            // The text typed into the contact-info box is treated as a phone number.
            FindEmpByPhone(strEmpInfo);

        }
    }
}
