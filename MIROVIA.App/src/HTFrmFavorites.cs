/*
 * Hosts the favorites view: a form derived from HTBaseFrm that hides its close button and fills
 * its main panel with one HTFrmFavorites01. That child gets a reference to this form through
 * SetParentFrm.
 */
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Fun;

namespace MIROVIA.App
{
    /// <summary>
    /// 窗体说明：收藏夹窗体
    /// 日期：2013-09-08
    /// </summary>
    public class HTFrmFavorites : HTBaseFrm
    {
        #region 字段属性
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion 字段属性

        #region 构造函数
        /// <summary>
        /// 新建窗体
        /// </summary>
        public HTFrmFavorites()
        {
            InitializeComponent();

            // InitWin uses htPanelMain from the base class, so it runs after InitializeComponent.
            this.InitWin();
        }
        #endregion 构造函数

        #region 方法函数
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            //隐藏关闭按钮
            this.HideCloseButton();

            //构造菜单
            HTFrmFavorites01 htFrmFavorites01 = new HTFrmFavorites01();
            // Docking fill makes the child resize together with the main panel.
            htFrmFavorites01.Dock = DockStyle.Fill;
            // The parent is set before the child is added to the panel.
            htFrmFavorites01.SetParentFrm(this);
            this.htPanelMain.Controls.Add(htFrmFavorites01);
        }
        #endregion 方法函数

        #region 通用代码
        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.SuspendLayout();
            // 
            // HTFrmFavorites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmFavorites";
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion 通用代码

    }
}
