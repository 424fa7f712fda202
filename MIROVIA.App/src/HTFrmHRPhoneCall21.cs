/*
 * Shows the caller named by m_strEmpNoName and a read-only grid of the rows joined from HR_EmpApp
 * and Mng_App for m_strEmpSysID. The constructor builds the controls and hooks Load, so all work
 * waits until the form is first shown. Load runs InitWin to set the title and caller label, then
 * OpenWin. OpenWin builds and runs the SQL and stores the result in m_dtData. FillData then
 * rebinds the grid to that table and styles its columns by the query's aliases. The two public
 * fields are the only input and must be assigned before Load fires.
 */
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.App
{
    /// <summary>
    /// 来电显示-会员来电
    /// </summary>
    public class HTFrmHRPhoneCall21 : MIROVIA.Controls.HTBaseWinShow01
    {
        //数据对象
        private System.Data.DataTable m_dtData = null;

        private System.ComponentModel.IContainer components = null;
        private MIROVIA.Controls.HTPanel htPanelEmpInfo;
        private MIROVIA.Controls.HTLabel htLabel2;
        /// <summary>
        /// The grid's columns are regenerated from m_dtData on each FillData call, so nothing
        /// column-specific is set in the designer.
        /// </summary>
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTLabel htLabelEmpInfo;

        /// <summary>
        /// Set these before the form loads; they are read only once, in the Load handler.
        /// </summary>
        public string m_strEmpSysID = "";
        /// <summary>
        /// Copied verbatim into the large header label; an empty value leaves the label blank
        /// rather than showing the designer text.
        /// </summary>
        public string m_strEmpNoName = "";

        //构造函数
        public HTFrmHRPhoneCall21()
        {
            InitializeComponent();

            // Loading in the Load handler rather than here lets a caller construct the form, then
            // assign the public fields, then show it.
            this.Load += new EventHandler(this.HTFrm_Load);
        }

        //函数-初始化界面
        private void InitWin()
        {
            this.SetFrmImageTitle("来电会员信息", null);
            // The form is view-only, so the inherited save action is hidden.
            this.HideSaveButton();

            // This overwrites the designer placeholder text, so the placeholder is never seen at
            // run time.
            htLabelEmpInfo.Text = this.m_strEmpNoName;
        }

        //函数-获取数据
        private void OpenWin()
        {
            string strSQL = "";
            string strError = "";
            System.Data.DataTable tbTemp = null;
            // Join each membership to its definition, keeping only rows in normal status. The
            // column aliases here are the names FillData looks up, so renaming one breaks the grid
            // setup.
            strSQL = "Select Mng_App.SysID ,Mng_App.AppName ,Mng_App.AppType  ,HR_EmpApp.CurrValue ,HR_EmpApp.EndDay ,HR_EmpApp.CashMoney From HR_EmpApp ,Mng_App  Where HR_EmpApp.SysApp = Mng_App.SysID  And HR_EmpApp.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString();
            // With no member id, "1 = 0" still returns an empty table with the same columns, so
            // the grid shows headers and no rows.
            if (this.m_strEmpSysID == "")
            {
                strSQL = strSQL + " And 1 = 0 ";
            }
            else
            {
                // Doubling single quotes keeps the id inside the SQL string literal.
                strSQL = strSQL + " And HR_EmpApp.Emp = '" + (this.m_strEmpSysID ?? "").Replace("'", "''") + "' ";
            }
            // Style 121 cut to 10 characters compares dates only, so a time membership still shows
            // on its expiry day whatever its time of day. Other types need a balance above zero,
            // so zero or negative rows are hidden.
            strSQL = strSQL + " And ((  Mng_App.AppType = " + Convert.ToInt32(HTAppType.TimeType).ToString() + " And Convert(varchar(10) ,HR_EmpApp.EndDay ,121) >= Convert(varchar(10) ,getdate() ,121)  )  OR  (Mng_App.AppType <> " + Convert.ToInt32(HTAppType.TimeType).ToString() + " And HR_EmpApp.CurrValue > 0  ))  Order By Mng_App.ShowIndex ";
            // strError is passed by ref so that the failure message can be shown when no table
            // comes back.
            tbTemp = HTDataInfo.GetDataBySQL(strSQL, ref strError);
            // A null table means the query failed; the grid keeps its previous contents and the
            // error is shown.
            if (tbTemp == null)
            {
                this.WriteMsg(strError, true);
                return;
            }
            // m_dtData is replaced only after a successful query, so FillData never receives a
            // null table from this path.
            this.m_dtData = tbTemp;
            this.FillData();
        }

        //函数-填充数据
        private void FillData()
        {
            // BeginInit and the EndInit at the end of this method bracket the rebinding and all
            // column changes as one batch.
            this.htDataGridView1.BeginInit();

            // Unbind and drop the columns first so they are regenerated from the new table rather
            // than mixed with earlier ones.
            this.htDataGridView1.DataSource = null;
            this.htDataGridView1.Columns.Clear();

            //other
            this.htDataGridView1.DataSource = this.m_dtData.DefaultView;
            // Binding a new DataView regenerates one column per query alias, which is what makes
            // the name lookups below work.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // Turning automatic sizing off keeps the fixed 100-pixel widths set for each column
            // below.
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            // The designer sets AutoSize here; switching to EnableResizing is what lets the fixed
            // header height of 28 take effect.
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Together with FullRowSelect, at most one whole row can be selected at a time.
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.ColumnHeadersHeight = 28;

            // These ids are kept in the table but not shown to the operator.
            this.htDataGridView1.Columns["SysID"].Visible = false;
            this.htDataGridView1.Columns["AppType"].Visible = false;

            // A name lookup returns null if the alias is missing, so the property assignments
            // below would then throw.
            DataGridViewColumn htcolAppName = this.htDataGridView1.Columns["AppName"];
            htcolAppName.HeaderText = "系统应用";
            htcolAppName.Width = 100;
            htcolAppName.ReadOnly = true;
            htcolAppName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolAppName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolAppName.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn htcolCurrValue = this.htDataGridView1.Columns["CurrValue"];
            htcolCurrValue.HeaderText = "当前值";
            htcolCurrValue.Width = 100;
            htcolCurrValue.ReadOnly = true;
            // Two fixed decimals, so a stored 12.5 displays as 12.50.
            htcolCurrValue.DefaultCellStyle.Format = "0.00";
            htcolCurrValue.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolCurrValue.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolCurrValue.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn htcolEndDay = this.htDataGridView1.Columns["EndDay"];
            htcolEndDay.HeaderText = "有效期";
            htcolEndDay.Width = 100;
            htcolEndDay.ReadOnly = true;
            // Only the date part is shown, matching the date-only expiry comparison in the query.
            htcolEndDay.DefaultCellStyle.Format = "yyyy-MM-dd";
            htcolEndDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolEndDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolEndDay.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            DataGridViewColumn htcolCashMoney = this.htDataGridView1.Columns["CashMoney"];
            htcolCashMoney.HeaderText = "现金价值";
            htcolCashMoney.Width = 100;
            htcolCashMoney.ReadOnly = true;
            // Cash values use the same two-decimal display as the current value.
            htcolCashMoney.DefaultCellStyle.Format = "0.00";
            htcolCashMoney.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolCashMoney.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            htcolCashMoney.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            this.htDataGridView1.EndInit();
        }

        //事件-FORM事件
        private void HTFrm_Load(object sender, System.EventArgs e)
        {
            // The caller label is filled before the query runs, so the name still shows if the
            // query fails.
            this.InitWin();
            this.OpenWin();
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a header panel docked at the top, holding the large bold caller label and a
        /// one-pixel black line along its bottom, and a grid that fills the remaining space below
        /// it.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelEmpInfo = new MIROVIA.Controls.HTPanel();
            this.htLabelEmpInfo = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelEmpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelEmpInfo
            // 
            this.htPanelEmpInfo.AutoScroll = true;
            this.htPanelEmpInfo.BackColor = System.Drawing.Color.Transparent;
            this.htPanelEmpInfo.Controls.Add(this.htLabelEmpInfo);
            this.htPanelEmpInfo.Controls.Add(this.htLabel2);
            this.htPanelEmpInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelEmpInfo.HTBGAlpha = ((byte)(0));
            this.htPanelEmpInfo.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanelEmpInfo.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanelEmpInfo.HTFrameWidth = 3;
            this.htPanelEmpInfo.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelEmpInfo.HTShowFrame = false;
            this.htPanelEmpInfo.Location = new System.Drawing.Point(2, 51);
            this.htPanelEmpInfo.Name = "htPanelEmpInfo";
            this.htPanelEmpInfo.Size = new System.Drawing.Size(901, 95);
            this.htPanelEmpInfo.TabIndex = 18;
            // 
            // htLabelEmpInfo
            // 
            this.htLabelEmpInfo.AutoSize = true;
            this.htLabelEmpInfo.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelEmpInfo.ForeColor = System.Drawing.Color.Blue;
            this.htLabelEmpInfo.Location = new System.Drawing.Point(63, 18);
            this.htLabelEmpInfo.Name = "htLabelEmpInfo";
            this.htLabelEmpInfo.Size = new System.Drawing.Size(252, 56);
            this.htLabelEmpInfo.TabIndex = 176;
            this.htLabelEmpInfo.Text = "场馆类型";
            // 
            // htLabel2
            // 
            this.htLabel2.BackColor = System.Drawing.Color.Black;
            this.htLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabel2.Location = new System.Drawing.Point(0, 94);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(901, 1);
            this.htLabel2.TabIndex = 88;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 146);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(901, 310);
            this.htDataGridView1.TabIndex = 148;
            // 
            // HTFrmHRPhoneCall21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanelEmpInfo);
            this.Name = "HTFrmHRPhoneCall21";
            this.ShowInTaskbar = true;
            this.Text = "来电显示";
            this.Controls.SetChildIndex(this.htPanelEmpInfo, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanelEmpInfo.ResumeLayout(false);
            this.htPanelEmpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
