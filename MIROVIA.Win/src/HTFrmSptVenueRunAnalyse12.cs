/*
 * Lets the user pick venue time sections in a checkbox tree and returns the picks through the
 * public _listSel list. On load the title is set, venue types and their time sections are fetched,
 * DrawTree builds a root → type → section tree, and FillTree checks the sections already in
 * _listSel. Section nodes are matched to data by a key that GetTreeNodeTag builds from type and
 * start time. SaveData rebuilds _listSel from the checked nodes, and the form then closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MIROVIA.BLL;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Controls;

namespace MIROVIA.Win
{
    public class HTFrmSptVenueRunAnalyse12 : HTBaseWinShow01
    {
        /// <summary>
        /// A caller may fill this before load to pre-check sections, and can read it after an OK
        /// close; SaveData clears and refills this same instance.
        /// </summary>
        public List<SptVenueTimeSectionInfo> _listSel = null; //选择的时段

        #region 初始化定义
        private List<SptVenueTypeInfo> _listType; //场馆类型
        private List<SptVenueTimeSectionInfo> _listModel; //用于显示的场馆时间段
        private BLLSptVenueType _BLLType = BLLSptVenueType.GetInstance(); //场馆类型业务对象
        #endregion

        #region 默认函数
        public HTFrmSptVenueRunAnalyse12()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htTreeView1.AfterCheck += new TreeViewEventHandler(htTreeView1_AfterCheck);
        }
        #endregion

        #region 私有函数
        private void InitWin() //初始化窗体
        {
            this.SetFrmImageTitle("时段过滤");
        }
        private void OpenWin() //打开窗体
        {
            _listType = _BLLType.GetModelAll();
            // Both lists must be loaded before DrawTree, and the tree must exist before FillTree
            // walks it.
            _listModel = _BLLType.GetVenueTypeTimeSectionList();

            DrawTree();
            FillTree();
        }

        /// <summary>
        /// Identifies a time section by concatenating its VenueType and StartTime strings with no
        /// separator; for example, VenueType 5 and a StartTime that prints as 0800 give 50800.
        /// DrawTree, FillTree and SaveData all use this key, so changing it changes matching in all
        /// three.
        /// </summary>
        private string GetTreeNodeTag(SptVenueTimeSectionInfo info)
        {
            return info.VenueType.ToString() + info.StartTime.ToString();
        }

        /// <summary>
        /// The root is tagged ROOT, type nodes carry the type SysID, and each section node carries
        /// GetTreeNodeTag's key under the type whose SysID equals its VenueType. Sections with no
        /// matching type get no node.
        /// </summary>
        private void DrawTree() //画树
        {
            htTreeView1.BeginUpdate(); //执行本方法之后，绘部件不会重画，直至执行 EndUpdate 方法为止
            htTreeView1.Font = new Font(htTreeView1.Font.FontFamily, 10.0f);
            htTreeView1.ImageList = imageListTree; //设置树的图片列表
            htTreeView1.ItemHeight = 20;
            htTreeView1.HideSelection = false;

            htTreeView1.CheckBoxes = true;

            string strKey = "";
            string strDesc = "";
            string strNodeTag = "";


            htTreeView1.Nodes.Clear();
            string strNodeText = "所有类型";

            strNodeTag = "ROOT";
            TreeNode nodParentRoot = new TreeNode(strNodeText, 0, 0); //第3个参数是选择时候的图标
            nodParentRoot.Tag = strNodeTag;
            htTreeView1.Nodes.Add(nodParentRoot);

            TreeNode nodParentChild1 = null;
            TreeNode nodParentChild2 = null;
            foreach (SptVenueTypeInfo venueType in _listType)
            {
                strKey = venueType.SysID.ToString();
                strDesc = venueType.VenueTypeName;
                strNodeTag = strKey;

                nodParentChild1 = new TreeNode(strDesc, 1, 1);
                nodParentChild1.Tag = strNodeTag;
                nodParentRoot.Nodes.Add(nodParentChild1);

                List<SptVenueTimeSectionInfo> listDes = _listModel.Where(a => a.VenueType == venueType.SysID).ToList();
                foreach (SptVenueTimeSectionInfo de in listDes)
                {
                    strKey = GetTreeNodeTag(de);
                    strDesc = de.TimeSectionName;
                    strNodeTag = strKey;

                    nodParentChild2 = new TreeNode(strDesc, 2, 2);
                    nodParentChild2.Tag = strNodeTag;
                    nodParentChild1.Nodes.Add(nodParentChild2);
                }
            }

            htTreeView1.EndUpdate();
            Application.DoEvents();
            htTreeView1.CollapseAll();
            htTreeView1.ExpandAll();
        }

        /// <summary>
        /// Only section nodes are checked; root and type nodes stay unchecked. A node is checked
        /// when any selected entry's upper-cased key equals its upper-cased tag. A null _listSel
        /// leaves the tree untouched.
        /// </summary>
        private void FillTree() //填充树
        {
            if (_listSel == null) return;
            string strNodeTag = "";

            foreach (TreeNode nodeType in htTreeView1.Nodes[0].Nodes)
            {
                // The type node is unchecked before its children because its AfterCheck cascade
                // clears them; the inner loop then re-checks the selected ones, which the reverse
                // order would undo.
                nodeType.Checked = false;
                foreach (TreeNode nodeType1 in nodeType.Nodes)
                {
                    nodeType1.Checked = false;
                    strNodeTag = nodeType1.Tag.ToString().ToUpper();
                    if (_listSel.Any(a => GetTreeNodeTag(a).ToUpper() == strNodeTag))
                        nodeType1.Checked = true;
                }
            }
        }

        /// <summary>
        /// Nodes[0] must be the root that DrawTree added, so this works only after load. Each
        /// checked node adds every _listModel entry with the same key, so sections sharing a type
        /// and start time come back together. Returns true on every path.
        /// </summary>
        public bool SaveData() //保存数据
        {
            if (_listSel == null) _listSel = new List<SptVenueTimeSectionInfo>();
            _listSel.Clear();
            string strNodeTag = "";

            foreach (TreeNode nodeType in htTreeView1.Nodes[0].Nodes)
            {
                foreach (TreeNode nodeType1 in nodeType.Nodes)
                {
                    if (nodeType1.Checked)
                    {
                        strNodeTag = nodeType1.Tag.ToString().ToUpper();
                        _listSel.AddRange(_listModel.Where(a => GetTreeNodeTag(a).ToUpper() == strNodeTag).ToList());
                    }
                }
            }


            WriteMsg("", false);
            return true;
        }
        #endregion

        #region 事件
        //入口
        private void HTFrm_Load(object sender, EventArgs e)
        { InitWin(); OpenWin(); }

        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK; //关闭窗体，会触发本窗体的Closing事件
                this.Close();
            }
        }

        /// <summary>
        /// Setting a child's Checked raises AfterCheck for that child too, so the change cascades
        /// down every level, and checking the root selects all sections. Parents are never updated
        /// from their children.
        /// </summary>
        private void htTreeView1_AfterCheck(object sender, TreeViewEventArgs e)
        {
            bool isCheck = e.Node.Checked;
            foreach (TreeNode one in e.Node.Nodes)
            {
                one.Checked = isCheck;
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageListTree;
        private HTTreeView htTreeView1;

        /// <summary>
        /// Disposing the components container also disposes imageListTree, which is registered in
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HTFrmSptVenueRunAnalyse12));
            this.imageListTree = new System.Windows.Forms.ImageList(this.components);
            this.htTreeView1 = new HTTreeView();
            this.SuspendLayout();
            // 
            // imageListTree
            // 
            this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
            this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTree.Images.SetKeyName(0, "Root.ico");
            this.imageListTree.Images.SetKeyName(1, "Navigate.ico");
            this.imageListTree.Images.SetKeyName(2, "NavigatePage.ico");
            // 
            // htTreeView1
            // 
            this.htTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htTreeView1.Location = new System.Drawing.Point(2, 51);
            this.htTreeView1.Name = "htTreeView1";
            this.htTreeView1.Size = new System.Drawing.Size(474, 540);
            this.htTreeView1.TabIndex = 12;
            // 
            // HTFrmSptVenueRunAnalyse12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(478, 647);
            this.Controls.Add(this.htTreeView1);
            this.Name = "HTFrmSptVenueRunAnalyse12";
            this.Controls.SetChildIndex(this.htTreeView1, 0);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
