/*
 * Builds a stock-loss document for one storage and sends it to the store service. The form loads
 * every storage, preselects the one in the terminal settings, and keeps only goods with positive
 * stock and the categories that contain them. Picking a category fills the goods buttons. Clicking
 * a goods button or scanning a barcode asks for a quantity and appends a line to
 * _listStorageLossDetail, which is then rebound to the grid and totalled into the money label.
 * Double-clicking the grid drops the current line and Cancel empties the list. Save sends the
 * storage, remark, label total and lines, clears the entry, and prints the returned document
 * number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;
namespace MIROVIA.Win
{
    /// <summary>
    /// ★损耗单
    /// </summary>
    public class HTFrmInvStorageLoss : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// 商品类型
        /// </summary>
        private List<SLGoodsTypeInfo> _listGoodsType;
        /// <summary>
        /// 全部商品
        /// </summary>
        private List<InvStorageGoodsInfo> _listGoods;

        /// <summary>
        /// 全部仓库
        /// </summary>
        private List<InvStorageInfo> _listStorage;
        /// <summary>
        /// 当前仓库
        /// </summary>
        private InvStorageInfo _currStorage;

        /// <summary>
        /// 当前制单的子表
        /// </summary>
        private List<InvStorageLossDetailInfo> _listStorageLossDetail;    //子表

        /// <summary>
        /// Field initializers run before the constructor body, so each helper below is fetched
        /// through GetInstance before InitializeComponent and before OpenWin uses it.
        /// </summary>
        private BLLSLGoodsType _BLLGoodsType = BLLSLGoodsType.GetInstance();
        private BLLInvStorageGoods _BLLStorageGoods = BLLInvStorageGoods.GetInstance();
        private BLLInvStorage _BLLStorage = BLLInvStorage.GetInstance();
        private SVRStore _SVRStore = SVRStore.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Used only at the end of SaveData, after the save has returned a document number.
        /// </summary>
        private SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();

        private IContainer components;
        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCancel;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanelSum;
        /// <summary>
        /// Pressing Enter here reads and empties the box, then looks the code up in _listGoods.
        /// </summary>
        private MIROVIA.Controls.HTTextBox htTextBoxScanCode;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTLabel htLabel8;
        /// <summary>
        /// Holds the document total as "0.00" text. SaveData parses this text back, so it must
        /// always be written in a form Convert.ToDecimal accepts.
        /// </summary>
        private MIROVIA.Controls.HTLabel htLabelGoodsMoney;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowStorage;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSave;
        private MIROVIA.Controls.HTTextBox htTextBoxStorage;
        private MIROVIA.Controls.HTLabel htLabel3;
        /// <summary>
        /// Each goods button's HTSysID is the goods SysID text, which htButtonPanelGoods_ItemClick
        /// hands to OutGoods(string).
        /// </summary>
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoods;
        private MIROVIA.Controls.HTPanel htPanelGoodsType;
        /// <summary>
        /// Each category button's HTSysID is the category SysID text, which
        /// htButtonPanelGoodsType_ItemClick hands to ChgGoodsType.
        /// </summary>
        private MIROVIA.Controls.HTButtonPanel htButtonPanelGoodsType;

        /// <summary>
        /// ★损耗单
        /// </summary>
        public HTFrmInvStorageLoss()
        {
            InitializeComponent();

            // Handlers are attached after InitializeComponent because the controls are created
            // there.
            htButtonPanelGoodsType.ItemClick += htButtonPanelGoodsType_ItemClick;
            htButtonPanelGoods.ItemClick += htButtonPanelGoods_ItemClick;
            htDataGridView1.DoubleClick += htDataGridView1_DoubleClick;

            htTextBoxScanCode.KeyDown += htTextBoxScanCode_KeyDown;

            htButtonNormalBrowStorage.Click += htButtonNormalBrowStorage_Click;
            htButtonNormalSave.Click += htButtonNormalSave_Click;
            htButtonNormalCancel.Click += htButtonNormalCancel_Click;

            // InitWin must run first so the detail list exists and the fields are reset before
            // OpenWin fills the storage name.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// Resets the storage text, total and scan box, and creates the one detail list the form
        /// works on. Later deletes and clears change this instance rather than replacing it, and
        /// the grid is always rebound to it.
        /// </summary>
        private void InitWin()
        {
            htTextBoxStorage.Text = "";
            htLabelGoodsMoney.Text = "0.00";
            htTextBoxScanCode.Text = "";
            _listStorageLossDetail = new List<InvStorageLossDetailInfo>();
        }

        /// <summary>
        /// 打开窗口
        /// </summary>
        /// <returns></returns>
        private void OpenWin()
        {
            //记录
            string strLog = "进入窗口 ★损耗制单";
            // The window entry is logged before the rights check, so it is recorded even for
            // operators who cannot save.
            _BLLLog.Add(strLog, HTLogType.WinOpen, "");

            // Operators without the save right can still build the list but cannot save it.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvStorageLoss_Save"))
            {
                htButtonNormalSave.Enabled = false;
            }

            //枚举仓库 所有员工都可枚举
            _listStorage = _BLLStorage.GetModelAll();
            // The terminal's configured storage is preselected. If none matches, _currStorage
            // stays null and the user must pick one before goods are loaded.
            _currStorage = _listStorage.FirstOrDefault(a => a.SysID == Guid.Parse(HTGlobalInfo.gsStorageSysID));
            // Guid.Parse runs once per storage inside the lambda and throws if gsStorageSysID is
            // not Guid text. With an empty storage list the lambda never runs and _currStorage
            // stays null.
            if (_currStorage != null)
            {
                htTextBoxStorage.Text = _currStorage.StorageName;
            }
            // Loads categories and goods for the preselected storage; with no storage this returns
            // at once and the button panels stay empty.
            QueryData();

            // Focus starts in the scan box so a barcode reader can be used right away.
            htTextBoxScanCode.Focus();
        }

        #region QueryData
        /// <summary>
        /// 查询
        /// </summary>
        /// <returns></returns>
        private void QueryData()
        {
            // Without a storage, no goods or categories are loaded and the button panels are left
            // as they are.
            if (_currStorage == null)
            {
                return;
            }
            // Any message left from an earlier action is replaced with an empty, non-error one
            // before reloading.
            WriteMsg("", false);
            //商品类型
            _listGoodsType = _BLLGoodsType.GetModelAll();
            //商品
            _listGoods = _BLLStorageGoods.GetModelByStorage(_currStorage.SysID);
            //过滤
            _listGoods = _listGoods.Where(a => a.CurrValue > 0).ToList();
            //过滤
            _listGoodsType = _listGoodsType.Where(a => _listGoods.Any(b => b.GoodsType == a.SysID)).ToList();

            // By now _listGoods holds only goods with CurrValue above 0, and _listGoodsType holds
            // only categories used by at least one of them. For example, goods with stock 0 or -2
            // are dropped, and a category whose goods all had stock 0 gets no button.
            FillGoodsType();
        }

        #endregion

        #region FillGoodsType
        /// <summary>
        /// 填充商品类型
        /// </summary>
        /// <returns></returns>
        private void FillGoodsType()
        {
            // Buttons are cleared first, so reloading after a storage change does not stack the
            // old storage's categories on the new ones.
            htButtonPanelGoodsType.ClearButton();
            foreach (SLGoodsTypeInfo info in _listGoodsType)
            {
                // The key is the category SysID text and the caption is the category name.
                AddGoodsType(info.SysID.ToString(), info.GoodsTypeName);
            }
            if (_listGoodsType.Count > 0)
            {
                // When there are no categories, no button is selected.
                htButtonPanelGoodsType.SelectButton(0);
            }
        }
        /// <summary>
        /// 换着填充
        /// </summary>
        /// <returns></returns>
        private void ChgGoodsType(string strGoodsTypeSysID)
        {
            // Only the chosen category's goods are shown, so the previous set is removed before
            // refilling.
            htButtonPanelGoods.ClearButton();
            // Category buttons are keyed by Guid.ToString() in FillGoodsType, so this comparison
            // only matches while both sides use the same default Guid format.
            List<InvStorageGoodsInfo> listTmp = _listGoods.Where(a => a.GoodsType.ToString() == strGoodsTypeSysID).ToList();
            string strName = "";
            foreach (InvStorageGoodsInfo info in listTmp)
            {
                // The button shows three lines: number, name, and current stock to 4 places (12.5
                // shows as "12.5000").
                strName = info.GoodsNo + "\r\n" + info.GoodsName + "\r\n" + info.CurrValue.ToString("0.0000");
                // The key is the goods SysID text, which OutGoods(string) later matches against
                // _listGoods.
                this.AddGoods(info.SysID.ToString(), strName);
            }
        }
        /// <summary>
        /// 添加商品类型
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strActName"></param>
        /// <returns></returns>
        private void AddGoodsType(string strSysID, string strActName)
        {
            // Thin wrapper over the category panel's AddButton.
            htButtonPanelGoodsType.AddButton(strSysID, strActName);
        }
        /// <summary>
        /// 添加商品
        /// </summary>
        /// <param name="strSysID"></param>
        /// <param name="strPayModeName"></param>
        /// <returns></returns>
        private void AddGoods(string strSysID, string strPayModeName)
        {
            // Thin wrapper over the goods panel's AddButton; the second argument is the three-line
            // caption built in ChgGoodsType.
            htButtonPanelGoods.AddButton(strSysID, strPayModeName);
        }
        #endregion

        #region FillData

        /// <summary>
        /// 填充数据
        /// </summary>
        /// <returns></returns>
        private void FillData()
        {
            ((System.ComponentModel.ISupportInitialize)htDataGridView1).BeginInit();

            //重新绑定 否则AddNew后 数据不正确
            List<InvStorageLossDetailInfo> list = new List<InvStorageLossDetailInfo>();
            htDataGridView1.DataSource = new BindingCollection<InvStorageLossDetailInfo>(list);
            // Only the second binding is kept. The grid gets a new BindingCollection over the same
            // _listStorageLossDetail instance on every call.
            htDataGridView1.DataSource = new BindingCollection<InvStorageLossDetailInfo>(_listStorageLossDetail);

            // The column lookups below find columns by property name of the bound detail type, and
            // the grid is told not to generate any further columns on later rebinds.
            htDataGridView1.AutoGenerateColumns = false;
            // Rows cannot be added or deleted in the grid itself; lines come only from OutGoods,
            // and removal happens only through DeleteData on double-click.
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True; //设定是否换行

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            // Single full-row selection keeps the binding manager's current item equal to the one
            // highlighted row.
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            // The header starts at 28 pixels but can still be resized by dragging.
            htDataGridView1.ColumnHeadersHeight = 28;

            // The hide-all pass runs only while SysID is still visible, meaning columns that have
            // not been hidden yet. Every column named below must exist on the bound type, or the
            // indexer returns null.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn dgvc in htDataGridView1.Columns)
                {
                    dgvc.Visible = false;
                }
            }
            DataGridViewColumn dgvCol;

            // Every shown column is read-only; quantities are set only through the quantity dialog
            // when a line is created.
            dgvCol = htDataGridView1.Columns["GoodsNoName"];
            dgvCol.HeaderText = "商品名称";
            dgvCol.Width = 200;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dgvCol = htDataGridView1.Columns["GoodsUnitName"];
            dgvCol.HeaderText = "单位";
            dgvCol.Width = 70;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgvCol = htDataGridView1.Columns["OutValue"];
            dgvCol.HeaderText = "数量";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            // Four decimals match the four decimals the quantity dialog allows, so an entered
            // 1.2345 shows in full.
            dgvCol.DefaultCellStyle.Format = "0.0000";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Lines built by OutGoods set OutMoney to 0, so new lines show 0.00 here.
            dgvCol = htDataGridView1.Columns["OutMoney"];
            dgvCol.HeaderText = "金额";
            dgvCol.Width = 100;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.00";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Lines built by OutGoods set OutPrice to 0, shown as 0.0000.
            dgvCol = htDataGridView1.Columns["OutPrice"];
            dgvCol.HeaderText = "单价";
            dgvCol.Width = 80;
            dgvCol.ReadOnly = true;
            dgvCol.DefaultCellStyle.Format = "0.0000";
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Filled from the logged-in operator's number and name when the line is created.
            dgvCol = htDataGridView1.Columns["CreateBy"];
            dgvCol.HeaderText = "创建人";
            dgvCol.Width = 140;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // OutGoods sets Remark to an empty string; the document remark lives in
            // htTextBoxRemark instead.
            dgvCol = htDataGridView1.Columns["Remark"];
            dgvCol.HeaderText = "备注";
            dgvCol.Width = 300;
            dgvCol.ReadOnly = true;
            dgvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // This list fixes the left-to-right order of the shown columns.
            List<string> listColumnName = new List<string>();
            listColumnName.Add("GoodsNoName");      //商品名称
            listColumnName.Add("GoodsUnitName");    //单位
            listColumnName.Add("OutValue");          //数量
            listColumnName.Add("OutPrice");          //单价
            listColumnName.Add("OutMoney");          //金额
            listColumnName.Add("CreateBy");          //创建人
            listColumnName.Add("Remark");            //备注

            // Display indexes follow this list from 0, not the order the columns are set up above.
            // OutPrice shows before OutMoney.
            int ii = 0;
            foreach (string strName in listColumnName)
            {
                // ii++ passes the current value and then increments, so GoodsNoName gets display
                // index 0 and Remark gets 6.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strName, ii++);
            }

            ((System.ComponentModel.ISupportInitialize)htDataGridView1).EndInit();
        }


        #endregion

        #region Win
        private void ScanGoods(string strScanCode)
        {
            // The scan must match GoodsScanCode exactly, including case. Zero matches and several
            // matches are both refused, and only a single match opens the quantity dialog.
            if (_listGoods == null)
            {
                // _listGoods stays null until QueryData has run with a storage, so a scan before
                // any storage is chosen only shows this message.
                WriteMsg("请选择仓库", true);
                return;
            }
            // GoodsScanCode is compared with == on strings, so surrounding spaces in stored codes
            // would block a match; the typed code was already trimmed by the key handler.
            List<InvStorageGoodsInfo> list = _listGoods.Where(a => a.GoodsScanCode == strScanCode).ToList();
            if (list.Count == 0)
            {
                //无条码
                string strMsg = "条码不存在或无权损耗！";
                WriteMsg(strMsg, true);
                return;
            }
            if (list.Count > 1)
            {
                //多商品
                string strMsg = "条码有重复，请检查！";
                WriteMsg(strMsg, true);
                return;
            }
            // Exactly one match goes on to the quantity dialog.
            this.OutGoods(list[0]);
        }
        private void OutGoods(string strGoodsSysID)
        {
            // The id comes from a button label string, so the match ignores case. list[0] requires
            // the id to be in _listGoods; goods buttons are only built from that list.
            List<InvStorageGoodsInfo> list = _listGoods.Where(a => a.SysID.ToString().ToUpper() == strGoodsSysID.ToUpper()).ToList();

            // list[0] throws if no goods matched, so the id must come from a button built from the
            // current _listGoods.
            OutGoods(list[0]);
        }
        /// <summary>
        /// 出库 
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private void OutGoods(InvStorageGoodsInfo info)
        {
            // Clears the message area so an earlier scan error does not stay on screen while the
            // dialog is open.
            WriteMsg("", false);

            HTFrmChgNum frm = new HTFrmChgNum();
            // The dialog title shows the goods so the operator can check what is being lost.
            frm.ShowTitle = info.GoodsNoName;
            // Up to 4 decimals, which matches the "0.0000" format of the quantity column.
            frm.HTIsDecimal = true; //可以输入浮点数
            frm.HTDecimalNum = 4;   //保留几位小数
            // Only OK adds a line. Cancelling leaves the document unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The quantity is passed on as the dialog returns it; this form does not compare
                // it with the goods' CurrValue.
                OutGoods(info, frm.HTCurrValue);
            }
            // Focus returns to the scan box whatever the dialog result, so the next scan goes
            // straight in.
            htTextBoxScanCode.Focus();
        }
        /// <summary>
        /// 出库 
        /// </summary>
        /// <param name="info"></param>
        /// <param name="decValue"></param>
        /// <returns></returns>
        private void OutGoods(InvStorageGoodsInfo info, decimal decValue)
        {
            // Every pick creates a new line with its own SysID. Picking the same goods twice gives
            // two lines, not a merged quantity.
            InvStorageLossDetailInfo infoAdd = new InvStorageLossDetailInfo()
            {
                SysID = Guid.NewGuid(),             //GUID                
                RowStatus = Convert.ToInt32(HTRowStatus.Normal),    //记录状态 正常
                RowUDTime = DateTime.Now,           //修改时间
                Part = Guid.Parse(HTGlobalInfo.gsPartSysID),    //公司编号
                Shop = Guid.Parse(HTGlobalInfo.gsShopSysID),    //门店编号
                Goods = info.Goods,                 //商品编号
                GoodsNo = info.GoodsNo,             //商品No
                GoodsName = info.GoodsName,         //商品Name
                GoodsUnitName = info.GoodsUnitName, //单位
                OutValue = decValue,                //出库量
                OutPrice = 0,                       //出库价格     
                OutMoney = 0,                        //出库金额

                Computer = HTGlobalInfo.gsComputer, //创建人机器名
                ComputerIP = HTGlobalInfo.gsComputerIP, //创建人机器IP
                CreateBy = HTGlobalInfo.gsOprtNoName,   //创建人
                CreateDay = DateTime.Now,           //创建时间
                ModifyBy = HTGlobalInfo.gsOprtNoName,   //修改人
                ModifyDay = DateTime.Now,           //修改时间
                Remark = "",                        //备注
            };
            // New lines go to the end of the list, so grid order is pick order.
            _listStorageLossDetail.Add(infoAdd);
            // Rebinding gives the grid a fresh BindingCollection that includes the new line.
            this.FillData();
            // This must follow FillData. PointCurrGoods casts the grid's current DataSource to
            // BindingCollection and looks up the new row in it.
            this.PointCurrGoods(infoAdd);
            // The total is recomputed over all lines rather than adjusted by the new one.
            this.SetTotal();
        }

        /// <summary>
        /// 合计
        /// </summary>
        /// <returns></returns>
        private void SetTotal()
        {
            // Both sums start at zero, so an empty list yields a total of 0.00.
            decimal decQty = 0;
            decimal decGoodsMoney = 0;

            // Each line's OutValue and OutMoney are added in list order.
            foreach (InvStorageLossDetailInfo info in _listStorageLossDetail)
            {
                decQty += info.OutValue;
                decGoodsMoney += info.OutMoney;
            }
            // The label keeps two decimals; this text is what SaveData sends as the document
            // total.
            htLabelGoodsMoney.Text = decGoodsMoney.ToString("0.00");
        }

        /// <summary>
        /// 浏览仓库
        /// </summary>
        /// <returns></returns>
        private void BrowStorage()
        {
            // The dialog chooses from the same storage list loaded in OpenWin.
            HTFrmBrowStorage frm = new HTFrmBrowStorage();
            frm._listModel = _listStorage;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the dialog's _model becomes the current storage; its StorageName is read
                // at once, so the dialog must return a storage whenever it returns OK.
                _currStorage = frm._model;
                htTextBoxStorage.Text = _currStorage.StorageName;
                // This reloads categories and goods for the newly chosen storage. Lines already
                // entered are kept.
                QueryData();
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns></returns>
        private void DeleteData()
        {
            // Clears any previous message before the delete.
            WriteMsg("", false);

            // DataSource is still null until FillData first runs, so a double-click on the empty
            // grid at startup does nothing.
            if (htDataGridView1.DataSource == null) return;

            // The row removed is the binding manager's current position, which is the grid's
            // selected row, since selection is single full-row.
            BindingManagerBase bmb = this.BindingContext[htDataGridView1.DataSource];
            // An empty list has no current item to remove.
            if (bmb.Count == 0)
            {
                return;
            }

            //损耗明细
            InvStorageLossDetailInfo info = (InvStorageLossDetailInfo)bmb.Current;
            // This removes by reference, so only the exact line object picked in the grid is
            // dropped, even if other lines hold the same goods.
            _listStorageLossDetail.Remove(info);
            // Rebinding and retotalling make the grid and label match the shortened list.
            this.FillData();
            this.SetTotal();
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        /// <returns></returns>
        private void ClearData()
        {
            // Clear empties the shared list instance, and FillData then rebinds the grid to it.
            _listStorageLossDetail.Clear();
            this.FillData();
            this.SetTotal();

            // Only the lines and remark are reset; the chosen storage and the goods buttons stay
            // as they are.
            htTextBoxRemark.Text = "";
        }

        /// <summary>
        /// 保存损耗单
        /// </summary>
        /// <returns></returns>
        private void SaveData()
        {
            // Each failed check shows its message as an error and returns before anything is sent.
            string strMsg = "";
            if (_currStorage == null)
            {
                strMsg = "请选择仓库";
                WriteMsg(strMsg, true);
                return;
            }
            // A document with no lines is never sent for saving.
            if (_listStorageLossDetail.Count == 0)
            {
                strMsg = "请选择商品";
                WriteMsg(strMsg, true);
                return;
            }
            //损耗单主体
            InvSaveStorageLossInfo infoC = new InvSaveStorageLossInfo();
            // The storage object itself is passed, not only its id.
            infoC.Storage = _currStorage;
            infoC.Remark = htTextBoxRemark.Text;
            // The total is read back from the label text that SetTotal writes with "0.00", so
            // SumMoney is rounded to two decimals (3.456 becomes "3.46" and then 3.46). Both sides
            // use the current culture, so the text converts back.
            infoC.SumMoney = Convert.ToDecimal(htLabelGoodsMoney.Text);
            // ListDetail refers to the same list instance the form keeps using, which ClearData
            // empties after a successful save.
            infoC.ListDetail = _listStorageLossDetail;

            string strRecord = "";
            try
            {
                // The service returns the new document number, used in the message and for
                // printing.
                strRecord = _SVRStore.SaveStorageLoss(infoC);
            }
            catch (Exception error)
            {
                // The exception's message is shown as an error; the form stays as it was.
                strMsg = error.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // The lines and remark are cleared only after SaveStorageLoss returns. If it throws,
            // the catch above returns first and the entry stays on screen so it can be saved
            // again.
            ClearData();
            // The message reports success together with the returned document number.
            strMsg = "制单成功，单据号:" + strRecord;
            WriteMsg(strMsg, false);

            // The print type is sent as the enum's integer value in text form, together with the
            // document number returned by the save.
            _SVRRecordPrint.PrintRecord(Convert.ToInt32(HTRecordPrint.InvStorageLoss).ToString(), strRecord, false);
        }

        #endregion

        #region Other
        /// <summary>
        /// 定位当前查询的信息
        /// </summary>
        /// <returns></returns>
        private void PointCurrGoods(InvStorageLossDetailInfo info)
        {
            // The cast needs the grid's DataSource to be the BindingCollection that FillData set;
            // a grid that has never been filled would fail here.
            BindingCollection<InvStorageLossDetailInfo> bind = (BindingCollection<InvStorageLossDetailInfo>)htDataGridView1.DataSource;
            // Setting Position on the grid's binding manager selects the new line's row in the
            // grid.
            this.BindingContext[htDataGridView1.DataSource].Position = bind.IndexOf(info);
        }


        #endregion

        #region 控件事件
        private void htButtonPanelGoodsType_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked category's SysID text selects which goods buttons are shown.
            ChgGoodsType(e.ClickedItem.HTSysID);
        }
        private void htButtonPanelGoods_ItemClick(object sender, MIROVIA.Controls.HTButtonGlassListItemClickedEventArgs e)
        {
            // The clicked goods' SysID text is looked up again in _listGoods before the quantity
            // dialog opens.
            OutGoods(e.ClickedItem.HTSysID);
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // The current line is removed straight away; no confirmation is asked.
            DeleteData();
        }
        private void htTextBoxScanCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The box is emptied before lookup, so a failed scan also leaves it ready for the
                // next code. A blank or whitespace-only Enter does nothing.
                string strScanCode = htTextBoxScanCode.Text.Trim();
                // Clearing right after reading means each Enter starts the next scan with an empty
                // box.
                htTextBoxScanCode.Clear();
                if (strScanCode.Length > 0)
                {
                    ScanGoods(strScanCode);
                }
            }
        }
        private void htButtonNormalCancel_Click(object sender, EventArgs e)
        {
            // Cancel drops all lines and the remark without asking, keeping the storage and goods
            // panels.
            ClearData();
        }
        private void htButtonNormalBrowStorage_Click(object sender, EventArgs e)
        {
            BrowStorage();
        }
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            this.SaveData();
        }
        #endregion

        #region Win Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then disposes its own controls and resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalCancel = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelSum = new MIROVIA.Controls.HTPanel();
            this.htTextBoxScanCode = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htLabelGoodsMoney = new MIROVIA.Controls.HTLabel();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowStorage = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalSave = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxStorage = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htButtonPanelGoods = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelGoodsType = new MIROVIA.Controls.HTPanel();
            this.htButtonPanelGoodsType = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.htPanelSum.SuspendLayout();
            this.htPanel1.SuspendLayout();
            this.htPanelGoodsType.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(900, 546);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalCancel);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(770, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 66;
            // 
            // htButtonNormalCancel
            // 
            this.htButtonNormalCancel.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCancel.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTAlphaMouse = 140;
            this.htButtonNormalCancel.HTAlphaNormal = 180;
            this.htButtonNormalCancel.HTAlphaSelect = 48;
            this.htButtonNormalCancel.HTAlphaSelectMouse = 80;
            this.htButtonNormalCancel.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCancel.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCancel.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCancel.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalCancel.HTImage = null;
            this.htButtonNormalCancel.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCancel.HTShowFrame = true;
            this.htButtonNormalCancel.HTShowImage = true;
            this.htButtonNormalCancel.HTShowSelect = false;
            this.htButtonNormalCancel.HTShowText = true;
            this.htButtonNormalCancel.HTSysID = "";
            this.htButtonNormalCancel.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalCancel.HTTextDiffImage = 5;
            this.htButtonNormalCancel.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalCancel.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCancel.Name = "htButtonNormalCancel";
            this.htButtonNormalCancel.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalCancel.TabIndex = 2;
            this.htButtonNormalCancel.Text = "撤  单";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 65;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanelSum);
            this.htSplitContainer1.Panel1.Controls.Add(this.htPanel1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htButtonPanelGoods);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanelGoodsType);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 546);
            this.htSplitContainer1.SplitterDistance = 255;
            this.htSplitContainer1.TabIndex = 1;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(540, 201);
            this.htDataGridView1.TabIndex = 15;
            // 
            // htPanelSum
            // 
            this.htPanelSum.AutoScroll = true;
            this.htPanelSum.BackColor = System.Drawing.Color.Transparent;
            this.htPanelSum.Controls.Add(this.htTextBoxScanCode);
            this.htPanelSum.Controls.Add(this.htLabel2);
            this.htPanelSum.Controls.Add(this.htLabel8);
            this.htPanelSum.Controls.Add(this.htLabelGoodsMoney);
            this.htPanelSum.Controls.Add(this.htLabel1);
            this.htPanelSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelSum.HTBGAlpha = ((byte)(0));
            this.htPanelSum.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelSum.HTFrameWidth = 3;
            this.htPanelSum.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelSum.HTShowFrame = false;
            this.htPanelSum.Location = new System.Drawing.Point(0, 201);
            this.htPanelSum.Name = "htPanelSum";
            this.htPanelSum.Size = new System.Drawing.Size(540, 54);
            this.htPanelSum.TabIndex = 12;
            // 
            // htTextBoxScanCode
            // 
            this.htTextBoxScanCode.BackColor = System.Drawing.Color.MediumTurquoise;
            this.htTextBoxScanCode.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxScanCode.Location = new System.Drawing.Point(316, 12);
            this.htTextBoxScanCode.Name = "htTextBoxScanCode";
            this.htTextBoxScanCode.Size = new System.Drawing.Size(212, 30);
            this.htTextBoxScanCode.TabIndex = 6;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(221, 17);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 5;
            this.htLabel2.Text = "扫码录单";
            // 
            // htLabel8
            // 
            this.htLabel8.BackColor = System.Drawing.Color.Black;
            this.htLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel8.Location = new System.Drawing.Point(0, 0);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(540, 1);
            this.htLabel8.TabIndex = 4;
            // 
            // htLabelGoodsMoney
            // 
            this.htLabelGoodsMoney.AutoSize = true;
            this.htLabelGoodsMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabelGoodsMoney.Location = new System.Drawing.Point(76, 17);
            this.htLabelGoodsMoney.Name = "htLabelGoodsMoney";
            this.htLabelGoodsMoney.Size = new System.Drawing.Size(49, 20);
            this.htLabelGoodsMoney.TabIndex = 3;
            this.htLabelGoodsMoney.Text = "0.00";
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(19, 17);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 1;
            this.htLabel1.Text = "合计：";
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htTextBoxRemark);
            this.htPanel1.Controls.Add(this.htLabel6);
            this.htPanel1.Controls.Add(this.htButtonNormalBrowStorage);
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htButtonNormalSave);
            this.htPanel1.Controls.Add(this.htTextBoxStorage);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(540, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(360, 255);
            this.htPanel1.TabIndex = 0;
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(86, 77);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(255, 105);
            this.htTextBoxRemark.TabIndex = 215;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(30, 77);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 216;
            this.htLabel6.Text = "备注";
            // 
            // htButtonNormalBrowStorage
            // 
            this.htButtonNormalBrowStorage.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowStorage.Font = new System.Drawing.Font("宋体", 12F);
            this.htButtonNormalBrowStorage.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTAlphaMouse = 64;
            this.htButtonNormalBrowStorage.HTAlphaNormal = 180;
            this.htButtonNormalBrowStorage.HTAlphaSelect = 48;
            this.htButtonNormalBrowStorage.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowStorage.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowStorage.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowStorage.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowStorage.HTImage = null;
            this.htButtonNormalBrowStorage.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowStorage.HTShowFrame = true;
            this.htButtonNormalBrowStorage.HTShowImage = true;
            this.htButtonNormalBrowStorage.HTShowSelect = false;
            this.htButtonNormalBrowStorage.HTShowText = true;
            this.htButtonNormalBrowStorage.HTSysID = "";
            this.htButtonNormalBrowStorage.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowStorage.HTTextDiffImage = 5;
            this.htButtonNormalBrowStorage.Location = new System.Drawing.Point(312, 22);
            this.htButtonNormalBrowStorage.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowStorage.Name = "htButtonNormalBrowStorage";
            this.htButtonNormalBrowStorage.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowStorage.TabIndex = 213;
            this.htButtonNormalBrowStorage.TabStop = false;
            this.htButtonNormalBrowStorage.Text = "...";
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.htLabel5.Location = new System.Drawing.Point(0, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 255);
            this.htLabel5.TabIndex = 115;
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.htButtonNormalSave.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalSave.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSave.HTAlphaMouse = 140;
            this.htButtonNormalSave.HTAlphaNormal = 180;
            this.htButtonNormalSave.HTAlphaSelect = 48;
            this.htButtonNormalSave.HTAlphaSelectMouse = 80;
            this.htButtonNormalSave.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSave.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSave.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSave.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSave.HTImage = null;
            this.htButtonNormalSave.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSave.HTShowFrame = true;
            this.htButtonNormalSave.HTShowImage = true;
            this.htButtonNormalSave.HTShowSelect = false;
            this.htButtonNormalSave.HTShowText = true;
            this.htButtonNormalSave.HTSysID = "";
            this.htButtonNormalSave.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSave.HTTextDiffImage = 5;
            this.htButtonNormalSave.Location = new System.Drawing.Point(34, 201);
            this.htButtonNormalSave.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSave.Name = "htButtonNormalSave";
            this.htButtonNormalSave.Size = new System.Drawing.Size(307, 45);
            this.htButtonNormalSave.TabIndex = 114;
            this.htButtonNormalSave.Text = "生成损耗单";
            // 
            // htTextBoxStorage
            // 
            this.htTextBoxStorage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htTextBoxStorage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxStorage.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxStorage.Location = new System.Drawing.Point(86, 19);
            this.htTextBoxStorage.Name = "htTextBoxStorage";
            this.htTextBoxStorage.ReadOnly = true;
            this.htTextBoxStorage.Size = new System.Drawing.Size(218, 30);
            this.htTextBoxStorage.TabIndex = 108;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(30, 24);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 109;
            this.htLabel3.Text = "仓库";
            // 
            // htButtonPanelGoods
            // 
            this.htButtonPanelGoods.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelGoods.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelGoods.CurrButton = null;
            this.htButtonPanelGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelGoods.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoods.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoods.HTButtonAlphaSelect = 48;
            this.htButtonPanelGoods.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoods.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelGoods.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoods.HTButtonDiff = 10;
            this.htButtonPanelGoods.HTButtonImage = null;
            this.htButtonPanelGoods.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelGoods.HTButtonShowFrame = true;
            this.htButtonPanelGoods.HTButtonShowImage = true;
            this.htButtonPanelGoods.HTButtonShowSelect = true;
            this.htButtonPanelGoods.HTButtonShowText = true;
            this.htButtonPanelGoods.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelGoods.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TopLeft;
            this.htButtonPanelGoods.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoods.HTViewArr = true;
            this.htButtonPanelGoods.HTViewRow = true;
            this.htButtonPanelGoods.HTViewSingle = false;
            this.htButtonPanelGoods.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoods.Name = "htButtonPanelGoods";
            this.htButtonPanelGoods.Size = new System.Drawing.Size(596, 287);
            this.htButtonPanelGoods.TabIndex = 187;
            // 
            // htPanelGoodsType
            // 
            this.htPanelGoodsType.AutoScroll = true;
            this.htPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htPanelGoodsType.Controls.Add(this.htButtonPanelGoodsType);
            this.htPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanelGoodsType.HTBGAlpha = ((byte)(0));
            this.htPanelGoodsType.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelGoodsType.HTFrameWidth = 3;
            this.htPanelGoodsType.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelGoodsType.HTShowFrame = false;
            this.htPanelGoodsType.Location = new System.Drawing.Point(596, 0);
            this.htPanelGoodsType.Name = "htPanelGoodsType";
            this.htPanelGoodsType.Size = new System.Drawing.Size(304, 287);
            this.htPanelGoodsType.TabIndex = 6;
            // 
            // htButtonPanelGoodsType
            // 
            this.htButtonPanelGoodsType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonPanelGoodsType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htButtonPanelGoodsType.CurrButton = null;
            this.htButtonPanelGoodsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanelGoodsType.HTButtonAlphaMouse = 64;
            this.htButtonPanelGoodsType.HTButtonAlphaNormal = 32;
            this.htButtonPanelGoodsType.HTButtonAlphaSelect = 200;
            this.htButtonPanelGoodsType.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanelGoodsType.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanelGoodsType.HTButtonColorMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorNormal = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelect = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonColorSelectMouse = System.Drawing.Color.MediumPurple;
            this.htButtonPanelGoodsType.HTButtonDiff = 10;
            this.htButtonPanelGoodsType.HTButtonImage = null;
            this.htButtonPanelGoodsType.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanelGoodsType.HTButtonShowFrame = true;
            this.htButtonPanelGoodsType.HTButtonShowImage = true;
            this.htButtonPanelGoodsType.HTButtonShowSelect = true;
            this.htButtonPanelGoodsType.HTButtonShowText = true;
            this.htButtonPanelGoodsType.HTButtonSize = new System.Drawing.Size(130, 60);
            this.htButtonPanelGoodsType.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.TopLeft;
            this.htButtonPanelGoodsType.HTButtonTextDiffImage = 10;
            this.htButtonPanelGoodsType.HTViewArr = true;
            this.htButtonPanelGoodsType.HTViewRow = true;
            this.htButtonPanelGoodsType.HTViewSingle = false;
            this.htButtonPanelGoodsType.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanelGoodsType.Name = "htButtonPanelGoodsType";
            this.htButtonPanelGoodsType.Size = new System.Drawing.Size(304, 287);
            this.htButtonPanelGoodsType.TabIndex = 187;
            // 
            // HTFrmInvStorageLoss
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmInvStorageLoss";
            this.Size = new System.Drawing.Size(900, 584);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.htPanelSum.ResumeLayout(false);
            this.htPanelSum.PerformLayout();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanelGoodsType.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
