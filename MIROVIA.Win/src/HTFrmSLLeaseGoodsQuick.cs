/*
 * Runs a quick lease order screen for the current shop. QueryData loads the leasable goods, drops
 * goods whose tracked stock is zero or less, and keeps only the goods types that still have goods;
 * FillGoodsType and ChgGoodsType then turn these into type and goods buttons. Clicking a goods
 * button, or scanning a barcode, makes a new SLLeaseGoodsInfo in _listLeaseGoods, rebinds the grid
 * and adds the goods' deposit to the deposit field. Pay shows the payment dialog when the deposit
 * is positive, sends the order through QuickLeaseGoods, clears the order, prints and queries
 * again. The timer repeats the query only while no order is open.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;
using System.Linq;
using MIROVIA.BLL;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 商品快捷出租
    /// </summary>
    public partial class HTFrmSLLeaseGoodsQuick : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// Pending order lines. They stay in memory, marked as not committed, until Pay sends them.
        /// ClearBill, DelGoods and LeaseGoods change this list, and the grid shows it only after
        /// FillLeaseGoods rebinds.
        /// </summary>
        List<SLLeaseGoodsInfo> _listLeaseGoods = new List<SLLeaseGoodsInfo>();//出租单

        BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        BLLSLGoods _BLLGoods = BLLSLGoods.GetInstance();
        BLLSLShopGoods _BLLShopGoods = BLLSLShopGoods.GetInstance();
        SVRGoods _SVRGoods = SVRGoods.GetInstance();
        BLLSLLeaseGoods _BLLLeaseGoods = BLLSLLeaseGoods.GetInstance();
        BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();
        BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        /// <summary>
        /// Both lists are replaced only after a successful QueryData, already filtered. Scan, click
        /// and delete lookups all read _listGoods.
        /// </summary>
        List<SLGoodsTypeInfo> _listGoodsType;//商品类型
        List<SLGoodsInfo> _listGoods;//商品

        /// <summary>
        /// 刷新库存间隔时间（秒）
        /// </summary>
        int _nUpdateStorageTime = 30;
        
        /// <summary>
        /// 商品快捷出租
        /// </summary>
        public HTFrmSLLeaseGoodsQuick()
        {
            // Handlers are attached after InitializeComponent has created the controls. OpenWin
            // then starts the timer and runs the first query inside the constructor.
            InitializeComponent();
            htButtonPanelGoodsType.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoodsType_ItemClick);
            htButtonPanelGoods.ItemClick += new HTButtonGlassListItemClickedEventHandler(htButtonPanelGoods_ItemClick);
            htTextBoxScanCode.KeyDown += new KeyEventHandler(htTextBoxScanCode_KeyDown);
            htButtonNormalClearBill.Click += new EventHandler(htButtonNormalClearBill_Click);
            htButtonNormalDel.Click += new EventHandler(htButtonNormalDel_Click);
            htButtonNormalPay.Click += new EventHandler(htButtonNormalPay_Click);
            this.timer1.Tick += new EventHandler(timer1_Tick);
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        void InitWin()
        {
            htTextBoxScanCode.Text = "";
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        void OpenWin()
        {
            string strLog = "进入窗口 ★商品快捷出租";
            // Adds a log entry under the HTLogType.销售一点通 category each time the screen opens.
            _BLLLog.Add(strLog, HTLogType.销售一点通, "");

            //启动定时器刷新库存
            _nUpdateStorageTime = _BLLSellGoods.GetRefreshStorageTime();
            // Timer.Interval is in milliseconds, so the seconds value from GetRefreshStorageTime
            // is multiplied: 30 seconds gives 30000. The field's starting value of 30 is
            // overwritten before it is used here.
            this.timer1.Interval = _nUpdateStorageTime * 1000;
            this.timer1.Start();

            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        void QueryData()
        {
            // Clears the message line so an earlier error does not stay on screen after a later
            // query succeeds.
            base.WriteMsg("", false);

            string strErr = "";
            //1查询日租赁商品类型
            List<SLGoodsTypeInfo> listGoodsType = new List<SLGoodsTypeInfo>();
            //2查询日租赁商品
            List<SLGoodsInfo> listGoods = new List<SLGoodsInfo>();

            try
            {
                // Fills both lists through out parameters. If the call throws, the method shows
                // the message and returns before the fields are assigned, so the previous goods
                // and type lists stay in use.
                _SVRGoods.GetShopGoodsCanLease(new Guid(HTGlobalInfo.gsShopSysID), out listGoodsType, out listGoods);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                base.WriteMsg(strErr, true);
                return;
            }

            _listGoodsType = listGoodsType;

            // Goods without stock tracking (CanStore false) are always kept; tracked goods need
            // StorageValue above 0, so a good with stock 0 is dropped. A type then survives only
            // if some remaining good has GoodsType equal to its SysID.
            _listGoods = listGoods;
          
            //去除库存小于等于0的商品
            _listGoods = _listGoods.Where(a => !a.CanStore || a.StorageValue > 0).ToList();

            //按照商品分类去除货架没有的商品
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            FillGoodsType();//填充商品类型

        }

        /// <summary>
        /// 将商品类型填充到控件
        /// </summary>
        void FillGoodsType()
        {
            // Removes the existing type buttons so a timer refresh does not add duplicates.
            htButtonPanelGoodsType.ClearButton();//清空

            foreach (SLGoodsTypeInfo info in this._listGoodsType)
            {
                this.AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }

            // Guards SelectButton(0) so it is not called on an empty panel.
            if (_listGoodsType.Count > 0)
            {
                htButtonPanelGoodsType.SelectButton(0);//设置默认商品
            }
        }

        /// <summary>
        /// 商品类型变化
        /// </summary>
        void ChgGoodsType(string strGoodsTypeSysID)
        {
            // Removes the goods buttons of the previously selected type first.
            htButtonPanelGoods.ClearButton();

            // The id is compared as a string because the type buttons were created with
            // SysID.ToString() in FillGoodsType.
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();//按照商品类型过滤
            string strName = "";
            foreach (SLGoodsInfo info in listGoods)
            {
                // The button text is the goods number and name on separate lines, plus the stock
                // on a third line for tracked goods. For example, "A01\r\nBike\r\n5".
                strName = info.GoodsNo + "\r\n" + info.GoodsName;
                if (info.CanStore)
                {
                    strName += "\r\n" + info.StorageValue;
                }
                // The button id is the goods SysID as a string. htButtonPanelGoods_ItemClick hands
                // it back to LeaseGoods(string).
                AddGoods(info.SysID.ToString(), strName);
            }
        }

        /// <summary>
        /// 添加商品类型
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strActName"></param>
        void AddGoodsType(string strSysID, string strActName)
        {
            // The button id is the type SysID string that ChgGoodsType later matches against.
            htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }

        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strPayModeName"></param>
        void AddGoods(string strSysID, string strPayModeName)
        {
            htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }
        
        /// <summary>
        /// 填充出租商品
        /// </summary>
        void FillLeaseGoods()
        {
            // BeginInit and EndInit at the end enclose all grid setup.
            htDataGridView1.BeginInit();//开始初始化

            List<SLLeaseGoodsInfo> listLeaseGoods = new List<SLLeaseGoodsInfo>();
            //临时 声明非空的集合 绑定到表格 2013-9-17
            htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(listLeaseGoods);
            // Each call wraps _listLeaseGoods in a new BindingCollection. This is how items added
            // or removed elsewhere reach the grid.
            htDataGridView1.DataSource = new BindingCollection<SLLeaseGoodsInfo>(_listLeaseGoods);

            // Columns below are looked up by property name, so they must already exist from the
            // binding above.
            htDataGridView1.AutoGenerateColumns = false;

            //禁止添加行
            htDataGridView1.AllowUserToAddRows = false;
            //禁止删除行
            htDataGridView1.AllowUserToDeleteRows = false;
            //允许用户调整列顺序
            htDataGridView1.AllowUserToOrderColumns = true;
            //允许用户调整列大小
            htDataGridView1.AllowUserToResizeColumns = true;
            //禁止用户调整行大小
            htDataGridView1.AllowUserToResizeRows = false;
            //设置单元格的间隔
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            //自动换行
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //自动调整列宽                             
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //自动调整行高
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;//列头高度
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//整行选中
            htDataGridView1.MultiSelect = false;//禁止多选

            htDataGridView1.ColumnHeadersHeight = 28;

            //禁止显示全部的
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in htDataGridView1.Columns)
                    col.Visible = false;
            }
            
            //类别
            DataGridViewColumn col1 = htDataGridView1.Columns["GoodsTypeName"];
            col1.HeaderText = "类型";
            col1.Width = 120;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            DataGridViewColumn col2 = htDataGridView1.Columns["GoodsNoName"];
            col2.HeaderText = "商品名称";
            col2.Width = 200;
            col2.ReadOnly = true;
            col2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            DataGridViewColumn col3 = htDataGridView1.Columns["GoodsUnitName"];
            col3.HeaderText = "单位";
            col3.Width = 70;
            col3.ReadOnly = true;
            col3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn col4 = htDataGridView1.Columns["LeaseNum"];
            col4.HeaderText = "数量";
            col4.Width = 60;
            col4.ReadOnly = true;
            // Quantity is shown with two decimals, so 1 displays as 1.00.
            col4.DefaultCellStyle.Format = "0.00";
            col4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            DataGridViewColumn col5 = htDataGridView1.Columns["StartTime"];
            col5.HeaderText = "出租时间";
            col5.Width = 150;
            col5.ReadOnly = true;
            col5.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            col5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            
            DataGridViewColumn col6 = htDataGridView1.Columns["BillValue"];
            col6.HeaderText = "金额";
            col6.Width = 100;
            col6.ReadOnly = true;
            col6.DefaultCellStyle.Format = "0.00";
            col6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            
            DataGridViewColumn col7 = htDataGridView1.Columns["CreateBy"];
            col7.HeaderText = "创建人";
            col7.Width = 140;
            col7.ReadOnly = true;
            col7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn col8 = htDataGridView1.Columns["Remark"];
            col8.HeaderText = "备注";
            col8.Width = 300;
            col8.ReadOnly = true;
            col8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            

            //列的顺序索引
            List<string> listColumn = new List<string>();
            // The order of this list sets the left-to-right column order.
            listColumn.Add("GoodsTypeName");
            listColumn.Add("GoodsNoName");
            listColumn.Add("GoodsUnitName");
            listColumn.Add("LeaseNum");
            listColumn.Add("StartTime");
            listColumn.Add("BillValue");
            listColumn.Add("CreateBy");
            listColumn.Add("Remark");
            int index = 0;
            foreach (string strColName in listColumn)
            {
                // Indexes rise from 0, so GoodsTypeName receives display index 0 and Remark
                // receives 7.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, index++);
            }

            htDataGridView1.EndInit();//结束初始化
            

        }


        /// <summary>
        /// 扫描商品
        /// </summary>
        /// <param name="strScanCode"></param>
        void ScanGoods(string strScanCode)
        {
            //按条码过滤
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.ScanCode == strScanCode).ToList();
            // No match means an unknown barcode or a good removed by the stock filter. Nothing is
            // added in that case.
            if (listGoods.Count == 0)
            {
                string strErr = "条码不存在或无权售卖！";
                base.WriteMsg(strErr, true);
                return;
            }
            else if (listGoods.Count > 1)
            {
                // Two or more goods share the barcode. The scan is refused rather than picking one
                // of them.
                string strErr = "条码有重复，请检查！";
                base.WriteMsg(strErr, true);
                return;
            }

            LeaseGoods(listGoods[0]);
        }

        /// <summary>
        /// 租赁商品
        /// </summary>
        void LeaseGoods(string strGoodsSysID)
        {
            //按主键过滤
            List<SLGoodsInfo> listGoods = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();

            // Both ids are upper-cased, so a match does not depend on letter case. The id comes
            // from a button built from _listGoods.
            LeaseGoods(listGoods[0]);
        }

        /// <summary>
        /// 出租商品
        /// </summary>
        /// <param name="info"></param>
        void LeaseGoods(SLGoodsInfo info)
        {


            //设置新记录
            SLLeaseGoodsInfo infoSell = new SLLeaseGoodsInfo();
            //基础
            infoSell.SysID = Guid.NewGuid();
            // Each order line gets its own new SysID and starts in the 正常 row status.
            infoSell.RowStatus = Convert.ToInt32(HTRowStatus.正常);
            infoSell.RowUDTime = DateTime.Now;
            //机构、店铺
            infoSell.Part = new Guid(HTGlobalInfo.gsPartSysID);
            infoSell.Shop = new Guid(HTGlobalInfo.gsShopSysID);
            //信息
            infoSell.Goods = info.SysID;
            infoSell.GoodsNo = info.GoodsNo;
            infoSell.GoodsName = info.GoodsName;
            infoSell.GoodsType = info.GoodsType;
            infoSell.GoodsTypeName = info.GoodsTypeName;
            infoSell.GoodsUnitName = info.UnitName;
            infoSell.CanStore = info.CanStore;
            // The lease start is the moment the good is added, not the moment of payment.
            infoSell.StartTime = DateTime.Now;
            // The quantity starts at the good's UnitDefaultNum. The grid column is read-only, so
            // it cannot be changed here.
            infoSell.LeaseNum = info.UnitDefaultNum;
            // Stays false while the line exists only in this form's list.
            infoSell.IsCommit = false;//未提交
            //录入
            infoSell.Computer = HTGlobalInfo.gsComputer;
            infoSell.ComputerIP = HTGlobalInfo.gsComputerIP;
            infoSell.CreateBy = HTGlobalInfo.gsOprtNoName;
            infoSell.CreateDay = DateTime.Now;
            infoSell.ModifyBy = HTGlobalInfo.gsOprtNoName;
            infoSell.ModifyDay = DateTime.Now;
            infoSell.Remark = "";

            //添加到出租单
            _listLeaseGoods.Add(infoSell);

            // The rebind must come first. PointCurrLeaseGoods reads the new DataSource, and the
            // old collection wrapper would not hold infoSell.
            FillLeaseGoods();
            PointCurrLeaseGoods(infoSell);
            // Deposits add up per line: two goods with a LeaseDeposit of 50 each raise the field
            // by 100. The operator can still edit the value by hand.
            this.htNumericUpDownDeposit.Value += info.LeaseDeposit;
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        void DelGoods()
        {
            base.WriteMsg("", false);

            // The data source is null until FillLeaseGoods has run once.
            if (htDataGridView1.DataSource == null) { return; }//临时
            BindingManagerBase bindingManagerBase = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManagerBase.Count == 0) { return; }
            // The row to delete is the current position of the binding manager, which the full-row
            // single selection sets.
            SLLeaseGoodsInfo info = (SLLeaseGoodsInfo)bindingManagerBase.Current;

            //临时删除 明细不删 直接从单据集合删 2013-9-17
            _listLeaseGoods.Remove(info);

            //扣除该商品押金
            SLGoodsInfo infoGoods = _listGoods.FirstOrDefault(a => a.SysID == info.Goods);
            // The deposit is reduced only if the good is still present in _listGoods.
            if (infoGoods != null)
            {
                // Clamped at the field's Minimum. With a deposit of 30, a Minimum of 0 and a
                // LeaseDeposit of 50, the result is 0 instead of -20.
                this.htNumericUpDownDeposit.Value = Math.Max(this.htNumericUpDownDeposit.Minimum, this.htNumericUpDownDeposit.Value - infoGoods.LeaseDeposit);
            }

            //重新绑定
            FillLeaseGoods();

        }

        /// <summary>
        /// 撤单
        /// </summary>
        void ClearBill()
        {
            // Drops every pending line without sending anything. Pay also calls this after a
            // successful save.
            _listLeaseGoods.Clear();

            FillLeaseGoods();

            //清零
            this.htNumericUpDownDeposit.Value = 0;
            // The remark box is cleared here, but its text is never copied into the order lines.
            this.htTextBoxRemark.Text = "";
        }

        /// <summary>
        /// 付款
        /// </summary>
        void Pay()
        {
            string strErr = "";
            // Read before the dialog and before ClearBill, because ClearBill resets the field to 0
            // and the success message needs the amount.
            decimal cdYajin = htNumericUpDownDeposit.Value;

            //判断出租
            if (_listLeaseGoods.Count == 0)
            {
                strErr = "没有租赁，不需付款！";
                // Shown as a normal message, not as an error.
                base.WriteMsg(strErr, false);
                return;
            }

            //结算
            SavePayInfo infoSave = new SavePayInfo();

            // Only a positive deposit opens the payment dialog. With a zero deposit, infoSave is
            // sent with its default values. Cancelling the dialog returns and keeps the order.
            if (cdYajin > 0)
            {
                //付款窗体
                HTFrmPay frmPay = new HTFrmPay();
                frmPay.HTCostValue = cdYajin;
                if (frmPay.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Amounts come from the dialog. The run, service and low-position values are
                // always sent as 0.
                infoSave.ListPay = frmPay.HTListPay;
                infoSave.RealValue = frmPay.HTRealValue;
                infoSave.CostValue = frmPay.HTCostValue;
                infoSave.RunValue = 0;
                infoSave.DiscountValue = frmPay.HTDiscountValue;
                infoSave.PresentValue = frmPay.HTPresentValue;
                infoSave.ServiceValue = 0;
                infoSave.LowPosValue = 0;
                infoSave.ZeroValue = frmPay.HTZeroValue;
                infoSave.PayCash = frmPay.HTPayCash;
                infoSave.PayCharge = frmPay.HTPayCharge;
            }

            //保存订单
            string strBill = "";
            try
            {

                // Sends the lines and the payment together. The returned string identifies the
                // bill for printing.
                strBill = _SVRGoods.QuickLeaseGoods(_listLeaseGoods, infoSave);

            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                // On failure the order and deposit are kept, so the operator can pay again.
                base.WriteMsg(strErr, true);
                return;
            }
            // Happens only after a successful save and before the message, which uses the amount
            // captured earlier.
            this.ClearBill();//清空

            //提示
            strErr = "付款成功，付款金额:" + cdYajin.ToString("0.00");
            base.WriteMsg(strErr, false);
            //打印
            _SVRRecordPrint.PrintRecord(((int)HTRecordPrint.SellGoods).ToString(), strBill, false);

            // The query runs again so the goods buttons show stock after the lease. The printout
            // above uses the SellGoods record type with the returned bill string.
            QueryData();

        }

        /// <summary>
        /// 定位当前出租商品
        /// </summary>
        void PointCurrLeaseGoods(SLLeaseGoodsInfo info)
        {
            // Valid only after FillLeaseGoods has set a BindingCollection. The position becomes
            // the item's index in that collection.
            BindingCollection<SLLeaseGoodsInfo> bindingCollection = (BindingCollection<SLLeaseGoodsInfo>)htDataGridView1.DataSource;
            this.BindingContext[htDataGridView1.DataSource].Position = bindingCollection.IndexOf(info);
        }

        /// <summary>
        /// 商品类型点击事件
        /// </summary>
        void htButtonPanelGoodsType_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            //所属商品大类状态改变
            this.ChgGoodsType(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// HTSysID is the goods SysID string set in ChgGoodsType.
        /// </summary>
        void htButtonPanelGoods_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            //出租商品
            this.LeaseGoods(e.ClickedItem.HTSysID);
        }

        /// <summary>
        /// 扫描条码窗体按键事件
        /// </summary>
        void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a scan. The text is trimmed and the box is cleared even when the
            // input is blank.
            if (e.KeyCode == Keys.Enter)
            {
                string strScanCode = htTextBoxScanCode.Text.Trim();
                htTextBoxScanCode.Clear();//清空输入框

                // Blank input is ignored, so pressing Enter on an empty box shows no error.
                if (strScanCode.Length > 0)
                {
                    this.ScanGoods(strScanCode);//扫描商品
                }
            }
        }

        void htButtonNormalDel_Click(object sender, EventArgs e)
        {
            this.DelGoods();
        }

        void htButtonNormalClearBill_Click(object sender, EventArgs e)
        {
            this.ClearBill();
        }

        void htButtonNormalPay_Click(object sender, EventArgs e)
        {
            this.Pay();
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            // Skipped while an order is open. QueryData would replace _listGoods and the buttons,
            // and DelGoods looks up deposits in _listGoods.
            if (_listLeaseGoods.Count == 0)
            {
                this.QueryData();//刷新库存
            }
        }
    }
}
