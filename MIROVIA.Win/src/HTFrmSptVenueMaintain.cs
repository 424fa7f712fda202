/*
 * Holds the shared state of the venue maintenance form and wires it up on construction. The lists
 * and paging counters here are read and written by the query, paging and edit parts. The
 * constructor attaches the button handlers and then runs InitWin before OpenWin, so the filter
 * controls are reset before permissions and field catalogues are loaded. The constructor itself
 * runs no query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
	//场馆维护
    public partial class HTFrmSptVenueMaintain : HTBaseWin03
    {
        //列表
        private List<SptVenueInfo> _listType = null;
		/// <summary>
		/// Holds only the current page's records; it is replaced on every page change and changed
		/// in place by the add, modify and delete actions.
		/// </summary>
		private List<SptVenueMainTainInfo> _listModel = new List<SptVenueMainTainInfo>();
        private List<HTQueryInfo> _listQuery = null;
        private List<HTSortInfo> _listSort = null;
        private List<HTQueryField> _listQueryField = null;
        private List<HTSortField> _listSortField = null;

		//业务
		private readonly BLLSptVenueMainTain _BLLModel = BLLSptVenueMainTain.GetInstance();
		private readonly BLLSptVenue _BLLVenue = BLLSptVenue.GetInstance();

        //日志
		private readonly BLLMngLog _logBLL = BLLMngLog.GetInstance();

        // 服务
		private readonly SVRLoginOprt _oprtSVR = SVRLoginOprt.GetInstance();

        //检索参数
        private int _nQueryTotal = 0;
        private int _nPageSize = 0;
        private int _nPageCount = 0;
        /// <summary>
        /// Page index, page count and total stay 0 until the first QueryPage.
        /// </summary>
        private int _nPageIndex = 0;


        public HTFrmSptVenueMaintain()
        {
            InitializeComponent();
            //按钮事件
            htButtonNormalQuery.Click += new EventHandler(htButtonNormalQuery_Click);
            htButtonNormalExport.Click += new EventHandler(htButtonNormalExport_Click);

            htButtonNormalNew.Click += new EventHandler(htButtonNormalNew_Click);
            htButtonNormalModify.Click += new EventHandler(htButtonNormalModify_Click);
            htButtonNormalDelete.Click += new EventHandler(htButtonNormalDelete_Click);
            htButtonNormalBatchNew.Click += new EventHandler(htButtonNormalBatchNew_Click);

            //初始参数
            InitWin();
            //启动窗口
            OpenWin();

        }
    }
}
