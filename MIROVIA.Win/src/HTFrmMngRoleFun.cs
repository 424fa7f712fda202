/*
 * Lets an operator edit which windows and functions each non-super role may use, with roles in a
 * grid on the left and a window/function tree with check boxes on the right. The constructor wires
 * events, disables Save and Copy when the operator lacks those rights, then QueryData loads roles,
 * windows, functions and role-function links, filters them, builds the tree and binds the grid.
 * Selecting a role makes it `_modelRole` and checks every tree node that has a stored link for it.
 * Saving compares each node's check state with `_listModel` to build add and delete lists, sends
 * both to the business layer and reloads the links. Copy only redraws the checks from another
 * role, so they are stored for the current role when saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    /// <summary>
    /// 角色权限
    /// </summary>
    public partial class HTFrmMngRoleFun : HTBaseWin03
    {
        /// <summary>
        /// 信息类 业务逻辑
        /// </summary>
        BLLMngRole _BLLRole = BLLMngRole.GetInstance();
        BLLNavWin _BLLWin = BLLNavWin.GetInstance();
        BLLNavFun _BLLFun = BLLNavFun.GetInstance();
        /// <summary>
        /// Role-function links are both read to set the tree checks and written by SaveData through
        /// this instance.
        /// </summary>
        BLLMngRoleFun _BLLModel = BLLMngRoleFun.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        /// <summary>
        /// 业务流程信息类操作
        /// </summary>
        SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();
        /// <summary>
        /// 角色信息
        /// </summary>
        List<MngRoleInfo> _listRole;
        /// <summary>
        /// 当前角色信息
        /// </summary>
        MngRoleInfo _modelRole;
        /// <summary>
        /// 窗口导航信息
        /// </summary>
        List<NavWinInfo> _ListWin;
        /// <summary>
        /// 窗口功能信息
        /// </summary>
        List<NavFunInfo> _listFun;
        /// <summary>
        /// 角色功能权限信息
        /// </summary>
        List<MngRoleFunInfo> _listModel;
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmMngRoleFun()
        {
            InitializeComponent();
            htButtonNormalCopy.Click += new EventHandler(htButtonNormalCopy_Click);
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            htDataGridView1.CellClick += new DataGridViewCellEventHandler(htDataGridView1_CellClick);
            htTreeView1.AfterCheck += new TreeViewEventHandler(htTreeView1_AfterCheck);
            this.Load += new EventHandler(HTFrm_Load);
            // InitWin must run before OpenWin: it turns linked selection on, and CheckTree,
            // reached through QueryData, saves and restores that state.
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 初始化界面
        /// </summary>
        void InitWin()
        {
            // Each node's check box is the permission itself, so check boxes are needed before any
            // role is shown.
            htTreeView1.CheckBoxes = true;
            // With linked selection on, checking or unchecking a window node pushes the same state
            // to its function nodes through htTreeView1_AfterCheck.
            htCheckBoxSelLink.Checked = true;
        }
        /// <summary>
        /// 打开窗口
        /// </summary>
        void OpenWin()
        {
            string strLog = "进入窗口 ★角色权限";
            _BLLLog.Add(strLog, HTLogType.浏览, "");
            // Only the buttons are disabled; SaveData and CopyData are reached only through these
            // buttons.
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngRoleFun_Save") == false)
            {
                htButtonNormalSave.Enabled = false;
            }          
            if (_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmMngRoleFun_Copy") == false)
            {
                htButtonNormalCopy.Enabled = false;
            }
            QueryData();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        void QueryData()
        {
            WriteMsg("", false);
            string strMsg = "";
            try
            {
                // All four lists are read before any filtering; if one read throws, the message is
                // shown and the tree and grid are not rebuilt.
                _listRole = _BLLRole.GetModelAll();
                _ListWin = _BLLWin.GetModelAll();
                _listFun = _BLLFun.GetModelAll();
                _listModel = _BLLModel.GetModelAll();
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            // Super roles are left out, so their permissions cannot be viewed or changed here.
            _listRole = _listRole.Where(a => a.IsSuper == false).ToList();
            // Windows are first kept only if active, then narrowed by the flag for the registered
            // version; if gnRegType matches none of the four versions, only the active filter
            // applies.
            _ListWin = _ListWin.Where(a => a.IsActive == true).ToList();
            if (HTGlobalInfo.gnRegType == (int)HTRegType.Ver10)//注册版本：演示
            {
                _ListWin = _ListWin.Where(a => a.Ver10Active == true).ToList();
            }
            else if (HTGlobalInfo.gnRegType == (int)HTRegType.Ver20)//注册版本：个人
            {
                _ListWin = _ListWin.Where(a => a.Ver20Active == true).ToList();
            }
            else if (HTGlobalInfo.gnRegType == (int)HTRegType.Ver31)//注册版本：单位-基础
            {
                _ListWin = _ListWin.Where(a => a.Ver31Active == true).ToList();
            }
            else if (HTGlobalInfo.gnRegType == (int)HTRegType.Ver32)//注册版本：单位
            {
                _ListWin = _ListWin.Where(a => a.Ver32Active == true).ToList();
            }
            // The tree must exist before ChgRole, because CheckTree walks Nodes[0], and the grid
            // must be bound so the current row can be read.
            DrawTree();
            FillData();
            // With no roles, ChgRole is skipped and `_modelRole` keeps its earlier value, which is
            // null on the first load, so Save and Copy then do nothing.
            if (_listRole.Count > 0)
            {
                ChgRole();
            }
        }
        /// <summary>
        /// 填数据
        /// </summary>
        void FillData()
        {
            htDataGridView1.BeginInit();
            List<MngRoleInfo> listTemp = new List<MngRoleInfo>();
            htDataGridView1.DataSource = new BindingCollection<MngRoleInfo>(listTemp);
            // Binding generates one column per MngRoleInfo property while AutoGenerateColumns is
            // still on, which is why the columns can be looked up by name below; auto generation
            // is switched off after binding.
            htDataGridView1.DataSource = new BindingCollection<MngRoleInfo>(_listRole);
            htDataGridView1.AutoGenerateColumns = false;
            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);//对齐
            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;//换行
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;
            htDataGridView1.ColumnHeadersHeight = 28;

            // SysID being visible means the generated columns have not been hidden yet, so all of
            // them are hidden once; on later fills the loop is skipped. A SysID column must exist
            // or the lookup fails.
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn c in htDataGridView1.Columns)
                {
                    c.Visible = false;
                }
            }
            DataGridViewColumn col;
            col = htDataGridView1.Columns["RoleName"];
            col.HeaderText = "角色";
            col.Width = 300;
            col.ReadOnly = true;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            // Names are given display positions in list order, starting at 0; here RoleName
            // becomes the first column.
            List<string> listColName = new List<string>();
            listColName.Add("RoleName");
            int n = 0;
            foreach (string strColName in listColName)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strColName, n++);
            }
            htDataGridView1.EndInit();
        }
        /// <summary>
        /// 画树
        /// </summary>
        void DrawTree()
        {
            htTreeView1.BeginUpdate();
            htTreeView1.Font = new System.Drawing.Font(htTreeView1.Font.FontFamily, 10F);
            htTreeView1.ImageList = imageListTree;
            htTreeView1.ItemHeight = 20;
            htTreeView1.HideSelection = false;

            string strWinNo = "";
            string strWinName = "";
            string strFunNo = "";
            string strFunName = "";
            string strSysID = "";

            htTreeView1.Nodes.Clear();
            // The root is never checked against links or saved, because CheckTree and SaveData
            // start from its children; its Tag only labels it.
            string winRootName = "所有窗口";
            strSysID = "ROOT";
            TreeNode rootNodeWin = new TreeNode(winRootName, 0, 0);
            rootNodeWin.Tag = strSysID;
            htTreeView1.Nodes.Add(rootNodeWin);
            TreeNode parentNodeWin;
            TreeNode childNodeFun;
            

            foreach (NavWinInfo modelWin in _ListWin)
            {
                // Window nodes carry the window SysID text in Tag and use image 1; function nodes
                // below use image 2.
                strWinNo = modelWin.SysID.ToString();
                strWinName = modelWin.WinName;
                // A non-empty remark is appended after "---", e.g. window "Orders" with remark
                // "Daily" shows as "Orders---Daily".
                if (modelWin.Remark != "")
                {
                    strWinName += "---" + modelWin.Remark;
                }
                parentNodeWin = new TreeNode(strWinName, 1, 1);
                strSysID = strWinNo;
                parentNodeWin.Tag = strSysID;
                rootNodeWin.Nodes.Add(parentNodeWin);

                // Functions are attached by matching their Win field to the window SysID, so
                // functions of windows removed by the filters never appear.
                List<NavFunInfo> listFun = _listFun.Where(a => a.Win == modelWin.SysID).ToList();
                foreach (NavFunInfo modelFun in listFun)
                {
                    strFunNo = modelFun.SysID.ToString();
                    strFunName = modelFun.FunName;
                    if (modelFun.Remark != "")
                    {
                        strFunName += "---" + modelFun.Remark;
                    }
                    strSysID = strFunNo;
                    childNodeFun = new TreeNode(strFunName, 2, 2);
                    childNodeFun.Tag = strSysID;
                    parentNodeWin.Nodes.Add(childNodeFun);
                }
            }

            htTreeView1.EndUpdate();
            Application.DoEvents();
            // Everything is collapsed and then the whole branch under the root is expanded, so
            // windows and functions are all shown open.
            htTreeView1.CollapseAll();
            if (htTreeView1.Nodes.Count > 0)
            {
                htTreeView1.Nodes[0].ExpandAll();
            }
        }
        /// <summary>
        /// 角色改变
        /// </summary>
        void ChgRole()
        {
            WriteMsg("", false);
            // Nothing is bound before the first FillData, so there is no role to show.
            if (htDataGridView1.DataSource == null)
            {
                return;
            }

            BindingManagerBase bindingManager;
            // The currency manager of the bound collection gives the row the grid has made
            // current, which CellClick relies on.
            bindingManager = this.BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)//无数据
            {
                return;
            }
            // Stored in the field because SaveNode and CopyData act on this role.
            _modelRole = (MngRoleInfo)bindingManager.Current;
            CheckTree(_modelRole);
        }
        /// <summary>
        /// 树选取
        /// </summary>
        /// <param name="modelRole"></param>
        void CheckTree(MngRoleInfo modelRole)
        {
            // Linked selection is turned off while checks are set, otherwise checking a window
            // node would overwrite its functions' individual stored checks through AfterCheck; the
            // operator's setting is restored at the end.
            bool bIsSelLink = htCheckBoxSelLink.Checked;
            htCheckBoxSelLink.Checked = false;
            string strSysID = "";
            foreach (TreeNode nd1 in htTreeView1.Nodes[0].Nodes)
            {
                strSysID = Convert.ToString(nd1.Tag);
                nd1.Checked = false;
                // Window and function nodes are both matched against the link's Fun field, so a
                // link can name either a window or a function; each node is first cleared and then
                // checked only if a link exists for this role.
                if (_listModel.Any(a => a.Fun.ToString() == strSysID && a.Role == modelRole.SysID))
                {
                    nd1.Checked = true;
                }
                foreach (TreeNode nd2 in nd1.Nodes)
                {
                    strSysID = Convert.ToString(nd2.Tag);
                    nd2.Checked = false;
                    if (_listModel.Any(a => a.Fun.ToString() == strSysID && a.Role == modelRole.SysID))
                    {
                        nd2.Checked = true;
                    }
                }
            }
            htCheckBoxSelLink.Checked = bIsSelLink;
        }
        /// <summary>
        /// 复制
        /// </summary>
        void CopyData()
        {
            // No role has been made current yet, so there is nothing to copy into.
            if (_modelRole == null)
            {
                return;
            }
            HTFrmBrowRole frm = new HTFrmBrowRole();
            // The current role is left out of the list offered for copying.
            frm._listModel = _listRole.Where(a => a.SysID != _modelRole.SysID).ToList();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Only the tree checks change; `_modelRole` stays the same, so a later save stores
                // the copied permissions for the current role.
                CheckTree(frm._model);
            }
        }
        /// <summary>
        /// 树保存
        /// </summary>
        /// <param name="node"></param>
        /// <param name="listAdd"></param>
        /// <param name="listDelete"></param>
        void SaveNode(TreeNode node, List<MngRoleFunInfo> listAdd, List<MngRoleFunInfo> listDelete)
        {
            MngRoleFunInfo modelMngRoleFun = null;
            string strSysID = Convert.ToString(node.Tag);
            string strFunNo = "";
            string strFunName = "";
            NavFunInfo modelFun;
            // A Tag is looked up as a function first and then as a window; a node matching neither
            // is skipped without any change.
            modelFun = _listFun.FirstOrDefault(a => a.SysID.ToString() == strSysID);
            if (modelFun != null)
            {
                strFunNo = modelFun.FunNo;
                strFunName = modelFun.FunName;
            }
            else
            {
                NavWinInfo modelWin = _ListWin.FirstOrDefault(a => a.SysID.ToString() == strSysID);
                if (modelWin != null)
                {
                    strFunNo = modelWin.WinNo;
                    strFunName = modelWin.WinName;
                }
                else
                {
                    return;
                }
            }            
            // Checked with no stored link creates a new link; unchecked with a stored link marks
            // it deleted; a checked node with a link, or an unchecked node without one, adds
            // nothing.
            if (node.Checked)
            {
                if (_listModel.Any(a => a.Fun.ToString() == strSysID && a.Role == _modelRole.SysID) == false)
                {
                    modelMngRoleFun = new MngRoleFunInfo();
                    modelMngRoleFun.SysID = Guid.NewGuid();
                    modelMngRoleFun.RowUDTime = DateTime.Now;
                    modelMngRoleFun.RowStatus = (int)HTRowStatus.Normal;
                    modelMngRoleFun.Fun = Guid.Parse(strSysID);
                    modelMngRoleFun.FunNo = strFunNo;
                    modelMngRoleFun.FunName = strFunName;
                    modelMngRoleFun.Role = _modelRole.SysID;
                    modelMngRoleFun.RoleName = _modelRole.RoleName;
                    modelMngRoleFun.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
                    modelMngRoleFun.CreateBy = HTGlobalInfo.gsOprtNoName;
                    modelMngRoleFun.CreateDay = DateTime.Now;
                    modelMngRoleFun.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelMngRoleFun.ModifyDay = DateTime.Now;
                    listAdd.Add(modelMngRoleFun);
                }
            }
            else
            {
                // Only the first matching link is marked, and it is changed in place inside
                // `_listModel` before being queued for deletion.
                modelMngRoleFun = _listModel.FirstOrDefault(a => a.Fun.ToString() == strSysID && a.Role == _modelRole.SysID);
                if (modelMngRoleFun != null)
                {
                    modelMngRoleFun.RowStatus = (int)HTRowStatus.Delete;
                    modelMngRoleFun.ModifyBy = HTGlobalInfo.gsOprtNoName;
                    modelMngRoleFun.ModifyDay = DateTime.Now;
                    listDelete.Add(modelMngRoleFun);
                }
            }
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        void SaveData()
        {
            if (_modelRole == null)
            {
                return;
            }
            WriteMsg("", false);
            string strMsg = "";
            List<MngRoleFunInfo> listAdd = new List<MngRoleFunInfo>();
            List<MngRoleFunInfo> listDelete = new List<MngRoleFunInfo>();
            // Visits the two levels under the root, windows and then their functions, so each
            // permission node is compared once.
            foreach (TreeNode nd1 in htTreeView1.Nodes[0].Nodes)
            {
                SaveNode(nd1, listAdd, listDelete);
                foreach (TreeNode nd2 in nd1.Nodes)
                {
                    SaveNode(nd2, listAdd, listDelete);
                }
            }

            try
            {
                // Additions and deletions go to the business layer in one call; on failure the
                // message is shown and `_listModel` is not reloaded.
                _BLLModel.SaveData(listAdd, listDelete);
            }
            catch (Exception ex)
            {
                strMsg = ex.Message;
                WriteMsg(strMsg, true);
                return;
            }
            WriteMsg("保存成功！", false);
            // Reloading makes the next save compare against what was just stored, so the same
            // nodes are not added again.
            _listModel = _BLLModel.GetModelAll();
        }
        /// <summary>
        /// 刷新窗口事件
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            // Rebuilds lists, tree and grid, and the grid's current row after rebinding becomes
            // the shown role.
            QueryData();
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="nCode"></param>
        /// <param name="objValue"></param>
        /// <param name="sender"></param>
        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);
            HTUpdateCode code = (HTUpdateCode)nCode;
            switch (code)
            {
                // Only this update code reloads the form; every other code is ignored here.
                case HTUpdateCode.RefreshMngSafety:
                    RefreshWin();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HTFrm_Load(object sender, EventArgs e)
        {
            // Expands only the top level; deeper nodes keep whatever state DrawTree left.
            if (htTreeView1.Nodes.Count > 0)
            {
                htTreeView1.Nodes[0].Expand();
            }
        }
        /// <summary>
        /// 按钮事件 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        /// <summary>
        /// 按钮事件 复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htButtonNormalCopy_Click(object sender, EventArgs e)
        {
            CopyData();
        }
        /// <summary>
        /// 树控件 事件 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only direct children are set, and each child raises AfterCheck in turn; unchecking a
            // function never changes its window node.
            if (htCheckBoxSelLink.Checked)
            {
                foreach (TreeNode n in e.Node.Nodes)
                {
                    n.Checked = e.Node.Checked;
                }
            }
        }
        /// <summary>
        /// 方格选中行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void htDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The role is read from the grid's current row, not from the event's row index.
            ChgRole();
        }
    }
}
