/*
 * Loads one bill by _BillRecordNo when the form opens, shows its number and sign, and lists that
 * bill's lease records in the grid so the operator can mark them as returned or lost. Each of the
 * four buttons calls either BackGoods(bool) for the selected row or BackGoodsAll(bool) for every
 * row still in Lease status. Both paths end in BackGoods(model, bLose), which updates the record
 * and saves it through _SVRGoods. FillLeaseGoods then rebinds the grid to _listLeaseGoods, whose
 * objects were changed in place. _BillRecordNo must be set before Load, because OpenWin reads it
 * only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmSLGoodsBackInBill : HTBaseWinShow01
    {
        #region HTFrm 代码生成器自动生成
        public HTFrmSLGoodsBackInBill()
        {
            // The handlers below are attached after InitializeComponent, because the buttons do
            // not exist until it has created them.
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalBackAll.Click += new EventHandler(htButtonNormalBackAll_Click);
            this.htButtonNormalBack.Click += new EventHandler(htButtonNormalBack_Click);
            this.htButtonNormalLose.Click += new EventHandler(htButtonNormalLose_Click);
            this.htButtonNormalLoseAll.Click += new EventHandler(htButtonNormalLoseAll_Click); 
        }
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // InitWin hides the save button before OpenWin loads any data.
            InitWin();
            OpenWin();
        }
        #endregion

        #region 全局变量
        /// <summary>
        /// The caller assigns this before showing the form. OpenWin passes it to GetModel, and its
        /// value decides which bill and which lease records the form works on.
        /// </summary>
        public string _BillRecordNo = "";                               //主单据号

        BLLBSBillMaster _BLLBillMaster = BLLBSBillMaster.GetInstance();
        /// <summary>
        /// This stays null if the lookup fails. OpenWin then stops early.
        /// </summary>
        BSBillMasterInfo _modelBillMaster = null;

        /// <summary>
        /// Starts empty, so BackGoodsAll does nothing if OpenWin never loaded records. Once loaded,
        /// the grid is bound to these same objects, so status changes made by BackGoods appear
        /// after the next FillLeaseGoods.
        /// </summary>
        List<SLLeaseGoodsInfo> _listLeaseGoods = new List<SLLeaseGoodsInfo>();        //历史记录
        SVRGoods _SVRGoods = SVRGoods.GetInstance();
        BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();
        BLLSLLeaseGoods _BLLLeaseGoods = BLLSLLeaseGoods.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        #endregion

        #region 初始化视图层窗口
        private void InitWin()
        {
            HideSaveButton();
        }
        private void OpenWin()
        {
            string strMsg = "进入窗口 ★商品归还";
            // The open event is logged before the bill lookup, so it is recorded even when the
            // bill is missing.
            _BLLLog.Add(strMsg, HTLogType.WinOpen, "");

            //账单
            _modelBillMaster = _BLLBillMaster.GetModel(_BillRecordNo);
            if (_modelBillMaster == null)
            {
                // Returning here leaves the labels at their designer text and the grid's
                // DataSource null, so BackGoods(bool) returns without doing anything.
                WriteMsg("账单有误！", true);
                return;
            }
            this.htLabelRecordNo.Text = _modelBillMaster.RecordNo;
            this.htLabelRecordSign.Text = _modelBillMaster.RecordSign;

            //历史记录
            _listLeaseGoods = _BLLLeaseGoods.GetModelListByBillRecordNo(_modelBillMaster.RecordNo);
            // The grid is filled only after the list has been reloaded for the bill's own
            // RecordNo.
            FillLeaseGoods();
        }
        #endregion

        #region 显示历史记录
        /// <summary>
        /// 检索，显示结果列表共通
        /// </summary>
        private void FillLeaseGoods()
        {
            // Paired with EndInit at the end of this method. All binding and column setup happen
            // between the two calls.
            this.htDataGridView1.BeginInit();
            List<SLLeaseGoodsInfo> models = new List<SLLeaseGoodsInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(models);
            // Each call wraps the current list in a new BindingCollection, so records changed in
            // place by BackGoods appear. The grid is bound to an empty collection just before
            // this.
            this.htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(_listLeaseGoods);
            // This is set only after the first binding, so that first binding builds the columns
            // from SLLeaseGoodsInfo properties. Later refreshes reuse those columns, and every
            // lookup by name below depends on them.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;                                                    //允许添加行
            this.htDataGridView1.AllowUserToDeleteRows = false;                                                 //允许删除行
            this.htDataGridView1.AllowUserToOrderColumns = true;                                                //允许排序
            this.htDataGridView1.AllowUserToResizeColumns = true;                                               //允许拖动改变列宽
            this.htDataGridView1.AllowUserToResizeRows = false;                                                 //不允许拖动改变行高
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;                    //禁止列宽自动调整
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//禁止自动调整列头行高
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing; //禁止自动调整标题列宽
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;                       //整行选中
            this.htDataGridView1.MultiSelect = false;                                                           //单选
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //先隐藏所有列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // Runs only while SysID is still visible, which is on the first fill. The loop
                // hides every column, including SysID, so later refreshes skip it.
                foreach (DataGridViewColumn clmn in this.htDataGridView1.Columns)
                {
                    clmn.Visible = false;
                }
            }

            //然后添加需要显示的列，设置为可见
            DataGridViewColumn clmnBillStatus = this.htDataGridView1.Columns["BillStatusName"];
            clmnBillStatus.HeaderText = "状态";
            clmnBillStatus.Width = 80;
            clmnBillStatus.ReadOnly = true;
            clmnBillStatus.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clmnBillStatus.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn clmnGoodsType = this.htDataGridView1.Columns["GoodsTypeName"];
            clmnGoodsType.HeaderText = "类型";
            clmnGoodsType.Width = 120;
            clmnGoodsType.ReadOnly = true;
            clmnGoodsType.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clmnGoodsType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn clmnGoodsName = this.htDataGridView1.Columns["GoodsNoName"];
            clmnGoodsName.HeaderText = "商品名称";
            clmnGoodsName.Width = 200;
            clmnGoodsName.ReadOnly = true;
            clmnGoodsName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clmnGoodsName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn clmnGoodsUnitName = this.htDataGridView1.Columns["GoodsUnitName"];
            clmnGoodsUnitName.HeaderText = "单位";
            clmnGoodsUnitName.Width = 70;
            clmnGoodsUnitName.ReadOnly = true;
            clmnGoodsUnitName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clmnGoodsUnitName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn clmnSellNum = this.htDataGridView1.Columns["LeaseNum"];
            clmnSellNum.HeaderText = "数量";
            clmnSellNum.Width = 60;
            clmnSellNum.ReadOnly = true;
            // Two decimals are always shown; for example, 2 displays as 2.00.
            clmnSellNum.DefaultCellStyle.Format = "0.00";
            clmnSellNum.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            clmnSellNum.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn clmnStartTime = this.htDataGridView1.Columns["StartTime"];
            clmnStartTime.HeaderText = "出租时间";
            clmnStartTime.Width = 150;
            clmnStartTime.ReadOnly = true;
            // Shows the full date and time to the second, e.g. 2000-01-02 13:05:09.
            clmnStartTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            clmnStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clmnStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn clmnEndTime = this.htDataGridView1.Columns["EndTime"];
            clmnEndTime.HeaderText = "归还时间";
            clmnEndTime.Width = 150;
            clmnEndTime.ReadOnly = true;
            clmnEndTime.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            clmnEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            clmnEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewColumn clmnBillValue = this.htDataGridView1.Columns["BillValue"];
            clmnBillValue.HeaderText = "金额";
            clmnBillValue.Width = 100;
            clmnBillValue.ReadOnly = true;
            clmnBillValue.DefaultCellStyle.Format = "0.00";
            clmnBillValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            clmnBillValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn clmnCreateBy = this.htDataGridView1.Columns["CreateBy"];
            clmnCreateBy.HeaderText = "创建人";
            clmnCreateBy.Width = 140;
            clmnCreateBy.ReadOnly = true;
            clmnCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clmnCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewColumn clmnRemark = this.htDataGridView1.Columns["Remark"];
            clmnRemark.HeaderText = "备注";
            clmnRemark.Width = 300;
            clmnRemark.ReadOnly = true;
            clmnRemark.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            clmnRemark.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            List<string> clmnNames = new List<string>();
            clmnNames.Add("BillStatusName");
            clmnNames.Add("GoodsTypeName");
            clmnNames.Add("GoodsNoName");
            clmnNames.Add("GoodsUnitName");
            clmnNames.Add("LeaseNum");
            clmnNames.Add("BillValue");
            clmnNames.Add("StartTime");
            clmnNames.Add("EndTime");
            clmnNames.Add("CreateBy");
            clmnNames.Add("Remark");

            // Display indexes follow the list order, not the order the columns were configured
            // above. BillValue therefore gets index 5 and appears before StartTime (6) and EndTime
            // (7).
            int i = 0;
            foreach (string clmn in clmnNames)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, clmn, i++);
            }

            this.htDataGridView1.EndInit();
        }
        #endregion

        #region 商品归还

        /// <summary>
        /// 单个归还
        /// </summary>
        /// <param name="bLose"></param>
        private void BackGoods(bool bLose)
        {
            // Clears any earlier message so that only the result of this action is shown.
            WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            // The currency manager for the bound collection tracks the selected row. With
            // full-row, single selection, Current is the model of that one row.
            BindingManagerBase aBindingManager = this.BindingContext[this.htDataGridView1.DataSource];
            if (aBindingManager.Count == 0)
            {
                return;
            }
            string strMsg = "";
            SLLeaseGoodsInfo model = (SLLeaseGoodsInfo)aBindingManager.Current;
            // Only records still in Lease status can be processed. A record already returned or
            // lost is left unchanged, and a message is shown.
            if (model.BillStatus != Convert.ToInt32(HTGoodsLeaseBillStatus.Lease))
            {
                strMsg = "商品已处理！";
                WriteMsg(strMsg, true);
                return;
            }
            BackGoods(model, bLose);

            // The grid is rebuilt even if saving failed, so it shows the values now in the model.
            FillLeaseGoods();
        }
        /// <summary>
        /// Walks _listLeaseGoods itself rather than the grid, so row sorting and selection have no
        /// effect. Records that are not in Lease status are skipped. A save failure shows its
        /// message, and the loop still goes on to the next record.
        /// </summary>
        private void BackGoodsAll(bool bLose)
        {
            foreach (SLLeaseGoodsInfo model in _listLeaseGoods)
            {
                if (model.BillStatus == Convert.ToInt32(HTGoodsLeaseBillStatus.Lease))
                {
                    BackGoods(model, bLose);
                }
            }

            // One refresh after the whole loop, rather than one per record.
            FillLeaseGoods();
        }
        /// <summary>
        /// Sets the status first, then stamps EndTime, then computes the charge from StartTime to
        /// that new EndTime. The DateTime casts require both times to have a value. All fields are
        /// changed on the object in memory before it is saved.
        /// </summary>
        private void BackGoods(SLLeaseGoodsInfo model, bool bLose = false)
        {
            string strMsg = "";
            if (bLose)
            {
                // bLose selects Lose. Otherwise the record becomes Back. Both paths get the same
                // end time and price calculation.
                model.BillStatus = Convert.ToInt32(HTGoodsLeaseBillStatus.Lose);
            }
            else
            {
                model.BillStatus = Convert.ToInt32(HTGoodsLeaseBillStatus.Back);
            }
            // This DateTime.Now call is separate from the one for ModifyDay, so the two times can
            // differ slightly.
            model.EndTime = DateTime.Now;

            decimal valGoods = _SVRGoods.CalcGoodsLeasePrice(model.Goods, (DateTime)model.StartTime, (DateTime)model.EndTime);
            // Replaces any earlier BillValue with the charge for the period that just ended.
            model.BillValue = valGoods;

            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            try
            {
                // If this throws, the message is shown, but the model keeps the status, time and
                // value set above.
                _SVRGoods.BackGoods(model);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
            }
        }
        #endregion

        #region 按钮
        private void htButtonNormalLoseAll_Click(object sender, EventArgs e)
        {
            // Marks every record still in Lease status as lost.
            BackGoodsAll(true);
        }
        private void htButtonNormalLose_Click(object sender, EventArgs e)
        {
            // Marks only the selected record as lost.
            BackGoods(true);
        }
        private void htButtonNormalBack_Click(object sender, EventArgs e)
        {
            // Marks only the selected record as returned.
            BackGoods(false);
        }
        private void htButtonNormalBackAll_Click(object sender, EventArgs e)
        {
            // Marks every record still in Lease status as returned.
            BackGoodsAll(false);
        }
        #endregion
    }
}
