/*
 * Shows report templates in a left grid and, for the selected template, its linked designs in a
 * right grid, letting the user open a link dialog or a sort dialog. Opening the window logs the
 * event, disables buttons the operator lacks rights for, then QueryData loads record sections,
 * templates and designs from their singleton business objects and binds the template grid.
 * Selecting a template row sets _modelTemplate and ChgTemplate reloads _listModel for it and
 * rebinds the right grid. _modelTemplate and _listModel are shared state: both dialogs read them,
 * and the same _listModel list object is handed to them, so their changes show up here.
 */
namespace MIROVIA.Win
{
    using MIROVIA.BLL;
    using MIROVIA.Controls;
    using MIROVIA.Fun;
    using MIROVIA.Global;
    using MIROVIA.Model;
    using MIROVIA.Service;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public class HTFrmRPTemplateDesign : HTBaseWin03
    {
        /// <summary>
        /// All templates from the last successful QueryData; bound to the left grid.
        /// </summary>
        private List<RPTemplateInfo> _listTemplate;
        /// <summary>
        /// Template of the current left-grid row; null until the first row becomes current, and
        /// SetData and SortData do nothing while it is null.
        /// </summary>
        private RPTemplateInfo _modelTemplate;
        /// <summary>
        /// Every record section, filtered per template only when passed to the link dialog.
        /// </summary>
        private List<RPRecordSectionInfo> _listRecordSection;
        private List<RPDesignInfo> _listDesign;
        /// <summary>
        /// Design links of the selected template as returned by ChgTemplate; this same list object
        /// is given to both dialogs and rebound by FillData.
        /// </summary>
        private List<RPTemplateDesignInfo> _listModel;
        private BLLRPRecordSection _BLLRecordSection = BLLRPRecordSection.GetInstance();
        private BLLRPTemplate _BLLTemplate = BLLRPTemplate.GetInstance();
        private BLLRPDesign _BLLDesign = BLLRPDesign.GetInstance();
        private BLLRPTemplateDesign _BLLModel = BLLRPTemplateDesign.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        private IContainer components = null;
        private HTPanel htPanel5;
        private HTButtonNormal htButtonNormalLink;
        private HTPanel htPanel4;
        private HTPanel htPanel3;
        private HTButtonNormal htButtonNormalSort;
        private HTPanel htPanel2;
        private HTSplitContainer htSplitContainer1;
        private HTDataGridView htDataGridView1;
        private HTDataGridView htDataGridViewTemplate;

        /// <summary>
        /// Handlers are attached before OpenWin loads data, so a current-cell change raised by the
        /// first binding already reaches the template handler.
        /// </summary>
        public HTFrmRPTemplateDesign()
        {
            this.InitializeComponent();
            this.htButtonNormalLink.Click += new EventHandler(this.htButtonNormalLink_Click);
            this.htButtonNormalSort.Click += new EventHandler(this.htButtonNormalSort_Click);
            this.htDataGridViewTemplate.CurrentCellChanged += new EventHandler(this.htDataGridViewTemplate_CurrentCellChanged);
            this.InitWin();
            this.OpenWin();
        }

        private void InitWin()
        {
        }

        /// <summary>
        /// Permission checks run before QueryData, so a button the operator may not use is disabled
        /// by the time any data is on screen; with both rights present, both buttons stay enabled.
        /// </summary>
        private void OpenWin()
        {
            string strContent = "进入窗口 ★模板设计关联";
            this._BLLLog.Add(strContent, HTLogType.APP_WIN_OPEN, "");
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPTemplateDesign_Set"))
            {
                this.htButtonNormalLink.Enabled = false;
            }
            if (!this._SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmRPTemplateDesign_Sort"))
            {
                this.htButtonNormalSort.Enabled = false;
            }

            this.QueryData();
        }

        /// <summary>
        /// Clears the message line, then loads the three lists in turn; if one call throws, its
        /// message is shown and the grid is not rebound, while lists already loaded before the
        /// failure keep their new values.
        /// </summary>
        private void QueryData()
        {
            base.WriteMsg("", false);
            string strMsg = "";

            try
            {
                this._listRecordSection = this._BLLRecordSection.GetModelAll();
                this._listTemplate = this._BLLTemplate.GetModelAll();
                this._listDesign = this._BLLDesign.GetModelAll();
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                base.WriteMsg(strMsg, true);
                return;
            }

            this.FillDataTemplate();
        }

        /// <summary>
        /// Binds _listModel to the right grid and sets its look; called after every template change
        /// and after a successful sort.
        /// </summary>
        private void FillData()
        {
            this.htDataGridView1.BeginInit();
            {
                List<RPTemplateDesignInfo> _listData = new List<RPTemplateDesignInfo>();
                // The grid is bound to a new empty collection first and then to the real list, so
                // each call replaces the binding with a fresh collection.
                this.htDataGridView1.DataSource = new BindingCollection<RPTemplateDesignInfo>(_listData);
                this.htDataGridView1.DataSource = new BindingCollection<RPTemplateDesignInfo>(this._listModel);
                // Turned off only after binding, so the columns generated by the bindings above
                // remain and are configured below by property name.
                this.htDataGridView1.AutoGenerateColumns = false;
                this.htDataGridView1.AllowUserToAddRows = false;
                this.htDataGridView1.AllowUserToDeleteRows = false;
                this.htDataGridView1.AllowUserToOrderColumns = true;
                this.htDataGridView1.AllowUserToResizeColumns = true;
                this.htDataGridView1.AllowUserToResizeRows = false;
                this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
                this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.htDataGridView1.MultiSelect = false;
                this.htDataGridView1.ColumnHeadersHeight = 28;

                // The hide-all pass is keyed on the SysID column, so it runs only while that
                // column is still visible.
                if (this.htDataGridView1.Columns["SysID"].Visible)
                {
                    // 主表中的字段列不显示。
                    foreach (DataGridViewColumn dCol in this.htDataGridView1.Columns)
                    {
                        dCol.Visible = false;
                    }
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["TemplateName"];
                    dCol.HeaderText = "模板";
                    dCol.Width = 200;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["SectionName"];
                    dCol.HeaderText = "段名称";
                    dCol.Width = 200;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["SectionAlias"];
                    dCol.HeaderText = "段别名";
                    dCol.Width = 200;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["DesignName"];
                    dCol.HeaderText = "设计";
                    dCol.Width = 200;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["CreateBy"];
                    dCol.HeaderText = "创建人";
                    dCol.Width = 140;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["CreateDay"];
                    dCol.HeaderText = "创建时间";
                    dCol.Width = 150;
                    dCol.ReadOnly = true;
                    dCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["ModifyBy"];
                    dCol.HeaderText = "修改人";
                    dCol.Width = 140;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["ModifyDay"];
                    dCol.HeaderText = "修改时间";
                    dCol.Width = 150;
                    dCol.ReadOnly = true;
                    dCol.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridView1.Columns["Remark"];
                    dCol.HeaderText = "备注";
                    dCol.Width = 300;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                // Display order of the configured columns; each name gets the next index, so
                // TemplateName lands at 0 and Remark at 8.
                List<string> _listCol = new List<string>();
                {
                    _listCol.Add("TemplateName");
                    _listCol.Add("SectionName");
                    _listCol.Add("SectionAlias");
                    _listCol.Add("DesignName");
                    _listCol.Add("CreateBy");
                    _listCol.Add("CreateDay");
                    _listCol.Add("ModifyBy");
                    _listCol.Add("ModifyDay");
                    _listCol.Add("Remark");
                }
                int i = 0;
                foreach (string col in _listCol)
                {
                    PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, col, i++);
                }
            }
            this.htDataGridView1.EndInit();
        }

        /// <summary>
        /// Same pattern as FillData for the left grid, with only RecordNoName and TemplateName
        /// configured; AutoGenerateColumns is left at its current value here.
        /// </summary>
        private void FillDataTemplate()
        {
            this.htDataGridViewTemplate.BeginInit();
            {
                List<RPTemplateInfo> _listData = new List<RPTemplateInfo>();
                this.htDataGridViewTemplate.DataSource = new BindingCollection<RPTemplateInfo>(_listData);
                this.htDataGridViewTemplate.DataSource = new BindingCollection<RPTemplateInfo>(this._listTemplate);
                this.htDataGridViewTemplate.AllowUserToAddRows = false;
                this.htDataGridViewTemplate.AllowUserToDeleteRows = false;
                this.htDataGridViewTemplate.AllowUserToOrderColumns = true;
                this.htDataGridViewTemplate.AllowUserToResizeColumns = true;
                this.htDataGridViewTemplate.AllowUserToResizeRows = false;
                this.htDataGridViewTemplate.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
                this.htDataGridViewTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.htDataGridViewTemplate.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.htDataGridViewTemplate.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                this.htDataGridViewTemplate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                this.htDataGridViewTemplate.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
                this.htDataGridViewTemplate.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.htDataGridViewTemplate.MultiSelect = false;
                this.htDataGridViewTemplate.ColumnHeadersHeight = 28;

                if (this.htDataGridViewTemplate.Columns["SysID"].Visible)
                {
                    // 主表中的字段列不显示。
                    foreach (DataGridViewColumn dCol in this.htDataGridViewTemplate.Columns)
                    {
                        dCol.Visible = false;
                    }
                }

                {
                    DataGridViewColumn dCol = this.htDataGridViewTemplate.Columns["RecordNoName"];
                    dCol.HeaderText = "单据";
                    dCol.Width = 100;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }

                {
                    DataGridViewColumn dCol = this.htDataGridViewTemplate.Columns["TemplateName"];
                    dCol.HeaderText = "模板";
                    dCol.Width = 250;
                    dCol.ReadOnly = true;
                    dCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }

                // RecordNoName is placed at display index 0 and TemplateName at 1.
                List<string> _listCol = new List<string>();
                {
                    _listCol.Add("RecordNoName");
                    _listCol.Add("TemplateName");
                }
                int i = 0;
                foreach (string col in _listCol)
                {
                    PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridViewTemplate, col, i++);
                }
            }
            this.htDataGridViewTemplate.EndInit();
        }

        /// <summary>
        /// Asks the business object for the design links whose template is the current
        /// _modelTemplate, then rebinds the right grid with them.
        /// </summary>
        private void ChgTemplate()
        {
            this._listModel = this._BLLModel.GetModelListByTemplate(this._modelTemplate.SysID);
            this.FillData();
        }

        /// <summary>
        /// Opens the link dialog for the selected template; it gets only the record sections whose
        /// Record equals the template's Record, plus the current links and all designs.
        /// </summary>
        private void SetData()
        {
            base.WriteMsg("", false);
            if (this._modelTemplate == null)
            {
                return;
            }

            HTFrmRPTemplateDesign01 frm = new HTFrmRPTemplateDesign01();
            frm._modelTemplate = this._modelTemplate;
            frm._listRecordSection = this._listRecordSection.Where(a => a.Record == this._modelTemplate.Record).ToList();
            // Same list object as this form holds, not a copy, so edits the dialog makes to it are
            // visible here even before the reload.
            frm._listModel = this._listModel;
            frm._listDesign = this._listDesign;

            // 打开视窗。
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On OK the links are reloaded from the business object rather than trusting the
                // shared list.
                this.ChgTemplate();
            }
        }

