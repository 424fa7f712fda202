/*
 * Loads seven venue-booking display and alarm settings from the venue service into numeric inputs
 * and writes them back when the save button is clicked. The constructor builds the layout,
 * attaches the click handler, then logs entry, disables saving if the operator check for the save
 * function fails, and fills the inputs. Values are stored as integers and converted from the
 * inputs' decimals on save.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Win;
using MIROVIA.Global;
using MIROVIA.Service;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueBillParam : HTBaseWin03
    {
        #region 建立服务程序变量

        private SVRVenue _SVRVenue = SVRVenue.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();

        #endregion

        //构造函数
        public HTFrmSptVenueBillParam()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since the button is only created there.
            htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            InitWin();
            // Runs inside the constructor, so logging, the permission check and loading happen
            // each time the form is created.
            OpenWin();
        }

        #region 窗口载入函数

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin() { }

        /// <summary>
        /// 窗口启动
        /// </summary>
        private void OpenWin()
        {
            //记录日志
            String _Msg = "进入窗口 ★相关参数";
            // Logged before the permission check, so entry is recorded even for operators who
            // cannot save.
            _BLLLog.Add(_Msg, HTLogType.VenueBill_Param, "");

            //权限检查
            if (!_SVROprt.CheckOprtFun(HTGlobalInfo.gsOprtSysID, "HTFrmSptVenueBillParam_Save"))
            {
                // Only the button is disabled; the inputs stay editable, but nothing else writes
                // them back.
                htButtonNormalSave.Enabled = false;
            }

            //重置参数
            ResetParam();
        }

        /// <summary>
        /// 重置参数
        /// </summary>
        private void ResetParam()
        {
            // In the layout, width, height and the three alarm inputs set Maximum to 100000, while
            // font size and refresh time set none and keep the control's default range.
            htNumericUpDownBookWidth.Value      = _SVRVenue.GetVenueBillVenueWidth();       //订场区域宽度
            htNumericUpDownBookHeight.Value     = _SVRVenue.GetVenueBillVenueHeight();      //订场区域高度
            htNumericUpDownBookFontSize.Value   = _SVRVenue.GetVenueBillVenueFontSize();    //订场标题字体
            htNumericUpDownUpdateTime.Value     = _SVRVenue.GetVenueBillUpdateTime();       //定场刷新周期
            htNumericUpDownWarnTime.Value       = _SVRVenue.GetVenueBillWarnTime();         //预订前提前报警
            htNumericUpDownTimeOutTime.Value    = _SVRVenue.GetVenueBillTimeoutTime();      //预订后超时报警
            htNumericUpDownDisableTime.Value    = _SVRVenue.GetVenueBillDisableTime();      //空闲禁用报警
        }

        #endregion

        #region 点击保存

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 saves as 2 and 3.5 as 4.
            _SVRVenue.SetVenueBillVenueWidth(Convert.ToInt32(htNumericUpDownBookWidth.Value));       //订场区域宽度
            _SVRVenue.SetVenueBillVenueHeight(Convert.ToInt32(htNumericUpDownBookHeight.Value));     //订场区域高度
            _SVRVenue.SetVenueBillVenueFontSize(Convert.ToInt32(htNumericUpDownBookFontSize.Value)); //订场标题字体
            _SVRVenue.SetVenueBillUpdateTime(Convert.ToInt32(htNumericUpDownUpdateTime.Value));        //定场刷新周期
            _SVRVenue.SetVenueBillWarnTime(Convert.ToInt32(htNumericUpDownWarnTime.Value));           //预订前提前报警
            _SVRVenue.SetVenueBillTimeoutTime(Convert.ToInt32(htNumericUpDownTimeOutTime.Value));     //预订后超时报警
            _SVRVenue.SetVenueBillDisableTime(Convert.ToInt32(htNumericUpDownDisableTime.Value));     //空闲禁用报警

            // Reached only after all seven setters return; if one throws, later ones are skipped
            // and no message is shown.
            WriteMsg("保存成功！", false);
        }

        /// <summary>
        /// 点击保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            //保存数据
            SaveData();
        }

        #endregion
    }
}
