/*
 * Declares an otherwise empty window on HTBaseWin03. Its constructor only runs
 * InitializeComponent, and Dispose releases the designer container before the base class disposes.
 */
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using HTAppGlobal;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MIROVIA.ComDev
{
    /// <summary>
    /// 界面自动
    /// </summary>
    public class HTFrmComDevLamp04 : HTBaseWin03
    {
	    /// <summary>
	    /// 构造函数
	    /// </summary>
	    public HTFrmComDevLamp04()
	    {
		    InitializeComponent();
	    }

        #region 窗体设计器生成的代码

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the container is created; no controls are added to the base panels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion
    }
}