        /// <summary>
        /// Opens the sort dialog on the current link list; unlike SetData it leaves the message
        /// line as it is until a sort succeeds.
        /// </summary>
        private void SortData()
        {
            if (this._modelTemplate == null)
            {
                return;
            }

            HTFrmRPTemplateDesign02 frm = new HTFrmRPTemplateDesign02();
            frm._listModel = this._listModel;

            // 打开视窗。
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // No reload here: the grid is rebound from the same _listModel object the dialog
                // received, so it shows whatever order that list now has.
                this.FillData();
                string strMsg = "排序成功！";
                base.WriteMsg(strMsg, false);
            }
        }

        public override void RefreshWin()
        {
            base.RefreshWin();
            this.RefreshData("");
        }

        /// <summary>
        /// Remembers which link row to return to, either the passed SysID or the SysID of the right
        /// grid's current row, reloads all data, then moves back to that row; with no value and no
        /// current row the ID stays empty.
        /// </summary>
        private void RefreshData(string strDataGridValue = "")
        {
            string strID = "";
            if (strDataGridValue != "")
            {
                strID = strDataGridValue;
            }
            else if (this.htDataGridView1.CurrentRow != null)
            {
                strID = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            this.QueryData();
            this.PointToDataGrid(strID);
        }

        /// <summary>
        /// Selects the first node, in depth-first order, whose Tag text equals strTreeTag; an empty
        /// tag or an empty tree returns without touching the selection.
        /// </summary>
        private void PointToTree(System.Windows.Forms.TreeView tv, string strTreeTag)
        {
            if (strTreeTag == "") return;
            if (tv.Nodes.Count == 0) return;

            foreach (System.Windows.Forms.TreeNode nodeRoot in tv.Nodes)
            {
                if (this.PointToTree(tv, nodeRoot, strTreeTag))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Checks the node itself before its children, and stops at the first match by returning
        /// true up the recursion so no later sibling is searched.
        /// </summary>
        private bool PointToTree(System.Windows.Forms.TreeView tv, System.Windows.Forms.TreeNode nodeRoot, string strTreeTag)
        {
            if (nodeRoot.Tag.ToString() == strTreeTag)
            {
                tv.SelectedNode = nodeRoot;
                return true;
            }

            foreach (System.Windows.Forms.TreeNode node in nodeRoot.Nodes)
            {
                if (this.PointToTree(tv, node, strTreeTag))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Scans the right grid from the top and moves the binding position to the first row whose
        /// SysID text equals strSysID; with no match the position is left unchanged.
        /// </summary>
        private void PointToDataGrid(string strSysID)
        {
            for (int i = 0; i < this.htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(this.htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the CurrencyManager position moves the grid's current row through
                    // the binding instead of selecting cells directly.
                    this.BindingContext[this.htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Every code is passed on to the base class; only the two trust-change codes also trigger
        /// a full refresh.
        /// </summary>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);
            if (nCode == Convert.ToInt32(HTUpdateCode.UC_TRUST_CHANGED)
            || nCode == Convert.ToInt32(HTUpdateCode.UC_TRUST_ADDED)
            )
            {
                this.RefreshWin();
            }
        }

        private void htButtonNormalLink_Click(object sender, EventArgs e)
        {
            this.SetData();
        }

        private void htButtonNormalSort_Click(object sender, EventArgs e)
        {
            this.SortData();
        }

        /// <summary>
        /// Runs when the current cell of the left grid changes; it reads the current item from the
        /// grid's CurrencyManager rather than from the cell, then loads that template's links.
        /// </summary>
        private void htDataGridViewTemplate_CurrentCellChanged(object sender, EventArgs e)
        {
            base.WriteMsg("", false);
            // No data source yet, as can happen before the first bind, means there is no template
            // to show.
            if (this.htDataGridViewTemplate.DataSource == null)
            {
                return;
            }

            CurrencyManager cm = (CurrencyManager)this.BindingContext[this.htDataGridViewTemplate.DataSource];
            // An empty template list leaves _modelTemplate and the right grid as they were.
            if (cm.Count == 0)
            {
                return;
            }

            RPTemplateInfo _model = (RPTemplateInfo)cm.Current;
            this._modelTemplate = _model;
            this.ChgTemplate();
        }
        /// <summary>
        /// Disposes the designer container only for an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: four right-docked panels in the top bar hold, from left to right, the
        /// link button, a 20-pixel gap, the sort button and a 40-pixel margin. The main area holds
        /// a split container whose left panel, fixed at 259 pixels, carries the template grid, and
        /// whose right panel carries the link grid, so resizing the window widens only the right
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel5 = new HTPanel();
            this.htButtonNormalLink = new HTButtonNormal();
            this.htPanel4 = new HTPanel();
            this.htPanel3 = new HTPanel();
            this.htButtonNormalSort = new HTButtonNormal();
            this.htPanel2 = new HTPanel();
            this.htSplitContainer1 = new HTSplitContainer();
            this.htDataGridViewTemplate = new HTDataGridView();
            this.htDataGridView1 = new HTDataGridView();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel5.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((ISupportInitialize)this.htSplitContainer1).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((ISupportInitialize)this.htDataGridViewTemplate).BeginInit();
            ((ISupportInitialize)this.htDataGridView1).BeginInit();
            base.SuspendLayout();
            // 
            // Top
            // 
            this.htPanelTop.Controls.Add(this.htPanel5);
            this.htPanelTop.Controls.Add(this.htPanel4);
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel4, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel5, 0);
            // 
            // Main
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htButtonNormalLink);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel5.HTBGAlpha = 0;
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(660, 0);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(90, 37);
            this.htPanel5.TabIndex = 35;
            // 
            // htButtonNormalLink
            // 
            this.htButtonNormalLink.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalLink.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalLink.HTAlphaMouse = 140;
            this.htButtonNormalLink.HTAlphaNormal = 180;
            this.htButtonNormalLink.HTAlphaSelect = 48;
            this.htButtonNormalLink.HTAlphaSelectMouse = 80;
            this.htButtonNormalLink.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalLink.HTColorMouse = System.Drawing.Color.Purple;
            this.htButtonNormalLink.HTColorNormal = System.Drawing.Color.Purple;
            this.htButtonNormalLink.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalLink.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalLink.HTImage = null;
            this.htButtonNormalLink.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalLink.HTShowFrame = true;
            this.htButtonNormalLink.HTShowImage = true;
            this.htButtonNormalLink.HTShowSelect = false;
            this.htButtonNormalLink.HTShowText = true;
            this.htButtonNormalLink.HTSysID = "";
            this.htButtonNormalLink.HTTextAlign = HTButtonGlass.EnumTextAlign.CenterCenter;
            this.htButtonNormalLink.HTTextDiffImage = 5;
            this.htButtonNormalLink.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalLink.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalLink.Name = "htButtonNormalLink";
            this.htButtonNormalLink.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalLink.TabIndex = 2;
            this.htButtonNormalLink.Text = "关  联";
            // 
            // htPanel4
            // 
            this.htPanel4.AutoScroll = true;
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel4.HTBGAlpha = 0;
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(750, 0);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(20, 37);
            this.htPanel4.TabIndex = 34;
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSort);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = 0;
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(770, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 33;
            // 
            // htButtonNormalSort
            // 
            this.htButtonNormalSort.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSort.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSort.HTAlphaMouse = 140;
            this.htButtonNormalSort.HTAlphaNormal = 180;
            this.htButtonNormalSort.HTAlphaSelect = 48;
            this.htButtonNormalSort.HTAlphaSelectMouse = 80;
            this.htButtonNormalSort.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSort.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSort.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSort.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSort.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSort.HTImage = null;
            this.htButtonNormalSort.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSort.HTShowFrame = true;
            this.htButtonNormalSort.HTShowImage = true;
            this.htButtonNormalSort.HTShowSelect = false;
            this.htButtonNormalSort.HTShowText = true;
            this.htButtonNormalSort.HTSysID = "";
            this.htButtonNormalSort.HTTextAlign = HTButtonGlass.EnumTextAlign.CenterCenter;
            this.htButtonNormalSort.HTTextDiffImage = 5;
            this.htButtonNormalSort.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSort.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSort.Name = "htButtonNormalSort";
            this.htButtonNormalSort.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSort.TabIndex = 3;
            this.htButtonNormalSort.Text = "排  序";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = 0;
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(860, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 32;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridViewTemplate);
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView1);
            this.htSplitContainer1.Size = new System.Drawing.Size(900, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 5;
            // 
            // htDataGridViewTemplate
            // 
            this.htDataGridViewTemplate.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewTemplate.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewTemplate.Location = new System.Drawing.Point(0, 0);
            this.htDataGridViewTemplate.Name = "htDataGridViewTemplate";
            this.htDataGridViewTemplate.RowTemplate.Height = 23;
            this.htDataGridViewTemplate.Size = new System.Drawing.Size(259, 371);
            this.htDataGridViewTemplate.TabIndex = 2;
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
            this.htDataGridView1.Size = new System.Drawing.Size(637, 371);
            this.htDataGridView1.TabIndex = 0;
            // 
            // HTFrmRPTemplateDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmRPTemplateDesign";
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel5.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.htSplitContainer1).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)this.htDataGridViewTemplate).EndInit();
            ((ISupportInitialize)this.htDataGridView1).EndInit();
            base.ResumeLayout(false);

        }
    }
}
