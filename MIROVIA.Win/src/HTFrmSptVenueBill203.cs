/*
 * Loads the venue bookings that match a caller-supplied list of record numbers on one day, shows
 * them read-only in a grid, and cancels all of them when Save is pressed. The Load event runs
 * InitWin to set the title, then OpenWin to query the bookings, then FillData to bind and lay out
 * the grid. The caller must assign _listRecordNo, and may replace _BillDay, before the form loads,
 * because Load reads both. The same list that fills the grid is later handed to UnBookVenue, so
 * what is shown is what gets cancelled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBill203 : HTBaseWinShow01
    {
        /// <summary>
        /// Defaults to the moment the form object is created; it is only read in OpenWin, so a
        /// later change has no effect once the form has loaded.
        /// </summary>
        public DateTime _BillDay = DateTime.Now;
        private BLL.BLLSptVenueBook _BLLVenueBook = BLL.BLLSptVenueBook.GetInstance();
        private Service.SVRVenue _SVRVenue = Service.SVRVenue.GetInstance();
        /// <summary>
        /// Has no default value and is passed straight to the booking query in OpenWin.
        /// </summary>
        public List<string> _listRecordNo;
        /// <summary>
        /// Filled once in OpenWin, then shared by FillData for display and by SaveData for the
        /// cancellation call.
        /// </summary>
        private List<SptVenueBookInfo> _listModel;

        public HTFrmSptVenueBill203()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            // The save button is inherited from the base form; success closes this form with
            // DialogResult.OK.
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
        }
        private void InitWin()
        {
            this.SetFrmImageTitle("批量退订", null);
        }
        private void OpenWin()
        {
            // The query takes the record numbers and the day together, so only bookings on
            // _BillDay come back.
            _listModel = _BLLVenueBook.GetModelListByBookRecordNo(this._listRecordNo, _BillDay);
            this.FillData();
        }

        private void FillData()
        {
            this.htDataGridView1.BeginInit();

            //Columns里必须有数据，才能给DataGridView1.DataSource绑定数据
            //htDataGridView1不然会出现System.InvalidOperationException：DataGridViewRow不直接与DataGridViewRow类的一个实例关联
            List<SptVenueBookInfo> listTemp = new List<SptVenueBookInfo>();
            htDataGridView1.DataSource = new BindingCollection<SptVenueBookInfo>(listTemp);

            //绑定表格数据
            htDataGridView1.DataSource = new BindingCollection<SptVenueBookInfo>(_listModel);

            // This is set only after binding, so the columns that binding already generated remain
            // in place. The name lookups below need those columns to exist.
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

            // While SysID is visible, every generated column is hidden. The four columns set up
            // below receive only header, width, format and alignment settings.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn column in htDataGridView1.Columns)
                {
                    column.Visible = false;
                }
            }
            DataGridViewColumn dgc;
            dgc = htDataGridView1.Columns["VenueTypeName"];
            dgc.HeaderText = "场地类型"; //标题
            dgc.Width = 150;
            dgc.ReadOnly = true;
            dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgc = htDataGridView1.Columns["VenueName"];
            dgc.HeaderText = "场馆名称"; //标题
            dgc.Width = 150;
            dgc.ReadOnly = true;
            dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgc = htDataGridView1.Columns["StartTime"];
            dgc.HeaderText = "开始时间"; //标题
            dgc.Width = 150;
            dgc.ReadOnly = true;
            // Renders a value as four-digit year, month and day, then a 24-hour hour and minute,
            // with no seconds.
            dgc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc = htDataGridView1.Columns["EndTime"];
            dgc.HeaderText = "结束时间"; //标题
            dgc.Width = 150;
            dgc.ReadOnly = true;
            dgc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            dgc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;



            //把列显示顺序设置为与Display一致
            List<string> listColumn = new List<string>();
            listColumn.Add("VenueTypeName");
            listColumn.Add("VenueName");
            listColumn.Add("StartTime");
            listColumn.Add("EndTime");
            // The post-increment assigns display positions 0 to 3 in list order, so VenueTypeName
            // comes first and EndTime comes last.
            int icolIndex = 0;
            foreach (string strColumnName in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColumnName, icolIndex++);
            }

            // Pairs with the BeginInit at the top of FillData.
            this.htDataGridView1.EndInit();
        }

        //批量退订保存数据
        public bool SaveData()
        {
            string strMsg = "";
            // Clears any earlier message so a failed attempt shows only its own error.
            this.WriteMsg("", false);
            try
            {
                // The whole _listModel goes out in one call. If that call throws, its message is
                // shown, false is returned and the form stays open.
                _SVRVenue.UnBookVenue(this._listModel, MIROVIA.Global.HTGlobalInfo.gbIsVenueBookEvt);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                this.WriteMsg(strMsg, false);
                return false;
            }
            return true;
        }

        #region 基本设置


        /// <summary>
        /// 事件：窗体装载时自动执行
        /// 不能使用Shown事件，否则会覆盖掉子类的Shown事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
            this.OpenWin();
        }
        #endregion

        #region 界面操作事件
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // When SaveData returns false, the form stays open and keeps showing the error that
            // SaveData wrote.
            if (this.SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
    }

}
