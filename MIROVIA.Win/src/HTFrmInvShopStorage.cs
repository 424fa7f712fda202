/*
 * Lets the operator see and change which storage each shop's sales use. On construction it loads
 * all storages, shops and shop-storage links into memory and binds the shops to the grid. Each
 * time the grid's current cell moves, ChgShop resolves the selected shop into _currShop and
 * _currStorage and shows the storage name. The change button opens a storage picker over the
 * cached list, and on OK SaveData writes a link for the current shop; if that shop is the
 * logged-in shop it also updates the global storage fields. RefreshWin reloads everything and
 * tries to reselect the previously current row by SysID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using System.Data.SqlClient;

namespace MIROVIA.Win
{
    public partial class HTFrmInvShopStorage : HTBaseWin03
    {
        BLLInvStorage _BLLStorage = BLLInvStorage.GetInstance();
        BLLMngShop _BLLShop = BLLMngShop.GetInstance();
        BLLInvShopStorage _BLLModel = BLLInvShopStorage.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        /// <summary>
        /// Cached lists filled by QueryData; ChgShop, BrowStorage and SaveData read them without
        /// reloading.
        /// </summary>
        List<InvStorageInfo> _listStorage;
        List<MngShopInfo> _listShop;
        List<InvShopStorageInfo> _listModel;

        /// <summary>
        /// Selection state written by ChgShop and BrowStorage and read by SaveData; BrowStorage
        /// returns early while _currShop is null, and _currStorage comes from the picker before
        /// SaveData runs.
        /// </summary>
        MngShopInfo _currShop = null;
        InvStorageInfo _currStorage = null;

        //构造
        public HTFrmInvShopStorage()
        {
            InitializeComponent();
            // Handlers are attached before OpenWin binds the grid, so any current-cell change from
            // that point on goes through ChgShop.
            this.htButtonNormalChgStorage.Click += new EventHandler(htButtonNormalChgStorage_Click);
            this.htDataGridView1.CurrentCellChanged += new EventHandler(htDataGridView1_CurrentCellChanged);
 
            InitWin();
            OpenWin();
        }

        //初始化窗体
        private void InitWin()
        {
            // Shows the global storage name until ChgShop replaces it with the selected shop's
            // storage.
            this.htLabelStorage.Text = HTGlobalInfo.gsStorageName;
        }

        //打开窗体
        private void OpenWin()
        {
            string strMsg = "进入窗口 ★分店仓库";
            _BLLLog.Add(strMsg, HTLogType.打开窗口, "");
            // Without the HTFrmInvShopStorage_Save right the change button is disabled, so
            // BrowStorage and SaveData cannot be reached from this form, but the grid still loads.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmInvShopStorage_Save"))
            {
                this.htButtonNormalChgStorage.Enabled = false;
            }

            QueryData();
        }

        //查询数据
        private void QueryData()
        {
            // On a load failure the error is shown and FillData is skipped, so the grid keeps its
            // previous binding; lists assigned before the throwing call hold new data while the
            // later ones keep their old data.
            WriteMsg("", false);

            string strErr = "";
            try
            {
                _listStorage = _BLLStorage.GetModelAll();
                _listShop = _BLLShop.GetModelAll();
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            FillData();
        }

        //填充数据
        private void FillData()
        {
            this.htDataGridView1.BeginInit();

            //先放个空的，避免执行filter
            List<MngShopInfo> listZero = new List<MngShopInfo>();
            this.htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(listZero);

            this.htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(_listShop);

            // Set after binding, so columns already generated from the bound items are kept; the
            // code below relies on SysID and ShopName columns existing.
            this.htDataGridView1.AutoGenerateColumns = false;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //如果主键列可见，隐藏所有的列
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn col in this.htDataGridView1.Columns)
                {
                    col.Visible = false;
                }
            }

            DataGridViewColumn colShopName = this.htDataGridView1.Columns["ShopName"];
            colShopName.HeaderText = "分店名称";
            colShopName.Width = 150;
            colShopName.ReadOnly = true;
            colShopName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colShopName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //调整列顺序
            List<string> listFieldNames = new List<string>();
            listFieldNames.Add("ShopName");
            int indxCol = 0;
            foreach (string strItem in listFieldNames)
            {
                // Each name in listFieldNames gets the next display index, so ShopName goes to
                // position 0; adding names to the list orders more columns.
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strItem, indxCol++);
            }

            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Resolves the storage for the grid's current shop. First it looks for a link whose Shop
        /// matches; if there is none and the shop is the logged-in shop (case-insensitive GUID
        /// string compare), it looks for a link whose Storage is the global storage; otherwise it
        /// falls back to GetDefaultModel. For example, a shop with no link that is not the
        /// logged-in shop shows the default storage.
        /// </summary>
        private void ChgShop()
        {
            WriteMsg("", false);

            if (this.htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindManager = this.BindingContext[this.htDataGridView1.DataSource];
            // With no data bound or an empty list it returns early, leaving _currShop and
            // _currStorage as they were.
            if (bindManager.Count == 0)
            {
                return;
            }

            // Cleared before the lookup so that a failed lookup leaves null instead of the
            // previous shop's storage.
            _currStorage = null;
            _currShop = (MngShopInfo)bindManager.Current;

            this.htLabelStorage.Text = "";

            //找到对应分店的仓库
            InvShopStorageInfo modelSS = _listModel.FirstOrDefault(a => a.Shop == _currShop.SysID);
            if (modelSS == null)
            {
                if (_currShop.SysID.ToString().ToUpper() == HTGlobalInfo.gsShopSysID.ToUpper())
                {
                    modelSS = _listModel.FirstOrDefault(a => a.Storage.ToString().ToUpper() == HTGlobalInfo.gsStorageSysID.ToUpper());
                }
            }
            if (modelSS == null)
            {
                //还没有数据，则使用默认仓库
                _currStorage = _BLLStorage.GetDefaultModel();
            }
            else
            {
                // A link whose Storage is not in _listStorage yields null, and the label stays
                // blank.
                _currStorage = _listStorage.FirstOrDefault(a => a.SysID == modelSS.Storage);
            }

            if (_currStorage == null)
            {
                return;
            }


            this.htLabelStorage.Text = _currStorage.StorageName;
        }

        private void BrowStorage()
        {
            if (_currShop == null)
            {
                return;
            }

            // The picker gets the cached storage list; on OK its _model becomes the current
            // storage and is saved at once, while on cancel nothing changes.
            HTFrmBrowStorage frm = new HTFrmBrowStorage();
            frm._listModel = _listStorage;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _currStorage = frm._model;

                this.htLabelStorage.Text = _currStorage.StorageName;

                SaveData();
            }
        }

        /// <summary>
        /// Upserts the link for _currShop, matching by Shop only. A missing link is created with a
        /// new SysID, normal status, the current part and creator, and is appended to _listModel
        /// before the save. Either way the shop, storage and modify fields are then overwritten and
        /// Save is called.
        /// </summary>
        private void SaveData()
        {
            string strErr = "";

            InvShopStorageInfo model = _listModel.FirstOrDefault(a => a.Shop == _currShop.SysID);
            if (model == null)
            {
                model = new InvShopStorageInfo();
                model.SysID = Guid.NewGuid();
                model.RowStatus = Convert.ToInt32(HTRowStatus.正常);
                model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                model.CreateBy = HTGlobalInfo.gsOprtNoName;
                model.CreateDay = DateTime.Now;

                this._listModel.Add(model);
            }
            
            model.RowUDTime = DateTime.Now;
            model.Shop = _currShop.SysID;
            model.ShopName = _currShop.ShopName;
            model.Storage = _currStorage.SysID;
            model.StorageName = _currStorage.StorageName;
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;

            try
            {
                // On failure it returns before the globals are touched, while the in-memory model
                // already holds the new values.
                _BLLModel.Save(model);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr, true);
                return;
            }

            //更新全局变量
            if (_currShop.SysID.ToString().ToUpper() == HTGlobalInfo.gsShopSysID.ToUpper())
            {
                HTGlobalInfo.gsStorageSysID = _currStorage.SysID.ToString();
                HTGlobalInfo.gsStorageName = _currStorage.StorageName;
            }

            strErr = "保存成功！";
            WriteMsg(strErr, false);

        }

        //刷新数据
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData("");
        }

        //刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            string strSysID = "";
            // An explicit value wins; otherwise the current row's SysID is remembered before
            // QueryData rebinds the grid.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                strSysID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            //查询数据
            QueryData();

            //定位数据
            PointToDataGrid(strSysID);
        }
        //在列表中定位结果
        private void PointToDataGrid(string strSysID)
        {
            // Linear scan comparing each row's SysID as a string; the first match sets the binding
            // manager's Position, which moves the grid's current row.
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            ChgShop();
        }

        private void htButtonNormalChgStorage_Click(object sender, EventArgs e)
        {
            BrowStorage();
        }

    }
}
