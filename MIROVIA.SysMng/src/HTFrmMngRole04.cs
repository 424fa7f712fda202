/*
 * Shows every active role in a tree and, in the grid, the operators linked to the selected role.
 * The constructor loads three tables in one batch query. FillData binds the grid to the link
 * table's default view, and DrawTree rebuilds the tree. Selecting a role in the tree sets a
 * RowFilter on that view, so the grid shows only that role's links. The Set button opens
 * HTFrmMngRole41 for the selected role and hands it the operator and link tables. When that dialog
 * returns OK, RefreshData queries again and restores both the tree selection and the grid row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.SysMng
{
    public partial class HTFrmMngRole04 : MIROVIA.Controls.HTBaseWin03
    {
        /// <summary>
        /// QueryData replaces all three tables whenever it succeeds; m_dtRole is read only by
        /// DrawTree.
        /// </summary>
        private DataTable m_dtRole;         //数据表 - 角色
        /// <summary>
        /// Holds only non-super, non-owner operators, and is used only to hand to the
        /// HTFrmMngRole41 dialog.
        /// </summary>
        private DataTable m_dtOprt;         //数据表 - 操作员
        /// <summary>
        /// Its DefaultView is both the grid's DataSource and the target of the tree's RowFilter, so
        /// the filter always applies to the table from the latest query.
        /// </summary>
        private DataTable m_dtData;         //数据表 - 关联

        public HTFrmMngRole04()
        {
            // Must run before OpenWin, which reads this.Name and touches the button, grid and tree
            // that InitializeComponent creates.
            InitializeComponent();

            InitWin();
            // Data is loaded here in the constructor, before the Load event expands the tree.
            OpenWin();
        }
        #region 初始化与界面
        /// <summary>
        /// 初始化窗口
        /// </summary>
        private void InitWin()
        {

        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★操作员权限-■授权登录操作员", Convert.ToInt32(HTLogType.lgPress));

            // The permission key is the form name plus "_Set", e.g. "HTFrmMngRole04_Set". Without
            // that permission the Set button is disabled, which is the only path to SetData.
            if (!PelraRiaData.CheckOprtFun(this.Name + "_" + "Set", false))
            {
                htButtonNormalSet.Enabled = false;
            }

            QueryData();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            WriteMsg("", false);

            string strCommand = "";
            string strMsg = "";

            // These two lists are parallel: the result of the i-th command is stored under the
            // i-th table name, and those names are used below to pick the tables out of the
            // DataSet.
            List<string> olstCommand = new List<string>();
            List<string> olstTable = new List<string>();

            #region Mng_Role
            // Row order here, by ShowIndex, becomes the order of the role nodes in the tree.
            strCommand = "Select SysID ,RoleName ,ShowIndex " +
                        " From Mng_Role " +
                        " Where RowStatus = " + Convert.ToInt32(HTRowStatus.rsNormal).ToString() +
                        " Order By ShowIndex ";
            olstCommand.Add(strCommand);
            olstTable.Add("Mng_Role");
            #endregion

            #region Mng_Oprt
            // Only operators with both IsSuper and IsOwner equal to 'N' are offered; the display
            // name combines name and number, as in name[number].
            strCommand = "Select SysID ,OprtName + '[' + OprtNo + ']' As OprtName ,ShowIndex " +
                        " From Mng_Oprt " +
                        " Where RowStatus = " + Convert.ToInt32(HTRowStatus.rsNormal).ToString() +
                        " And IsSuper = 'N' " +
                        " And IsOwner = 'N' " +
                        " Order By ShowIndex ";
            olstCommand.Add(strCommand);
            olstTable.Add("Mng_Oprt");
            #endregion

            #region Mng_RoleOprt
            // Loads links for all roles at once, joined to the operator for its display name and
            // ShowIndex; narrowing to one role happens on the client through RowFilter in
            // htTreeView1_AfterSelect.
            strCommand = "Select Mng_RoleOprt.SysID " +
                        " ,Mng_RoleOprt.Role " +
                        " ,Mng_RoleOprt.Oprt " +
                        " ,Mng_Oprt.OprtName + '[' + Mng_Oprt.OprtNo + ']' As OprtName " +
                        " ,Mng_RoleOprt.RowStatus " +
                        " ,Mng_Oprt.ShowIndex " +
                        " ,Mng_RoleOprt.CreateBy " +
                        " ,Mng_RoleOprt.CreateDay " +
                        " ,Mng_RoleOprt.ModifyBy " +
                        " ,Mng_RoleOprt.ModifyDay " +
                        " From Mng_RoleOprt " +
                        " ,Mng_Oprt " +
                        " Where Mng_RoleOprt.Oprt = Mng_Oprt.SysID " +
                        " And Mng_RoleOprt.RowStatus = " + Convert.ToInt32(HTRowStatus.rsNormal).ToString() +
                        " And Mng_Oprt.RowStatus = " + Convert.ToInt32(HTRowStatus.rsNormal).ToString() +
                        " Order By Mng_Oprt.ShowIndex ";
            olstCommand.Add(strCommand);
            olstTable.Add("Mng_RoleOprt");
            #endregion

            DataSet dsData = HTDataInfo.GetDataByList(olstCommand, olstTable, ref strMsg);
            // Fails when the DataSet is null or its table count differs from the three requested.
            // The message is then shown and the fields, grid and tree are left as they were.
            if (dsData == null || dsData.Tables.Count != olstTable.Count)
            {
                WriteMsg(strMsg, true);
                return;
            }

            m_dtRole = dsData.Tables["Mng_Role"];
            m_dtOprt = dsData.Tables["Mng_Oprt"];
            m_dtData = dsData.Tables["Mng_RoleOprt"];

            // FillData must come before DrawTree. DrawTree selects the first role, which raises
            // AfterSelect and filters m_dtData.DefaultView, so the grid has to be bound to the new
            // table's view first.
            FillData();
            DrawTree();
        }
        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            htDataGridView1.BeginInit();
            // Clearing the DataSource and the columns makes the grid generate its columns again
            // from the new table.
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();

            htDataGridView1.DataSource = m_dtData.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;                                     //列可以移动
            htDataGridView1.AllowUserToResizeColumns = true;                                    //列宽可以改变
            htDataGridView1.AllowUserToResizeRows = false;                                      //行宽不可以改变

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);                 //默认格子样式          
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;         //列自动大小模式
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;               //行自动大小模式
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;                       //列标题可调宽成
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;                               //行标题可调宽度
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;            //全行选择
            htDataGridView1.MultiSelect = false;                                                //全行选择-只允许单行选择
            htDataGridView1.ColumnHeadersHeight = 28;

            // Columns are looked up by name, so each name here must match a field in the
            // Mng_RoleOprt query. SysID stays in the grid although hidden, because RefreshData and
            // PointToDataGrid read it.
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["Role"].Visible = false;
            htDataGridView1.Columns["Oprt"].Visible = false;
            htDataGridView1.Columns["RowStatus"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;

            DataGridViewColumn clmn = htDataGridView1.Columns["OprtName"];
            clmn.HeaderText = "操作员";
            clmn.Width = 150;
            clmn.ReadOnly = true;
            clmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;      //HeaderText对齐方式
            clmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;      //文本对齐方式
            clmn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                     //自动换行

            clmn = htDataGridView1.Columns["CreateBy"];
            clmn.HeaderText = "创建人";
            clmn.Width = 140;
            clmn.ReadOnly = true;
            clmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;      //HeaderText对齐方式
            clmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;      //文本对齐方式
            clmn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                     //自动换行

            clmn = htDataGridView1.Columns["CreateDay"];
            clmn.HeaderText = "创建时间";
            clmn.Width = 150;
            clmn.ReadOnly = true;
            // The format string affects a cell only when its value is a DateTime.
            clmn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";                            //格式
            clmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    //HeaderText对齐方式
            clmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;    //文本对齐方式
            clmn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                     //自动换行

            clmn = htDataGridView1.Columns["ModifyBy"];
            clmn.HeaderText = "修改人";
            clmn.Width = 140;
            clmn.ReadOnly = true;
            clmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;      //HeaderText对齐方式
            clmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;      //文本对齐方式
            clmn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                     //自动换行

            clmn = htDataGridView1.Columns["ModifyDay"];
            clmn.HeaderText = "修改时间";
            clmn.Width = 150;
            clmn.ReadOnly = true;
            clmn.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";                            //格式
            clmn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;    //HeaderText对齐方式
            clmn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;    //文本对齐方式
            clmn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;                     //自动换行

            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 绘制树
        /// </summary>
        private void DrawTree()
        {
            // Copy gives an independent table, so this view cannot disturb m_dtRole or its own
            // DefaultView.
            DataView dvData = m_dtRole.Copy().DefaultView;

            htTreeView1.BeginUpdate();

            htTreeView1.Font = new Font(htTreeView1.Font.FontFamily, 10);
            htTreeView1.ImageList = imageListTree;
            // ItemHeight is set explicitly after the font change to keep rows fixed at 20 pixels.
            htTreeView1.ItemHeight = 20;    //不设置时此值改变会失效-用于固定行高
            htTreeView1.HideSelection = false;

            string strSysID = "";
            string strName = "";            //显示用名称
            string strTreeTag = "";

            htTreeView1.Nodes.Clear();

            string strText = "";

            //全部角色
            strText = "所有角色";
            // The root is tagged "ROOT" and each role node is tagged with its role SysID;
            // PointToTree and SetData rely on these tags.
            strTreeTag = "ROOT";
            // Image indices 0 and 1 point to the Root.ico and Role.ico entries keyed in the
            // designer.
            TreeNode tn01 = new TreeNode(strText, 0, 0);
            tn01.Tag = strTreeTag;
            htTreeView1.Nodes.Add(tn01);

            TreeNode tnChild;

            for (int i = 0; i < dvData.Count; i++)
            {
                strSysID = Convert.ToString(dvData[i]["SysID"]);
                strName = Convert.ToString(dvData[i]["RoleName"]);
                strTreeTag = strSysID;

                tnChild = new TreeNode(strName, 1, 1);
                tnChild.Tag = strTreeTag;
                tn01.Nodes.Add(tnChild);
            }

            htTreeView1.CollapseAll();

            if (htTreeView1.Nodes.Count > 0)
            {
                htTreeView1.Nodes[0].ExpandAll();

                if (htTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    // Selecting the first role raises AfterSelect, which filters the grid to that
                    // role. With no roles, the root stays unselected and no filter is set.
                    htTreeView1.SelectedNode = htTreeView1.Nodes[0].Nodes[0];
                }
            }

            htTreeView1.EndUpdate();

            Application.DoEvents();
        }
        #endregion
        #region 操作窗口
        /// <summary>
        /// 设置数据
        /// </summary>
        private void SetData()
        {
            WriteMsg("", false);

            string strMsg = "";
            // A node without a Parent is the root, so this rejects both an empty selection and the
            // "所有角色" node.
            if(htTreeView1.SelectedNode == null || htTreeView1.SelectedNode.Parent == null)
            {
                strMsg = "请选择角色！";
                WriteMsg(strMsg, true);
                return;
            }

            string strRoleSysID = "";
            string strRoleName = "";

            // For a role node the Tag holds the role SysID set by DrawTree.
            strRoleSysID = Convert.ToString(htTreeView1.SelectedNode.Tag);
            strRoleName = htTreeView1.SelectedNode.Text;

            HTFrmMngRole41 oBase = new HTFrmMngRole41();
            oBase.m_strRoleSysID = strRoleSysID;
            oBase.m_strRoleName = strRoleName;
            // Plain reference assignment, so the dialog receives the same DataTable objects this
            // window uses.
            oBase.m_dtOprt = m_dtOprt;
            oBase.m_dtData = m_dtData;

            // Refresh and logging happen only on OK; the refresh queries again, so the tables are
            // replaced anyway.
            if (oBase.ShowDialog() == DialogResult.OK)
            {
                RefreshData("");
                
                PelraRiaData.WriteOprtLog("设置角色[" + strRoleName + "]关联成功" + " ★操作员权限-■操作员角色关联", Convert.ToInt32(HTLogType.lgPress));
            }
        }
        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData("");
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="strDataGridValue">数据表-当前指向行-SysID</param>
        private void RefreshData(string strDataGridValue = "")
        {
            // Tree tag and grid SysID are captured before QueryData rebuilds both controls and
            // then restored. Example: role tag "R5" and row "X9". After the query DrawTree selects
            // the first role, PointToTree reselects R5 (its AfterSelect filters again), and
            // PointToDataGrid moves to X9 if it still exists.
            string strTreeTag = "";
            string strSysID = "";

            if (htTreeView1.SelectedNode != null)
            {
                strTreeTag = htTreeView1.SelectedNode.Tag.ToString();
            }

            // A non-empty argument overrides the current grid row as the row to return to.
            if (strDataGridValue != "")
            {
                strSysID = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strSysID = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            QueryData();

            PointToTree(htTreeView1, strTreeTag);

            PointToDataGrid(strSysID);
        }
        #endregion
        #region 查询操作
        /// <summary>
        /// 定位光标到树-根据数据库存储值
        /// </summary>
        /// <param name="tv">树-TreeView</param>
        /// <param name="strTreeTag">定位树标识</param>
        private void PointToTree(TreeView tv, string strTreeTag)
        {
            // An empty tag leaves DrawTree's default selection of the first role in place.
            if (strTreeTag == "")
            {
                return;
            }

            if (tv.Nodes.Count == 0)
            {
                return;
            }

            // Only the top-level nodes are looped here; the overload below recurses into their
            // children.
            foreach (TreeNode ndRoot in tv.Nodes)
            {
                if (PointToTree(tv, ndRoot, strTreeTag))
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Depth-first and pre-order: the first node whose Tag matches is selected, which raises
        /// AfterSelect, and the search then stops.
        /// </summary>
        private bool PointToTree(TreeView tv, TreeNode nodeRoot, string strTreeTag)
        {
            if (nodeRoot.Tag.ToString() == strTreeTag)
            {
                tv.SelectedNode = nodeRoot;
                return true;
            }
            foreach (TreeNode ndSub in nodeRoot.Nodes)
            {
                if (PointToTree(tv, ndSub, strTreeTag))
                {
                    return true;//递归以结束
                }
            }
            return false;
        }
        /// <summary>
        /// 定位到数据表
        /// </summary>
        /// <param name="strSysID">定位SysID</param>
        private void PointToDataGrid(string strSysID)
        {
            // Only rows visible under the current RowFilter are searched. With AllowUserToAddRows
            // off, grid row i matches position i of the bound view, so the currency manager's
            // Position moves the current row. If nothing matches, the position is left unchanged.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }
        #endregion
        #region 标准事件处理
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);
            // Either of the two update codes from the HTFrmMngRole41/42 dialogs triggers a full
            // requery through RefreshWin.
            if (nCode == Convert.ToInt32(HTUpdateCode.ucMngRole41Set))
            {
                RefreshWin();
            }
            if (nCode == Convert.ToInt32(HTUpdateCode.ucMngRole42Set))
            {
                RefreshWin();
            }
        }
        #endregion
        #region 功能事件
        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            SetData();
        }
        #endregion

        #region 非标准事件处理
        private void htTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (htTreeView1.SelectedNode == null || htTreeView1.SelectedNode.Parent == null)
            {
                // A filter that is always false hides every link while nothing or only the root is
                // selected.
                m_dtData.DefaultView.RowFilter = " 1 = 0";
                return;
            }

            // Only direct children of the root, the role nodes, change the filter. Example: tag
            // "17" gives "Role = '17' And RowStatus = " followed by the rsNormal value.
            if (htTreeView1.SelectedNode.Parent.Parent == null)
            {
                m_dtData.DefaultView.RowFilter = "Role = '" + htTreeView1.SelectedNode.Tag.ToString() + "'" + " And RowStatus = " + Convert.ToInt32(HTRowStatus.rsNormal).ToString();
            }
        }
        /// <summary>
        /// Expands the nodes on the top three levels of the tree; any deeper nodes are left as they
        /// are.
        /// </summary>
        private void HTFrmMngNavigate04_Load(object sender, EventArgs e)
        {
            foreach (TreeNode ndRoot in htTreeView1.Nodes)
            {
                ndRoot.Expand();

                foreach (TreeNode ndSub in ndRoot.Nodes)
                {
                    ndSub.Expand();

                    foreach (TreeNode node in ndSub.Nodes)
                    {
                        node.Expand();
                    }
                }
            }
        }

        #endregion
    }
}
