/*
 * Shows a read-only checkbox tree of the functions a given operator is granted. On load, InitWin
 * sends four queries in one batch: navigation pages, the functions placed on each page, the
 * function catalogue filtered by activity and registration type, and the functions reached through
 * the operator's roles. It keeps the results in fields, then DrawTree builds navigation root, page
 * nodes and function nodes, and recurses into child functions by RowParent. A function is checked
 * when it appears in the granted result; the BeforeCheck handler then stops the user from changing
 * any check mark.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Global;
using System.Data;

namespace MIROVIA.SysMng
{
	/// <summary>
	/// 功能权限。
	/// </summary>
	public class HTFrmMngRole33 : HTBaseWinShow04
	{
//******************************************************************************************
//---------------------- 相关事件处理函数 开始 -------------------------------------------

		// 界面_装载
		private void HTFrmMngRole33_Load(object sender, EventArgs e)
		{
			// 初始化界面
			InitWin();
		}

		// 对Windows窗体控件的 BeforeCheck 事件的处理
		private void htTreeView1_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			// Cancelling every check change makes the tree display-only; this also blocks
			// programmatic Checked changes on nodes already attached to the tree.
			e.Cancel = true;			
		}

//---------------------- 相关事件处理函数 结束 -------------------------------------------

//******************************************************************************************
//---------------------- 相关功能 开始 -------------------------------
		
		//主用到步骤：
		// 1 InitWin  
		// 	 从数据库获取数据
		//	 如果 获取数据失败 返回;
		//	 绘制 功能权限树 DrawTree

	    // 初始化界面
		private void InitWin()
		{
			SetFrmImageTitle("操作员权限", null);

			string sSql = "";
			string sErr = "";
			// The two lists are index-aligned: each query's result becomes a DataSet table named
			// by the entry at the same position, and the count check after the fetch relies on
			// that.
			List<string> saSql = new List<string>();
			List<string> saSqlTableName = new List<string>();

			// 查询 导航页
			sSql = "Select SysID ,PageName"
				   + " From Mng_NavigatePage " 
				   + " Where RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				   + " And Navigate = '" + EscapeSql(HTGlobalInfo.gsNavigateSysID) + "' " 
				   + " Order By ShowIndex ";
			saSql.Add(sSql);
			saSqlTableName.Add("Mng_NavigatePage");

			// 查询 功能页
			sSql = "Select Mng_NavigateFun.SysID ,Mng_NavigateFun.Fun" 
					+ " ,Mng_NavigateFun.NavigatePage ,Mng_NavigateFun.RowIndex ,Mng_NavigateFun.ShowIndex " 
				+ " From Mng_NavigateFun ,Mng_NavigatePage " 
				+ " Where Mng_NavigateFun.NavigatePage = Mng_NavigatePage.SysID " 
				+ " And Mng_NavigateFun.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				+ " And Mng_NavigatePage.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				+ " And Mng_NavigatePage.Navigate = '" + EscapeSql(HTGlobalInfo.gsNavigateSysID) + "' " 
				+ " Order By Mng_NavigateFun.RowIndex ,Mng_NavigateFun.ShowIndex ";
			saSql.Add(sSql);
			saSqlTableName.Add("Mng_NavigateFun");

			// 查询 功能
			sSql = "Select SysID ,FunName ,FunType" 
					+ " ,RowParent ,ShowIndex " 
				+ " From Mng_Fun " 
				+ " Where RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString();
			
			// Non-owner operators only see functions flagged IsActive; owners also see inactive
			// ones.
			if (!HTGlobalInfo.gbIsOwnerOprt)
			{
				sSql += " And IsActive = 'Y' ";
			}

			// The registration type picks which per-version flag column must be 'Y'; if it matches
			// none of the four, no version filter is added.
			if (HTGlobalInfo.gnRegType == System.Convert.ToInt32(HTRegType.Ver10))
			{
				sSql += " And Ver10Active = 'Y' ";
			}
			else if (HTGlobalInfo.gnRegType == System.Convert.ToInt32(HTRegType.Ver20))
			{
				sSql += " And Ver20Active = 'Y' ";
			}
			else if (HTGlobalInfo.gnRegType == System.Convert.ToInt32(HTRegType.Ver31))
			{
				sSql += " And Ver31Active = 'Y' ";
			}
			else if (HTGlobalInfo.gnRegType == System.Convert.ToInt32(HTRegType.Ver32))
			{
				sSql += " And Ver32Active = 'Y' ";
			}

			sSql += " Order By RowParent ,ShowIndex ";
			saSql.Add(sSql);
			saSqlTableName.Add("Mng_Fun");

			// 查询 操作员对应的功能权限
			sSql = "Select Mng_Fun.SysID ,Mng_Fun.FunName" 
				+ " From Mng_Role ,Mng_RoleOprt ,Mng_RoleFun ,Mng_Fun ,Mng_Oprt " 
				+ " Where Mng_RoleOprt.Role = Mng_Role.SysID " 
				+ " And Mng_RoleOprt.Oprt = Mng_Oprt.SysID " 
				+ " And Mng_RoleFun.Fun = Mng_Fun.SysID " 
				+ " And Mng_RoleFun.Role = Mng_Role.SysID " 
				+ " And Mng_Role.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				+ " And Mng_RoleOprt.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				+ " And Mng_RoleFun.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				+ " And Mng_Fun.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				+ " And Mng_Oprt.RowStatus = " + System.Convert.ToInt32(HTRowStatus.Normal).ToString()
				// The operator is the one the caller names in m_strOprtSysID (HTFrmMngRole03's current row).
				+ " And Mng_Oprt.SysID = '" + EscapeSql(m_strOprtSysID) + "' ";
			// One row comes back per role path, so a function granted through two roles appears
			// twice; DrawTree only tests for zero matches, so duplicates are harmless.
			saSql.Add(sSql);
			saSqlTableName.Add("Mng_RoleFun");
	
			DataSet ds = HTDataInfo.GetDataByList(saSql, saSqlTableName, ref sErr);
			// Fewer tables than queries counts as failure, as does a null DataSet.
			if ((ds == null) || (ds.Tables.Count != saSqlTableName.Count))
			{
				
				// On failure the error is shown and the fields stay null, so DrawTree is not
				// reached and the tree stays empty.
				WriteMsg(sErr, true);
				
				return;
			}

			m_dtNavigatePage = ds.Tables["Mng_NavigatePage"];			//导航页
			m_dtNavigateFun = ds.Tables["Mng_NavigateFun"];				//功能页
			m_dtFun = ds.Tables["Mng_Fun"];								//功能
			m_dtOprtFun = ds.Tables["Mng_RoleFun"];						//操作员对应的功能权限

			DrawTree();
		}

		// 绘制 功能权限树
		private void DrawTree()
		{
			// Each view comes from a copy, so setting RowFilter here does not change the
			// DefaultView of the shared field tables.
			DataView dvNavigatePage = m_dtNavigatePage.Copy().DefaultView;			//导航页 
			DataView dvNavigateFun = m_dtNavigateFun.Copy().DefaultView;				//功能页 
			DataView dvFun = m_dtFun.Copy().DefaultView;								//功能 
			DataView dvOprtFun = m_dtOprtFun.Copy().DefaultView;						//操作员对应的功能权限 


			// Wraps the whole rebuild so the control repaints once at EndUpdate.
			htTreeView1.BeginUpdate();
			htTreeView1.Font = new Font(htTreeView1.Font.FontFamily, 10);
			htTreeView1.ImageList = this.imageListTree;
			htTreeView1.ItemHeight = 20;
			htTreeView1.HideSelection = false;

			string sSysIDNavigatePage = "";
			string sSysIDFun = "";
			string sSysID = "";

			htTreeView1.Nodes.Clear();

			string sNavigateName = HTGlobalInfo.gsNavigateName;
			sSysID = HTGlobalInfo.gsNavigateSysID;

			// Image index 0 is the navigation icon; the indexes used below match the keys set in
			// InitializeComponent.
			TreeNode nodeNavigate = new TreeNode(sNavigateName, 0, 0);
			nodeNavigate.Tag = sSysID;
			htTreeView1.Nodes.Add(nodeNavigate);

			TreeNode nodePage = null;
			TreeNode nodeFun = null;

			for (int i=0; i<dvNavigatePage.Count; i++)
			{
				// 页
				sSysIDNavigatePage = Convert.ToString(dvNavigatePage[i]["SysID"]);
				string sPageName = Convert.ToString(dvNavigatePage[i]["PageName"]);

				sSysID = sSysIDNavigatePage;
				nodePage = new TreeNode(sPageName, 1, 1);
				nodePage.Tag = sSysID;
				nodeNavigate.Nodes.Add(nodePage);

				// Limits the page's functions to this page and orders them by row, then position
				// within the row.
				dvNavigateFun.RowFilter = "NavigatePage = '" + sSysIDNavigatePage + "' ";
				dvNavigateFun.Sort = "RowIndex ,ShowIndex ";

				for (int j=0; j<dvNavigateFun.Count; j++)
				{					
					// 功能
					sSysIDFun = Convert.ToString(dvNavigateFun[j]["Fun"]);

					dvFun.RowFilter = "SysID = '" + sSysIDFun + "' ";
					// A placed function missing from m_dtFun, for example removed by the IsActive
					// or version filters, is skipped along with its whole subtree.
					if (dvFun.Count == 0)
					{
						continue;
					}

					string sFunName = Convert.ToString(dvFun[0]["FunName"]);
					

					sSysID = sSysIDFun;
					nodeFun = new TreeNode(sFunName, 2, 2);
					nodeFun.Tag = sSysID;

					// Checked is set while the node is still detached from the tree, so the
					// cancelling BeforeCheck handler does not block it.
					dvOprtFun.RowFilter = "SysID = '" + sSysIDFun + "'";
					if (dvOprtFun.Count == 0)
					{
						nodeFun.Checked = false;
					}
					else
					{
						nodeFun.Checked = true;
					}

					nodePage.Nodes.Add(nodeFun);
					// Passes the field tables; the overload makes its own filtered copies.
					DrawTree(nodeFun, m_dtFun, m_dtOprtFun);
				}
			}
	
			// Collapsing first and then expanding only the root fully leaves every level open.
			htTreeView1.CollapseAll();
	
			if (htTreeView1.Nodes.Count > 0)
			{
				htTreeView1.Nodes[0].ExpandAll();
			}

			htTreeView1.EndUpdate();

			// Lets pending paint messages run so the finished tree shows at once.
			Application.DoEvents();
		}
		
		// 绘制子树
		private void DrawTree(TreeNode nodeParent, DataTable dtFun, DataTable dtOprtFun)
		{		
			string sSysID = "";
			string sFunName = "";
			int nFunType = 0;

			string sItem = "";

			DataView dvFun = dtFun.Copy().DefaultView;
			DataView dvOprtFun = dtOprtFun.Copy().DefaultView;
		
			// The parent's Tag holds its SysID, which child rows store in RowParent.
			string sSysIDParent = Convert.ToString(nodeParent.Tag);

            dvFun.RowFilter = "RowParent = '" + sSysIDParent + "'";
            dvFun.Sort = "ShowIndex";
            // No children means a leaf, which ends this branch of the recursion.
            if (dvFun.Count == 0)
            {
                return;
            }

			TreeNode nodeItem = null;

			for (int i=0; i<dvFun.Count; i++)
			{
				sSysID = Convert.ToString(dvFun[i]["SysID"]);
				sFunName = Convert.ToString(dvFun[i]["FunName"]);
				nFunType = Convert.ToInt32(dvFun[i]["FunType"]);
				
				sItem = sFunName;
				string sTag = sSysID;
				// FunType picks the icon: Frm uses 2, Win uses 3, Fun uses 4.
				if (nFunType == Convert.ToInt32(PelraRiaType.Frm))
				{
					nodeItem = new TreeNode(sItem, 2, 2);
				}
				else if (nFunType == Convert.ToInt32(PelraRiaType.Win))
				{
					nodeItem = new TreeNode(sItem, 3, 3);
				}
				else if (nFunType == Convert.ToInt32(PelraRiaType.Fun))
				{
					nodeItem = new TreeNode(sItem, 4, 4);
				}
	
				nodeItem.Tag = sTag;
                
				// As in the page level, the check state comes from whether the operator's granted
				// table contains this SysID, set before the node is attached.
				dvOprtFun.RowFilter = "SysID = '" + sSysID + "'";
				if (dvOprtFun.Count == 0)
				{
					nodeItem.Checked = false;
				}
				else
				{
					nodeItem.Checked = true;
				}

				nodeParent.Nodes.Add(nodeItem);
				
				// Recursion depth follows the RowParent chain in m_dtFun.
				DrawTree(nodeItem, dtFun, dtOprtFun);
			}
		}

		// SQL 字符串值转义
		private static string EscapeSql(string sValue)
		{
			// Null is returned unchanged; string concatenation then contributes nothing to the
			// SQL.
			if (sValue == null)
			{
				return sValue;
			}

			// Doubling quotes keeps the value inside its SQL literal, e.g. a'b becomes a''b.
			return sValue.Replace("'", "''");
		}
		

//---------------------- 相关功能 结束 -------------------------------

//******************************************************************************************
//---------------------- 成员变量 开始 -------------------------------
		public DataTable m_dtNavigatePage = null;

		/// <summary>
		/// Filled by InitWin and read by DrawTree; they stay null if the fetch fails.
		/// </summary>
		private DataTable		m_dtNavigateFun = null;
		private DataTable		m_dtFun = null;

		// 操作员对应的功能权限
		private DataTable m_dtOprtFun = null;
		
		// 操作员系统编号
		public string m_strOprtSysID = "";

//---------------------- 成员变量 结束 -------------------------------

//******************************************************************************************
//---------------------- Windows 窗体设计器生成的代码 开始 -------------------------------

		//构造函数
		public HTFrmMngRole33()
		{
			InitializeComponent();
		}

		// 重载 清理正在使用的所有资源。
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}

			// The base class releases its own resources after the component container.
			base.Dispose( disposing );
		}
		
		// Windows窗体控件
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageListTree;
		private MIROVIA.Controls.HTTreeView htTreeView1;

		// 初始化Windows窗体控件
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIROVIA.SysMng.HTFrmMngRole33));
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.htTreeView1 = new MIROVIA.Controls.HTTreeView();
			this.SuspendLayout();
			// 
			// imageListTree
			// 
			this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListTree.Images.SetKeyName(0, "Navigate.ico");
			this.imageListTree.Images.SetKeyName(1, "NavigatePage.ico");
			this.imageListTree.Images.SetKeyName(2, "FunFrm.ico");
			this.imageListTree.Images.SetKeyName(3, "FunWin.ico");
			this.imageListTree.Images.SetKeyName(4, "FunFun.ico");
			// 
			// htTreeView1
			// 
			this.htTreeView1.CheckBoxes = true;
			this.htTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.htTreeView1.ImageIndex = 0;
			this.htTreeView1.ImageList = this.imageListTree;
			this.htTreeView1.Location = new System.Drawing.Point(2, 51);
			this.htTreeView1.Name = "htTreeView1";
			this.htTreeView1.SelectedImageIndex = 0;
			this.htTreeView1.Size = new System.Drawing.Size(428, 432);
			this.htTreeView1.TabIndex = 13;
			this.htTreeView1.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.htTreeView1_BeforeCheck);
			// 
			// HTFrmMngRole33
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(432, 539);
			this.Controls.Add(this.htTreeView1);
			this.Name = "HTFrmMngRole33";
			this.Load += new System.EventHandler(this.HTFrmMngRole33_Load);
			this.Controls.SetChildIndex(this.htTreeView1, 0);
			this.ResumeLayout(false);

		}
		
//---------------------- Windows 窗体设计器生成的代码 结束 -------------------------------

	}
}
