/*
 * Lets an operator move booked venue slots of one day to other slots. The left grid shows the
 * bookings being moved and the right grid the slots they go to, paired row by row by list index.
 * The caller sets _BillDay, _listChangeItem and _listChangeToItem before the form loads, and Load
 * then runs InitWin, which shows the day and binds both grids. The save button calls SaveData,
 * which reloads each booking through _BLLVenueBill, rewrites its venue and times from the paired
 * target item, and passes the whole batch to _SVRVenue.BillChangeVenue. On success the form closes
 * with DialogResult.OK.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace MIROVIA.Win {
    public partial class HTFrmSptVenueBill222 : MIROVIA.Controls.HTBaseWinShow01 {
        /// <summary>
        /// Shared instances obtained through GetInstance. SaveData uses the BLL one to read each
        /// booking by id and the service one to apply the batch of changes.
        /// </summary>
        MIROVIA.BLL.BLLSptVenueBill _BLLVenueBill = MIROVIA.BLL.BLLSptVenueBill.GetInstance();
        MIROVIA.Service.SVRVenue _SVRVenue = MIROVIA.Service.SVRVenue.GetInstance();

        /// <summary>
        /// Day the moved bookings are placed on. SaveData adds each target item's minute offsets to
        /// it, so any time of day it carries is added as well. It defaults to the moment the form
        /// is created.
        /// </summary>
        public System.DateTime _BillDay = System.DateTime.Now;
        /// <summary>
        /// Bookings to move and their targets: entry i of the first goes to entry i of the second,
        /// so the second needs at least as many items. Both are bound to the grids on Load.
        /// </summary>
        public List<HTVenueBillItem> _listChangeItem;
        public List<HTVenueBillItem> _listChangeToItem;
        /// <summary>
        /// Rebuilt on every SaveData call with the changed models that go to the service.
        /// </summary>
        List<SptVenueBillInfo> _listModel;

        public HTFrmSptVenueBill222() {
            InitializeComponent();

            // The grids are filled on Load, not in the constructor, because the public lists and
            // day can only be set after construction has finished.
            this.Load += HTFrm_Load;

            this.htButtonNormalSave.Click += htButtonNormalSave_Click;

            this.htDataGridView1.CellFormatting += htDataGridView1_CellFormatting;
            this.htDataGridView2.CellFormatting += htDataGridView2_CellFormatting;
        }

        #region function
        /// <summary>
        /// Shows the day as yyyy-MM-dd above the grids, then binds and lays out the left grid and
        /// then the right grid.
        /// </summary>
        private void InitWin() {
            this.SetFrmImageTitle("换场", null);

            this.htLabelBillDay.Text = _BillDay.ToString("yyyy-MM-dd");

            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// Binds the left grid to the bookings being moved and sets it up as a read-only,
        /// single-row-select list whose four configured fields are ordered type, venue name, start,
        /// end.
        /// </summary>
        private void FillDataLeft() {
            htDataGridView1.BeginInit();
            List<HTVenueBillItem> listItem = new List<HTVenueBillItem>();
            // The grid is first bound to an empty collection and then rebound to _listChangeItem,
            // and its columns are generated from HTVenueBillItem's properties.
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(listItem);

            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(_listChangeItem);

            // This is set after binding, so the columns already generated stay; it only affects
            // later rebinds.
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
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

            // The visibility of HTVenueTypeSysID decides whether every generated column is hidden.
            // Each name lookup below returns null when HTVenueBillItem has no such property, and
            // the member access that follows then throws.
            if (htDataGridView1.Columns["HTVenueTypeSysID"].Visible) {
                foreach (DataGridViewColumn col in htDataGridView1.Columns) {
                    col.Visible = false;
                }
            }

            DataGridViewColumn columnHTVenueTypeName = htDataGridView1.Columns["HTVenueTypeName"];
            columnHTVenueTypeName.HeaderText = "场地类型";
            columnHTVenueTypeName.Width = 120;
            columnHTVenueTypeName.ReadOnly = true;
            columnHTVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHTVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn columnHTVenueName = htDataGridView1.Columns["HTVenueName"];
            columnHTVenueName.HeaderText = "场馆名称";
            columnHTVenueName.Width = 100;
            columnHTVenueName.ReadOnly = true;
            columnHTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // The HH:mm format is set here, but the text users see comes from
            // htDataGridView1_CellFormatting, which converts the stored minute values.
            DataGridViewColumn columnHTStarTime = htDataGridView1.Columns["HTStartTime"];
            columnHTStarTime.HeaderText = "开始时间";
            columnHTStarTime.Width = 100;
            columnHTStarTime.ReadOnly = true;
            columnHTStarTime.DefaultCellStyle.Format = "HH:mm";
            columnHTStarTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHTStarTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn columnHTEndTime = htDataGridView1.Columns["HTEndTime"];
            columnHTEndTime.HeaderText = "结束时间";
            columnHTEndTime.Width = 100;
            columnHTEndTime.ReadOnly = true;
            columnHTEndTime.DefaultCellStyle.Format = "HH:mm";
            columnHTEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHTEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            List<string> listChangeCol = new List<string>();
            listChangeCol.Add("HTVenueTypeName");
            listChangeCol.Add("HTVenueName");
            listChangeCol.Add("HTStartTime");
            listChangeCol.Add("HTEndTime");
            // Display positions 0 to 3 follow the order of listChangeCol.
            int i = 0;
            foreach (var v in listChangeCol) {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, v, i);
                ++i;
            }

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// Same setup as FillDataLeft, applied to the target slots in _listChangeToItem, so both
        /// grids list rows in the order that SaveData pairs them.
        /// </summary>
        private void FillDataRight() {
            htDataGridView2.BeginInit();
            List<HTVenueBillItem> listItem = new List<HTVenueBillItem>();
            htDataGridView2.DataSource = new BindingCollection<HTVenueBillItem>(listItem);

            htDataGridView2.DataSource = new BindingCollection<HTVenueBillItem>(_listChangeToItem);

            htDataGridView2.AllowUserToAddRows = false;
            htDataGridView2.AllowUserToDeleteRows = false;
            htDataGridView2.AllowUserToOrderColumns = true;
            htDataGridView2.AllowUserToResizeColumns = true;
            htDataGridView2.AllowUserToResizeRows = false;
            htDataGridView2.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView2.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView2.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView2.MultiSelect = false;
            htDataGridView2.ColumnHeadersHeight = 28;

            if (htDataGridView2.Columns["HTVenueTypeSysID"].Visible) {
                foreach (DataGridViewColumn col in htDataGridView2.Columns) {
                    col.Visible = false;
                }
            }

            DataGridViewColumn columnHTVenueTypeName = htDataGridView2.Columns["HTVenueTypeName"];
            columnHTVenueTypeName.HeaderText = "场地类型";
            columnHTVenueTypeName.Width = 120;
            columnHTVenueTypeName.ReadOnly = true;
            columnHTVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHTVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn columnHTVenueName = htDataGridView2.Columns["HTVenueName"];
            columnHTVenueName.HeaderText = "场馆名称";
            columnHTVenueName.Width = 100;
            columnHTVenueName.ReadOnly = true;
            columnHTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn columnHTStarTime = htDataGridView2.Columns["HTStartTime"];
            columnHTStarTime.HeaderText = "开始时间";
            columnHTStarTime.Width = 100;
            columnHTStarTime.ReadOnly = true;
            columnHTStarTime.DefaultCellStyle.Format = "HH:mm";
            columnHTStarTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHTStarTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            DataGridViewColumn columnHTEndTime = htDataGridView2.Columns["HTEndTime"];
            columnHTEndTime.HeaderText = "结束时间";
            columnHTEndTime.Width = 100;
            columnHTEndTime.ReadOnly = true;
            columnHTEndTime.DefaultCellStyle.Format = "HH:mm";
            columnHTEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHTEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            List<string> listChangeCol = new List<string>();
            listChangeCol.Add("HTVenueTypeName");
            listChangeCol.Add("HTVenueName");
            listChangeCol.Add("HTStartTime");
            listChangeCol.Add("HTEndTime");
            int i = 0;
            foreach (var v in listChangeCol) {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView2, v, i);
                ++i;
            }

            htDataGridView2.EndInit();
        }

        /// <summary>
        /// Builds one updated booking per paired row and sends all of them in a single call. It
        /// returns false and shows the error through WriteMsg when the service call throws.
        /// Otherwise it returns true, including when no row qualified and an empty list was sent.
        /// </summary>
        public bool SaveData() {
            string err = string.Empty;
            // Clears any earlier message before a new attempt.
            WriteMsg("", false);

            _listModel = new List<SptVenueBillInfo>();
            SptVenueBillInfo model = null;
            HTVenueBillItem itemFrom = null;
            HTVenueBillItem itemTo = null;
            string oldInfo = "";
            for (int i = 0; i < _listChangeItem.Count; i++) {
                itemFrom = _listChangeItem[i];
                itemTo = _listChangeToItem[i];
                // Rows with an empty HTBillRecordNo are skipped, as are rows whose booking id
                // yields no model. A null HTBillRecordNo does not equal an empty string, so such a
                // row is not skipped.
                if (itemFrom.HTBillRecordNo == "") {
                    continue;
                }
                // Guid.Parse throws on a malformed id. That exception, and any other thrown in
                // this loop, occurs outside the try below, so it leaves SaveData instead of
                // becoming a message.
                model = _BLLVenueBill.GetModel(Guid.Parse(itemFrom.HTVenueBillSysID));
                if (model == null)
                    continue;

                // The old venue and start time are captured before the model is changed, so the
                // remark can show both the old and the new values.
                oldInfo = model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "]";

                model.Venue = Guid.Parse(itemTo.HTVenueSysID);
                model.VenueName = itemTo.HTVenueName;
                model.VenueType = Guid.Parse(itemTo.HTVenueTypeSysID);
                model.VenueTypeName = itemTo.HTVenueTypeName;
                // Times are minute offsets added to _BillDay. With _BillDay at midnight, offsets
                // of 570 and 660 give 09:30 and 11:00.
                model.StartTime = _BillDay.AddMinutes(itemTo.HTStartTime);
                model.EndTime = _BillDay.AddMinutes(itemTo.HTEndTime);
                model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
                model.ModifyDay = DateTime.Now;

                // The remark reads: old venue[old start], then the change text, then new venue[new
                // start].
                oldInfo += " 营业换场至 ";
                oldInfo += model.VenueName + "[" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + "]";
                model.Remark = oldInfo;
                _listModel.Add(model);
            }


            try {
                // A single call carries the whole batch of changed models.
                _SVRVenue.BillChangeVenue(_listModel);
            }
            catch (Exception exp) {
                err = exp.Message;
                WriteMsg(err, false);
                return false;
            }

            return true;
        }
        #endregion function

        #region event
        private void HTFrm_Load(object sender, EventArgs e) {
            this.InitWin();
        }

        /// <summary>
        /// When saving fails the form stays open, so the message written by SaveData remains
        /// visible.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e) {
            if (SaveData()) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Replaces the displayed value of the start and end columns. The stored minutes are added
        /// to today's midnight and printed as HH:mm, so 570 shows as 09:30 and 1500 wraps to 01:00.
        /// Column names are compared upper-cased, so differences in case in DataPropertyName still
        /// match.
        /// </summary>
        private void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                string vColName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                // The row is taken from the bound collection by index. Any exception here or below
                // is swallowed, and the cell keeps its unformatted value.
                var vRow = ((BindingCollection<HTVenueBillItem>)htDataGridView1.DataSource)[e.RowIndex];

                if (vColName == "HTStartTime".ToUpper()) {
                    e.Value = System.DateTime.Now.Date.AddMinutes(vRow.HTStartTime).ToString("HH:mm");
                } else if (vColName == "HTEndTime".ToUpper()) {
                    e.Value = System.DateTime.Now.Date.AddMinutes(vRow.HTEndTime).ToString("HH:mm");
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Same conversion for the right grid, which reads its rows from its own bound collection.
        /// </summary>
        private void htDataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                string vColName = htDataGridView2.Columns[e.ColumnIndex].DataPropertyName.ToUpper();
                var vRow = ((BindingCollection<HTVenueBillItem>)htDataGridView2.DataSource)[e.RowIndex];

                if (vColName == "HTStartTime".ToUpper()) {
                    e.Value = System.DateTime.Now.Date.AddMinutes(vRow.HTStartTime).ToString("HH:mm");
                } else if (vColName == "HTEndTime".ToUpper()) {
                    e.Value = System.DateTime.Now.Date.AddMinutes(vRow.HTEndTime).ToString("HH:mm");
                }
            }
            catch {
            }
        }
        #endregion event
    }
}
