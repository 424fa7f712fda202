/*
 * Shows and saves two sell-goods settings: the timed stock-refresh interval in seconds and whether
 * clicking a sold item adds quantity. The constructor wires the save button, logs entry, disables
 * saving when the current operator lacks the "HTFrmSLSellGoodsParam_Save" function, then loads
 * stored values into the controls. RefreshWin reloads them, and SaveData writes both control
 * values back through the same business object.
 */
using MIROVIA.BLL;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using System;
using System.Windows.Forms;

namespace MIROVIA.Win
{
    public partial class HTFrmSLSellGoodsParam : Controls.HTBaseWin03
    {
        #region 定义

        BLLSLSellGoods _BLLSellGoods = BLLSLSellGoods.GetInstance();
        BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmSLSellGoodsParam()
        {
            InitializeComponent();

            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            InitWin();
            // Running OpenWin here means the stored values are already loaded before the form is
            // first shown.
            OpenWin();
        }
                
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
            #region 日志
            string prefix = "进入窗口 ★相关参数";
            _BLLLog.Add(prefix, HTLogType.营业员系统, "");
            #endregion

            // The permission is applied only to the button's Enabled state; QueryData and SaveData
            // do not check it themselves.
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSLSellGoodsParam_Save"))
            {
                htButtonNormalSave.Enabled = false;
            }

            QueryData();
        }

        /// <summary>
        /// 查询数据
        /// </summary>
        private void QueryData()
        {
            //清空消息栏
            WriteMsg("", false);

            //刷新库存时间
            htNumericUpDownUpdateTime.Value = _BLLSellGoods.GetRefreshStorageTime();

            //销售商品，点击增加数量
            htCheckBoxClickAddGoods.Checked = _BLLSellGoods.IsClickAddGoods();
        }

        /// <summary>
        /// 刷新窗口
        /// </summary>
        public override void RefreshWin()
        {
            base.RefreshWin();
            // Reloading after the base refresh replaces any unsaved edits in the controls with the
            // stored values.
            QueryData();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            //清空消息栏
            WriteMsg("", false);

            string prefix = "";
            // Convert.ToInt32 rounds a fractional decimal to the nearest integer, with ties going
            // to the even value, so 2.5 becomes 2.
            _BLLSellGoods.SetRefreshStorageTime(Convert.ToInt32(htNumericUpDownUpdateTime.Value));
            _BLLSellGoods.SetClickAddGoods(htCheckBoxClickAddGoods.Checked);
            // The success message is reached only when both setters return; an exception from
            // either skips it.
            prefix = "保存成功！";
            WriteMsg(prefix, false);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
    }
}
