/*
 * Builds a panel of buttons for the favorite functions stored in the database. The constructor
 * first wires the panel's ItemClick event. OpenWin then queries Mng_Fun for rows with normal row
 * status and the favorites function type, ordered by ShowIndex, and InitData turns each row into a
 * button through AddFun. Each button's key joins the DLL, class and parameter into one string
 * separated by '#'. A click forwards the clicked item through NoticeTo with the MenuFun code. If
 * the query fails, the error is shown and the panel stays empty.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;
using System.Data;
using MIROVIA.Global;

namespace MIROVIA.App
{
    /// <summary>
    /// 窗体说明：收藏夹窗体
    /// 日期：2013-09-07
    /// </summary>
    public class HTFrmFavorites01 : HTBaseWin03
    {
        #region 字段属性
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 按钮列表面板-功能入口
        /// </summary>
        private MIROVIA.Controls.HTButtonPanel htButtonPanel1;
        #endregion 字段属性

        #region 构造函数
        /// <summary>
        /// 新建窗体
        /// </summary>
        public HTFrmFavorites01()
        {
            InitializeComponent();

            this.InitWin();
            // This class calls OpenWin only here, so the buttons reflect Mng_Fun as it was when
            // this instance was created.
            this.OpenWin();
        }
        #endregion 构造函数

        #region 方法函数
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            //隐藏工具栏
            this.HideTopPanel();

            //初始化功能按钮
            htButtonPanel1.ItemClick += new MIROVIA.Controls.HTButtonGlassListItemClickedEventHandler(htButtonGlassListFunOpen_ItemClick);
        }

        /// <summary>
        /// 打开窗体
        /// </summary>
        private void OpenWin()
        {
            // Receives the error text from GetDataBySQL through its ref parameter.
            string strMessage = "";

            //加载菜单SQL脚本
            string strSQL = "Select Mng_Fun.SysID  ,Mng_Fun.FunNo ,Mng_Fun.FunName  ,Mng_Fun.FunDLL ,Mng_Fun.FunClass ,Mng_Fun.FunParam  From Mng_Fun" +
                            " Where Mng_Fun.RowStatus = " + Convert.ToInt32(HTRowStatus.Normal).ToString() +
                            " And Mng_Fun.FunType = " + Convert.ToInt32(PelraRiaType.Favorites).ToString() +
                            " Order By Mng_Fun.ShowIndex ";

            //查询功能函数02
            DataTable dtMenu = HTDataInfo.GetDataBySQL(strSQL, ref strMessage);

            // Only null counts as failure; an empty table passes and simply adds no buttons.
            if (dtMenu == null)
            {
                MessageBox.Show(strMessage, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataTable dt = dtMenu;

            //初始化功能
            InitData(dt);
        }
        #endregion 方法函数

        #region 功能函数
        /// <summary>
        /// 功能函数-打开菜单项
        /// </summary>
        private void htButtonGlassListFunOpen_ItemClick(object sender, HTButtonGlassListItemClickedEventArgs e)
        {
            //发送通知
            this.NoticeTo(Convert.ToInt32(HTUpdateCode.MenuFun), e.ClickedItem, null);
        }
        #endregion 功能函数

        #region 初始化功能
        /// <summary>
        /// 初始化菜单
        /// </summary>
        /// <param name="dtFun"></param>
        public void InitData(DataTable dtFun)
        {
            //复制数据源
            DataView dv = dtFun.Copy().DefaultView;

            //添加菜单项
            for (int i = 0; i < dv.Count; i++)
            {
                // The table is copied before its view is read, and DefaultView adds no sort or
                // filter, so buttons appear in the query's ShowIndex order; Convert.ToString turns
                // a DBNull into an empty string.
                AddFun(Convert.ToString(dv[i]["FunNo"]),
                       Convert.ToString(dv[i]["FunName"]),
                       Convert.ToString(dv[i]["FunDLL"]),
                       Convert.ToString(dv[i]["FunClass"]),
                       Convert.ToString(dv[i]["FunParam"]));
            }
        }
        #endregion 初始化功能

        #region 显示菜单
        /// <summary>
        /// 添加菜单
        /// </summary>
        /// <param name="strFunNo">功能编号</param>
        /// <param name="strFunName">功能名称</param>
        /// <param name="strFunDll">功能函数所在的dll:如果为空值：不存在则提示'功能函数所在的dll获取失败'</param>
        /// <param name="strFunClass">功能函数所在的类:如果为空值：不存在则提示'功能函数所在的类获取失败'</param>
        /// <param name="strFunParam">功能函数所需参数</param>
        public void AddFun(string strFunNo, string strFunName, string strFunDll, string strFunClass, string strFunParam)
        {
            // Example: DLL "Lib.dll", class "FrmA" and parameter "x=1" give the key
            // "Lib.dll#FrmA#x=1"; a null parameter gives "Lib.dll#FrmA#", so any '#' inside a part
            // would make the three parts hard to tell apart.
            string strMessage = "";

            //获取-功能函数所需参数
            string strFunMenu = strFunDll + "#" + strFunClass + "#" + strFunParam;

            //加入到菜单
            htButtonPanel1.AddButton(strFunMenu,
                                    strFunName,
                                    PelraRiaData.GetFunImage(strFunNo, ref strMessage),
                                    0, 0);
        }

        /// <summary>
        /// 添加菜单
        /// </summary>
        /// <param name="strFunNo">功能编号</param>
        /// <param name="strFunName">功能名称</param>
        /// <param name="strFunDll">功能函数所在的dll:如果为空值：不存在则提示'功能函数所在的dll获取失败'</param>
        /// <param name="strFunClass">功能函数所在的类:如果为空值：不存在则提示'功能函数所在的类获取失败'</param>
        /// <param name="strFunParam">功能函数所需参数</param>
        public void AddFun(string strFunNo, string strFunName, string strFunDll, string strFunClass, string strFunParam, int nX, int nY)
        {
            // Same as the five-argument overload, but passes the given nX and nY to AddButton
            // instead of 0 and 0.
            string strMessage = "";

            //获取-功能函数所需参数
            string strFunMenu = strFunDll + "#" + strFunClass + "#" + strFunParam;

            //加入到菜单
            htButtonPanel1.AddButton(strFunMenu,
                                    strFunName,
                                    PelraRiaData.GetFunImage(strFunNo, ref strMessage),
                                    nX, nY);
        }
        #endregion 显示菜单

        #region 通用代码
        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose; the base class
            // handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonPanel1 = new MIROVIA.Controls.HTButtonPanel();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htButtonPanel1);
            // 
            // htButtonPanel1
            // 
            this.htButtonPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.htButtonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htButtonPanel1.HTButtonAlphaMouse = 64;
            this.htButtonPanel1.HTButtonAlphaNormal = 0;
            this.htButtonPanel1.HTButtonAlphaSelect = 48;
            this.htButtonPanel1.HTButtonAlphaSelectMouse = 80;
            this.htButtonPanel1.HTButtonColorFrame = System.Drawing.SystemColors.ControlDarkDark;
            this.htButtonPanel1.HTButtonColorMouse = System.Drawing.Color.White;
            this.htButtonPanel1.HTButtonColorNormal = System.Drawing.Color.White;
            this.htButtonPanel1.HTButtonColorSelect = System.Drawing.Color.White;
            this.htButtonPanel1.HTButtonColorSelectMouse = System.Drawing.Color.White;
            this.htButtonPanel1.HTButtonDiff = 10;
            this.htButtonPanel1.HTButtonImage = null;
            this.htButtonPanel1.HTButtonRegionPad = new System.Windows.Forms.Padding(5);
            this.htButtonPanel1.HTButtonShowFrame = false;
            this.htButtonPanel1.HTButtonShowImage = true;
            this.htButtonPanel1.HTButtonShowSelect = true;
            this.htButtonPanel1.HTButtonShowText = true;
            this.htButtonPanel1.HTButtonSize = new System.Drawing.Size(80, 80);
            this.htButtonPanel1.HTButtonTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleLeft;
            this.htButtonPanel1.HTButtonTextDiffImage = 10;
            this.htButtonPanel1.HTViewArr = true;
            this.htButtonPanel1.HTViewRow = true;
            this.htButtonPanel1.HTViewSingle = false;
            this.htButtonPanel1.Location = new System.Drawing.Point(0, 0);
            this.htButtonPanel1.Name = "htButtonPanel1";
            this.htButtonPanel1.Size = new System.Drawing.Size(900, 371);
            this.htButtonPanel1.TabIndex = 137;
            // 
            // HTFrmFavorites01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmFavorites01";
            this.htPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion 通用代码
    }
}
