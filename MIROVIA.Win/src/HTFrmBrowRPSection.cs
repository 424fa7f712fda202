/*
 * Shows a modal list of RPSectionInfo items with their name and alias, and returns the one the
 * user picks. The caller sets _listModel before showing the form. Load runs InitWin, which sets
 * the title and then calls FillData to bind the list and shape the grid. The save button and a
 * grid double-click both call SaveData, which copies the current item into _model; if there is
 * one, the form closes with DialogResult.OK.
 */
using System;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.Win {
    /// <summary>
    /// 弹出窗口：选择单据分区
    /// </summary>
    public class HTFrmBrowRPSection : HTBaseWinShow02 {
        /// <summary>
        /// Must be assigned before the form loads, because FillData reads it from the Load handler.
        /// </summary>
        public System.Collections.Generic.List<RPSectionInfo> _listModel;
        /// <summary>
        /// Written only when SaveData succeeds, so the caller should read it only after an OK
        /// result.
        /// </summary>
        public RPSectionInfo _model; //ref //当前选择的数据

        private System.ComponentModel.IContainer components = null;
        private HTDataGridView htDataGridView1;

        #region 初始化

        public HTFrmBrowRPSection() {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.DoubleClick += new EventHandler(htDataGridView1_DoubleClick);
        }

        private void InitWin() {
            SetFrmImageTitle("选择单据分区"); //必须放最上边
            FillData();
        }

        /// <summary>
        /// 填充表格数据
        /// </summary>
        private void FillData() {
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = new BindingCollection<RPSectionInfo>(new System.Collections.Generic.List<RPSectionInfo>());
            htDataGridView1.DataSource = new BindingCollection<RPSectionInfo>(_listModel);

            // Set only after binding, so the columns already created for the bound properties stay
            // and can be found by name below.
            htDataGridView1.AutoGenerateColumns = false; //禁止自动生成列
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2); //左、上、右、下
            htDataGridView1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True; //自动换行
            htDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.None;
            // EnableResizing replaces the AutoSize mode set in InitializeComponent, so the fixed
            // header height of 28 below is kept rather than recalculated.
            htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28; //设置标题行高

            //设置可见性
            if (htDataGridView1.Columns["SysID"].Visible) {
                // Runs only while SysID is still visible, and hides every column. Columns[name]
                // returns null for a missing name, so the bound type needs SysID, SectionName and
                // SectionAlias.
                foreach (System.Windows.Forms.DataGridViewColumn col in htDataGridView1.Columns) {
                    col.Visible = false;
                }
            }

            System.Windows.Forms.DataGridViewColumn column;

            //分区名称
            column = htDataGridView1.Columns["SectionName"];
            // Cells are read-only in this picker; this width and the next add up to 200 + 150 =
            // 350 pixels.
            column.HeaderText = "分区名称";
            column.Width = 200;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            //分区别名
            column = htDataGridView1.Columns["SectionAlias"];
            column.HeaderText = "分区别名";
            column.Width = 150;
            column.ReadOnly = true;
            column.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            //--end--
            //调整显示顺序
            System.Collections.Generic.List<string> listField = new System.Collections.Generic.List<string>();
            // List order becomes display order: SectionName moves to index 0 and SectionAlias to 1
            // on each load.
            listField.Add("SectionName");
            listField.Add("SectionAlias");

            int dispalyIndex = 0;
            foreach (string strItem in listField) {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strItem, dispalyIndex++);
            }
            //
            htDataGridView1.EndInit();
        }

        private bool SaveData() {
            if (htDataGridView1.DataSource == null) {
                return false;
            }

            // BindingContext gives the manager that tracks the grid's position in this source;
            // Current is the item at that position.
            System.Windows.Forms.BindingManagerBase binCM = this.BindingContext[htDataGridView1.DataSource];
            // An empty list returns false, so the form stays open and DialogResult is left alone.
            if (binCM.Count == 0) {
                return false;
            }

            _model = (RPSectionInfo)binCM.Current;
            return true;
        }
        #endregion

        #region 交互

        private void HTFrm_Load(object sender, EventArgs e) {
            InitWin();
        }

        private void htButtonNormalSave_Click(object sender, EventArgs e) {
            if (SaveData()) {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void htDataGridView1_DoubleClick(object sender, EventArgs e) {
            // Double-clicking anywhere on the grid, headers included, confirms whichever row is
            // current.
            if (SaveData()) {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moving the grid to child index 0 makes it the last control docked, so with Fill it takes
        /// only the space left after any other docked controls.
        /// </summary>
        private void InitializeComponent() {
            this.htDataGridView1 = new HTDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "511c86d4-b037-4cf9-8df5-a6048412aff3";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 51);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(428, 432);
            this.htDataGridView1.TabIndex = 16;
            // 
            // HTFrmBrowRPSection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Name = "HTFrmBrowRPSection";
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
