/*
 * A dialog that moves existing venue bookings to new venues and time slots within one business
 * day. The caller fills _listChangeItem with the current slots and _listChangeToItem with the
 * target slots, and may set _BillDay, before the form loads. On Load, InitWin shows the day and
 * binds each list into its own grid with venue type, venue, start and end columns; the
 * CellFormatting handlers turn minute counts into clock text. Saving pairs the two lists by
 * position, loads each booking, rewrites its venue, type and times, adds a before-and-after
 * remark, and sends the whole batch to the venue service in one call. On success the dialog closes
 * with OK; on failure it shows the exception message and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;

using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 预订换场
    /// </summary>
    public partial class HTFrmSptVenueBill206 : HTBaseWinShow01
    {
        /// <summary>
        /// 开台通知单的营业日   
        /// 默认为当天
        /// </summary>
        public DateTime _BillDay = DateTime.Now;

        /// <summary>
        /// 场地预订业务层
        /// </summary>
        private BLLSptVenueBook _BLLVenueBook = BLLSptVenueBook.GetInstance();

        /// <summary>
        /// 场地服务层
        /// </summary>
        private SVRVenue _SVRVenue = SVRVenue.GetInstance();

        /// <summary>
        /// Rows to be moved, shown in the left grid; the caller must assign them before Load, and
        /// SaveData pairs them by position with _listChangeToItem.
        /// </summary>
        public List<HTVenueBillItem> _listChangeItem;
        /// <summary>
        /// Target rows shown in the right grid; entry i is where _listChangeItem[i] moves to, so
        /// this list needs at least as many entries.
        /// </summary>
        public List<HTVenueBillItem> _listChangeToItem;
        /// <summary>
        /// Rebuilt on each SaveData call, it holds only the bookings that were found and changed;
        /// it is the batch passed to BookChangeVenue.
        /// </summary>
        private List<SptVenueBookInfo> _listModel;

        /// <summary>
        ///  预订换场
        /// </summary>
        public HTFrmSptVenueBill206()
        {
            // Must run first, because the handlers below attach to grids that InitializeComponent
            // creates.
            InitializeComponent();

            this.Load += new System.EventHandler(this.HTFrm_Load);
            // SaveData only runs from this button, and a true result from it closes the dialog.
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

            // The time columns hold minute counts, and these handlers turn them into clock text
            // for display.
            this.htDataGridView1.CellFormatting += htDataGridView1_CellFormatting;
            this.htDataGridView2.CellFormatting += htDataGridView2_CellFormatting;
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            SetFrmImageTitle("预订换场");

            // The label shows only the date part of _BillDay.
            htLabelBillDay.Text = _BillDay.ToString("yyyy-MM-dd");

            // Both grids bind their lists here, so the lists must be assigned before the form
            // loads.
            FillDataLeft();
            FillDataRight();
        }

        /// <summary>
        /// 左边要换掉的场次
        /// </summary>
        private void FillDataLeft()
        {
            // Grid initialization stays open while the source and columns are set up, and is
            // closed by EndInit at the end of the method.
            htDataGridView1.BeginInit();

            //要先给一个有参数的数据
            List<HTVenueBillItem> listMain1 = new List<HTVenueBillItem>();
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(listMain1);
            // The real rows replace the empty binding. Columns are looked up by property name
            // below, so HTVenueBillItem must expose HTVenueTypeSysID, HTVenueTypeName,
            // HTVenueName, HTStartTime and HTEndTime, or a lookup returns null.
            htDataGridView1.DataSource = new BindingCollection<HTVenueBillItem>(_listChangeItem);
            // Set after binding, so the columns already generated from the item properties stay in
            // the grid.
            htDataGridView1.AutoGenerateColumns = false;

            //不允许添加行，删除行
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
            // Only one full row can be selected at a time.
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            //先将列隐藏掉  后面在做显示 
            //否则datagridview会闪动
            if (htDataGridView1.Columns["HTVenueTypeSysID"].Visible)
            {
                // This runs only while HTVenueTypeSysID is still visible, which after a fresh
                // binding means every generated column is still showing, IDs included.
                foreach (DataGridViewColumn acolumn in htDataGridView1.Columns)
                {
                    acolumn.Visible = false;
                }
            }

            DataGridViewColumn dgvcHTVenueTypeName = htDataGridView1.Columns["HTVenueTypeName"];
            dgvcHTVenueTypeName.HeaderText = "场地类型";
            dgvcHTVenueTypeName.Width = 120;
            dgvcHTVenueTypeName.ReadOnly = true;
            dgvcHTVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHTVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcHTVenueName = htDataGridView1.Columns["HTVenueName"];
            dgvcHTVenueName.HeaderText = "场馆名称";
            dgvcHTVenueName.Width = 100;
            dgvcHTVenueName.ReadOnly = true;
            dgvcHTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcHTStartTime = htDataGridView1.Columns["HTStartTime"];
            dgvcHTStartTime.HeaderText = "开始时间";
            dgvcHTStartTime.Width = 100;
            dgvcHTStartTime.ReadOnly = true;
            // The displayed text comes from htDataGridView1_CellFormatting, which converts the
            // minute count held in HTStartTime.
            dgvcHTStartTime.DefaultCellStyle.Format = "HH:mm";
            dgvcHTStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            DataGridViewColumn dgvcHTEndTime = htDataGridView1.Columns["HTEndTime"];
            dgvcHTEndTime.HeaderText = "结束时间";
            dgvcHTEndTime.Width = 100;
            dgvcHTEndTime.ReadOnly = true;
            dgvcHTEndTime.DefaultCellStyle.Format = "HH:mm";
            dgvcHTEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



            #region 列显示顺序

            List<string> ltColumn = new List<string>();
            ltColumn.Add("HTVenueTypeName");
            ltColumn.Add("HTVenueName");
            ltColumn.Add("HTStartTime");
            ltColumn.Add("HTEndTime");

            // Positions start at 0, so the columns read venue type, venue name, start, end from
            // left to right.
            int iIndex = 0;
            foreach (string s in ltColumn)
            {
                // ChangeColumnDisplayIndex receives the grid, the column name and its target
                // position.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, s, iIndex++);
            }
            #endregion

            htDataGridView1.EndInit();
        }

        /// <summary>
        /// 右边要换到的场次     
        /// </summary>
        private void FillDataRight()
        {
            // Same setup as FillDataLeft, applied to the right grid and _listChangeToItem.
            htDataGridView2.BeginInit();

            //要先给一个有参数的数据
            this.htDataGridView2.DataSource = new BindingCollection<HTVenueBillItem>(new List<HTVenueBillItem>());
            htDataGridView2.DataSource = new BindingCollection<HTVenueBillItem>(_listChangeToItem);

            //不允许添加行，删除行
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

            //先将列隐藏掉  后面在做显示 
            //否则datagridview会闪动
            if (htDataGridView2.Columns["HTVenueTypeSysID"].Visible)
            {
                foreach (DataGridViewColumn acolumn in htDataGridView2.Columns)
                {
                    acolumn.Visible = false;
                }
            }

            DataGridViewColumn dgvcHTVenueTypeName = htDataGridView2.Columns["HTVenueTypeName"];
            dgvcHTVenueTypeName.HeaderText = "场地类型";
            dgvcHTVenueTypeName.Width = 120;
            dgvcHTVenueTypeName.ReadOnly = true;
            dgvcHTVenueTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHTVenueTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcHTVenueName = htDataGridView2.Columns["HTVenueName"];
            dgvcHTVenueName.HeaderText = "场馆名称";
            dgvcHTVenueName.Width = 100;
            dgvcHTVenueName.ReadOnly = true;
            dgvcHTVenueName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvcHTVenueName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            DataGridViewColumn dgvcHTStartTime = htDataGridView2.Columns["HTStartTime"];
            dgvcHTStartTime.HeaderText = "开始时间";
            dgvcHTStartTime.Width = 100;
            dgvcHTStartTime.ReadOnly = true;
            dgvcHTStartTime.DefaultCellStyle.Format = "HH:mm";
            dgvcHTStartTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTStartTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            DataGridViewColumn dgvcHTEndTime = htDataGridView2.Columns["HTEndTime"];
            dgvcHTEndTime.HeaderText = "结束时间";
            dgvcHTEndTime.Width = 100;
            dgvcHTEndTime.ReadOnly = true;
            dgvcHTEndTime.DefaultCellStyle.Format = "HH:mm";
            dgvcHTEndTime.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvcHTEndTime.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



            #region 列显示顺序

            List<string> ltColumn = new List<string>();
            ltColumn.Add("HTVenueTypeName");
            ltColumn.Add("HTVenueName");
            ltColumn.Add("HTStartTime");
            ltColumn.Add("HTEndTime");

            int iIndex = 0;
            foreach (string s in ltColumn)
            {
                // The order matches the left grid, so paired rows line up column for column.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView2, s, iIndex++);
            }
            #endregion

            htDataGridView2.EndInit();

        }

        /// <summary>
        /// 保存数据  返回False页面图片要晃动
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strErr = "";
            // Clears any message left by an earlier failed attempt.
            WriteMsg("");

            // A new list on each call means a retry after a failure does not resend bookings from
            // the previous attempt.
            _listModel = new List<SptVenueBookInfo>();
            SptVenueBookInfo aModel = null;

            HTVenueBillItem itemOld = null;
            HTVenueBillItem itemNow = null;

            string strBefor = "";

            //新旧记录要进行一次匹配
            for (int i = 0; i < _listChangeItem.Count; i++)
            {
                itemOld = _listChangeItem[i];
                // The pairing is by index alone, so both lists must be in matching order.
                itemNow = _listChangeToItem[i];

                //换钟记录一定不能是空的   
                //因为要修改换钟记录  为空了就没法修改了
                if (itemOld.HTBookRecordNo == "")
                {
                    // A row with no booking record number is skipped, and its target row is
                    // ignored with it.
                    continue;
                }

                // Loads the stored booking by its ID. Guid.Parse throws on a malformed ID, and
                // this line sits outside the try, so such an exception leaves SaveData instead of
                // being shown through WriteMsg.
                aModel = _BLLVenueBook.GetModel(Guid.Parse(itemOld.HTVenueBookSysID));

                if (aModel == null)
                {
                    // Bookings that are no longer found are skipped without a message.
                    continue;
                }

                //预先记录下老的信息
                strBefor = aModel.VenueName + "[" + ((DateTime)aModel.StartTime).ToString("yyyy-MM-dd HH:mm") + "]";

                // The old name and start were copied into strBefor above, before these assignments
                // overwrite them.
                aModel.Venue = Guid.Parse(itemNow.HTVenueSysID);
                aModel.VenueName = itemNow.HTVenueName;
                aModel.VenueType = Guid.Parse(itemNow.HTVenueTypeSysID);
                aModel.VenueTypeName = itemNow.HTVenueTypeName;


                // The times are minute offsets added to _BillDay as it stands. With _BillDay at
                // 2015-10-28 00:00 and HTStartTime 570, StartTime becomes 2015-10-28 09:30; any
                // time of day carried by _BillDay is kept.
                aModel.StartTime = _BillDay.AddMinutes(itemNow.HTStartTime);
                aModel.EndTime = _BillDay.AddMinutes(itemNow.HTEndTime);

       
                // Stamps the modifying operator and the current time on the booking.
                aModel.ModifyBy = HTGlobalInfo.gsOprtNoName;
                aModel.ModifyDay = DateTime.Now;

                strBefor += " 预订换场至 ";
                // This reads the fields already updated, so the remark becomes old venue[old
                // start] 预订换场至 new venue[new start], for example A[2015-10-28 09:00] 预订换场至
                // B[2015-10-28 10:00].
                strBefor += aModel.VenueName + "[" + ((DateTime)aModel.StartTime).ToString("yyyy-MM-dd HH:mm") + "]";

                // Any earlier remark on the booking is replaced, not appended to.
                aModel.Remark = strBefor;

                _listModel.Add(aModel);

                
            }

            try
            {
                // The whole batch goes in one call, even when every row was skipped and the list
                // is empty. Only exceptions from this call are caught here.
                _SVRVenue.BookChangeVenue(_listModel);
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                WriteMsg(strErr);
                // Returning false leaves the dialog open with the error text showing.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // The grids are filled on Load, not in the constructor, so fields the caller sets
            // after construction are seen.
            InitWin();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // OK tells the caller of ShowDialog that the change was saved.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        ///  格式化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htDataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception here is swallowed, and the cell keeps its unformatted value.
            try
            {
                // Both sides are upper-cased, so the match ignores case in the property name.
                string strColumnName = htDataGridView1.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                // The item is taken from the bound BindingCollection by row index, not from the
                // cell value.
                HTVenueBillItem aItem = (HTVenueBillItem)((BindingCollection<HTVenueBillItem>)htDataGridView1.DataSource)[e.RowIndex];

                if (strColumnName == ("HTStartTime").ToUpper())
                {
                    // The minutes are counted from today's midnight and shown as clock time: 570
                    // shows as 09:30. Values of 1440 or more wrap past midnight, so 1500 shows as
                    // 01:00.
                    e.Value = DateTime.Now.Date.AddMinutes(aItem.HTStartTime).ToString("HH:mm");
                }

                if (strColumnName == ("HTEndTime").ToUpper())
                {
                    e.Value = DateTime.Now.Date.AddMinutes(aItem.HTEndTime).ToString("HH:mm");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        ///  格式化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htDataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Same logic as htDataGridView1_CellFormatting, applied to the right grid and its
            // bound target rows.
            try
            {
                string strColumnName = htDataGridView2.Columns[e.ColumnIndex].DataPropertyName.ToUpper();

                HTVenueBillItem aItem = (HTVenueBillItem)((BindingCollection<HTVenueBillItem>)htDataGridView2.DataSource)[e.RowIndex];

                if (strColumnName == ("HTStartTime").ToUpper())
                {
                    // Same conversion as the left grid: 600 minutes shows as 10:00.
                    e.Value = DateTime.Now.Date.AddMinutes(aItem.HTStartTime).ToString("HH:mm");
                }

                if (strColumnName == ("HTEndTime").ToUpper())
                {
                    e.Value = DateTime.Now.Date.AddMinutes(aItem.HTEndTime).ToString("HH:mm");
                }
            }
            catch
            {
            }
        }

    }
}
