/*
 * Builds a list of dates from a start date, either up to an inclusive end date or until a
 * requested number of dates has been kept. Each date is filtered by the seven weekday boxes and by
 * its holiday status. Holiday status comes from per-shop weekday settings and a dated calendar,
 * which SaveData fetches through the holiday business object when Save is clicked. Kept dates are
 * appended to the public _listDay without duplicates, and then the form returns OK and closes.
 * Nothing here creates _listDay, so it must be non-null before Save is clicked.
 */
using MIROVIA.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Fun;
using MIROVIA.Global;

namespace MIROVIA.Win
{
    /// <summary>
    /// 批量选择日期
    /// </summary>
    /// <seealso cref="MIROVIA.Controls.HTBaseWinShow01" />
    public class HTFrmSelectDateBatch : Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Obtained once per form instance through GetInstance, and used only by SaveData.
        /// </summary>
        private BLLGLHoliday _BLLHoliday = MIROVIA.BLL.BLLGLHoliday.GetInstance();

        /// <summary>
        /// 所有日期组
        /// </summary>
        public List<DateTime> _listDay;

        /// <summary>
        /// SaveData reloads these three flags before its first IsHoliday call, so these initial
        /// values never reach IsHoliday.
        /// </summary>
        private bool _IsHolidaySaturday = true, _IsHolidaySunday = true, _IsHolidayFriday = false;
        /// <summary>
        /// Stays null until SaveData loads it, and IsHoliday dereferences it, so IsHoliday must not
        /// run before that load.
        /// </summary>
        private List<GLHolidayInfo> _listHoliday;

        /// <summary>
        /// Defaults are applied on Load rather than here, so any control values set between
        /// construction and showing are overwritten by InitWin.
        /// </summary>
        public HTFrmSelectDateBatch()
        {
            InitializeComponent();
            //加载
            this.Load += HTFrm_Load;
            //保存
            this.htButtonNormalSave.Click += htButtonNormalSave_Click;
            //radio
            this.htRadioButtonDay.CheckedChanged += htRadioButton_CheckedChanged;
            this.htRadioButtonNum.CheckedChanged += htRadioButton_CheckedChanged;
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void InitWin()
        {
            // Both pickers start at midnight, and the loop adds whole days, so every visited date
            // keeps the start value's time part.
            this.htDateTimePickerStartDay.Value = DateTime.Now.Date;
            this.htDateTimePickerEndDay.Value = DateTime.Now.Date.AddDays(7);
            this.htRadioButtonDay.Checked = false;
            // Clearing and then setting the radio button makes CheckedChanged fire with Day
            // checked, so the end-date picker and the count box start in the right enabled state
            // even if Day was already checked.
            this.htRadioButtonDay.Checked = true;
            // 10 lies within the designer's range of 1 to 100000 for this box.
            this.htNumericUpDownNum.Value = 10;
            // All weekdays are allowed and holidays are excluded, so by default the result is the
            // non-holiday dates in the range.
            this.htCheckBoxDay1.Checked = true;
            this.htCheckBoxDay2.Checked = true;
            this.htCheckBoxDay3.Checked = true;
            this.htCheckBoxDay4.Checked = true;
            this.htCheckBoxDay5.Checked = true;
            this.htCheckBoxDay6.Checked = true;
            this.htCheckBoxDay7.Checked = true;
            this.htCheckBoxIsAllHoliday.Checked = false;
            this.htCheckBoxIsAllNotHoliday.Checked = true;


        }

        #region 点击事件

        /// <summary>
        /// Returns the first rule that matches: calendar entry, then the Friday, Saturday and
        /// Sunday flags, else false. Example: a Sunday with no calendar entry and the Sunday flag
        /// true returns true. The same Sunday with an entry whose IsHoliday is false returns false.
        /// </summary>
        private bool IsHoliday(DateTime dtCurr)
        {
            {
                // A calendar entry for the exact date wins over the weekday rules, so an entry can
                // mark a Saturday as a working day. The match uses the whole DateTime value, time
                // part included.
                var queryItem = _listHoliday.FirstOrDefault(a => a.Holiday == dtCurr);
                if (queryItem != null)
                {
                    return queryItem.IsHoliday;
                }
            }
            {
                if (_IsHolidayFriday)
                {
                    if (dtCurr.DayOfWeek == DayOfWeek.Friday)
                    {
                        return true;
                    }
                }
            }
            {
                if (_IsHolidaySaturday)
                {
                    if (dtCurr.DayOfWeek == DayOfWeek.Saturday)
                    {
                        return true;
                    }
                }
            }
            {
                if (_IsHolidaySunday)
                {
                    if (dtCurr.DayOfWeek == DayOfWeek.Sunday)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {

            if (this.htRadioButtonDay.Checked)
            {
                this.htDateTimePickerEndDay.Focus();
                this.htDateTimePickerStartDay.Focus();
            }
            //日历方面的设置
            _IsHolidayFriday = _BLLHoliday.IsHolidayParam(Convert.ToString(DayOfWeek.Friday), Guid.Parse(HTGlobalInfo.gsShopSysID));
            _IsHolidaySaturday = _BLLHoliday.IsHolidayParam(Convert.ToString(DayOfWeek.Saturday), Guid.Parse(HTGlobalInfo.gsShopSysID));
            _IsHolidaySunday = _BLLHoliday.IsHolidayParam(Convert.ToString(DayOfWeek.Sunday), Guid.Parse(HTGlobalInfo.gsShopSysID));
            // The whole calendar is loaded once per save, so IsHoliday only does in-memory lookups
            // for each day.
            _listHoliday = _BLLHoliday.GetModelList(Guid.Parse(HTGlobalInfo.gsShopSysID), DateTime.MinValue, DateTime.MaxValue);

            // iCount counts only kept dates. dtLastKept starts at the start date, so the one-week
            // stop test measures from the start until a first date is kept.
            int iCount = 0;
            bool isHoliday = false;
            DateTime dtLastKept = htDateTimePickerStartDay.Value;

            // The loop has no condition of its own. It stops at the end date in Day mode. In count
            // mode it stops once enough dates have been kept, or when the filters can keep no more.
            for (DateTime dt = htDateTimePickerStartDay.Value; ; dt = dt.AddDays(1))
            {
                //结束日期
                if (this.htRadioButtonDay.Checked)
                {
                    // The end date is inclusive. With the defaults (today to today plus 7), the
                    // loop visits 8 dates before the filters apply.
                    if (dt > htDateTimePickerEndDay.Value)
                    {
                        // If the end date is before the start date, the first pass breaks at once,
                        // no date is added, and the form still returns OK.
                        break;
                    }
                }
                else
                {
                    //指定数量，则到指定数量为止
                    if (iCount >= htNumericUpDownNum.Value)
                    {
                        // iCount is an int and the box value is a decimal, so the comparison is
                        // done in decimal.
                        break;
                    }
                    // A full week with nothing kept and no calendar entries from then on repeats
                    // every week, so no later date can be kept either.
                    if (dt > dtLastKept.AddDays(7) && !_listHoliday.Any(a => a.Holiday >= dt.AddDays(-7)))
                    {
                        // Example: both holiday boxes checked in count mode keeps nothing. Once dt
                        // is more than 7 days past the start and no calendar entry is dated on or
                        // after dt minus 7, the loop ends with nothing added instead of running
                        // on.
                        break;
                    }
                }

                // Evaluated before the weekday filters, so every visited date gets a calendar
                // lookup even when its weekday box later drops it.
                isHoliday = IsHoliday(dt);
                // This box keeps only holidays, and the next one drops holidays. With both
                // checked, no date is kept.
                if (this.htCheckBoxIsAllHoliday.Checked)
                {
                    if (isHoliday == false)
                    {
                        continue;
                    }
                }
                if (this.htCheckBoxIsAllNotHoliday.Checked && isHoliday)
                {
                    continue;
                }
                //周几？
                if (!this.htCheckBoxDay1.Checked)
                {
                    // Day1 to Day7 stand for Monday to Sunday, which is not the DayOfWeek
                    // numbering, where Sunday is 0.
                    if (dt.DayOfWeek == DayOfWeek.Monday)
                    {
                        continue;
                    }
                }
                if (!this.htCheckBoxDay2.Checked)
                {
                    if (dt.DayOfWeek == DayOfWeek.Tuesday)
                    {
                        continue;
                    }
                }
                if (!this.htCheckBoxDay3.Checked)
                {
                    if (dt.DayOfWeek == DayOfWeek.Wednesday)
                    {
                        continue;
                    }
                }
                if (!this.htCheckBoxDay4.Checked)
                {
                    if (dt.DayOfWeek == DayOfWeek.Thursday)
                    {
                        continue;
                    }
                }
                if (!this.htCheckBoxDay5.Checked)
                {
                    if (dt.DayOfWeek == DayOfWeek.Friday)
                    {
                        continue;
                    }
                }
                if (!this.htCheckBoxDay6.Checked)
                {
                    if (dt.DayOfWeek == DayOfWeek.Saturday)
                    {
                        continue;
                    }
                }
                if (!this.htCheckBoxDay7.Checked)
                {
                    if (dt.DayOfWeek == DayOfWeek.Sunday)
                    {
                        continue;
                    }
                }

                //加入一天？
                if (!_listDay.Contains(dt))
                {
                    // Contains compares whole DateTime values, so the same day with a different
                    // time part counts as a new entry.
                    _listDay.Add(dt);
                }

                // Only dates that pass every filter reach this line, so count mode keeps N dates
                // rather than walking N calendar days. A date already in _listDay still counts
                // toward N.
                iCount++;
                // Only kept dates move this marker, so a long run of filtered-out days is what
                // triggers the one-week stop in count mode.
                dtLastKept = dt;
            }

            //返回结果
            this.DialogResult = DialogResult.OK;

            //关闭界面
            this.Close();
        }


        #endregion

        #region 窗体事件

        /// <summary>
        /// 窗体加载界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // Runs on every Load, so each showing starts from the same defaults whatever the
            // controls held before.
            InitWin();
        }
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // The whole date generation, including the holiday queries, runs synchronously in this
            // click handler.
            SaveData();
        }
        void htRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Day mode uses the end date and count mode uses the number, so only the active input
            // is enabled.
            bool isChecked = this.htRadioButtonDay.Checked;
            // The two radio buttons share this handler. Switching modes fires it for both buttons,
            // and each call reads the Day button alone, so the result is the same either way.
            this.htDateTimePickerEndDay.Enabled = isChecked;
            this.htNumericUpDownNum.Enabled = !isChecked;
        }

        #endregion
        #region 自动生成

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set by the designer when it needs it. Here it stays null, so only
            // the base class disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htCheckBoxIsAllHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay1 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay7 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay6 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay5 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay4 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay3 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxDay2 = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsAllNotHoliday = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownNum = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htRadioButtonDay = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonNum = new MIROVIA.Controls.HTRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNum)).BeginInit();
            this.SuspendLayout();
            // 
            // htCheckBoxIsAllHoliday
            // 
            this.htCheckBoxIsAllHoliday.AutoSize = true;
            this.htCheckBoxIsAllHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllHoliday.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllHoliday.Location = new System.Drawing.Point(394, 298);
            this.htCheckBoxIsAllHoliday.Name = "htCheckBoxIsAllHoliday";
            this.htCheckBoxIsAllHoliday.Size = new System.Drawing.Size(180, 25);
            this.htCheckBoxIsAllHoliday.TabIndex = 182;
            this.htCheckBoxIsAllHoliday.Text = "除去非节假日？";
            this.htCheckBoxIsAllHoliday.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay1
            // 
            this.htCheckBoxDay1.AutoSize = true;
            this.htCheckBoxDay1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay1.Location = new System.Drawing.Point(87, 238);
            this.htCheckBoxDay1.Name = "htCheckBoxDay1";
            this.htCheckBoxDay1.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay1.TabIndex = 174;
            this.htCheckBoxDay1.Text = "周一";
            this.htCheckBoxDay1.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay7
            // 
            this.htCheckBoxDay7.AutoSize = true;
            this.htCheckBoxDay7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay7.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay7.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDay7.Location = new System.Drawing.Point(639, 238);
            this.htCheckBoxDay7.Name = "htCheckBoxDay7";
            this.htCheckBoxDay7.Size = new System.Drawing.Size(70, 25);
            this.htCheckBoxDay7.TabIndex = 180;
            this.htCheckBoxDay7.Text = "周日";
            this.htCheckBoxDay7.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay6
            // 
            this.htCheckBoxDay6.AutoSize = true;
            this.htCheckBoxDay6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay6.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay6.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxDay6.Location = new System.Drawing.Point(547, 238);
            this.htCheckBoxDay6.Name = "htCheckBoxDay6";
            this.htCheckBoxDay6.Size = new System.Drawing.Size(70, 25);
            this.htCheckBoxDay6.TabIndex = 179;
            this.htCheckBoxDay6.Text = "周六";
            this.htCheckBoxDay6.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay5
            // 
            this.htCheckBoxDay5.AutoSize = true;
            this.htCheckBoxDay5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay5.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay5.Location = new System.Drawing.Point(455, 238);
            this.htCheckBoxDay5.Name = "htCheckBoxDay5";
            this.htCheckBoxDay5.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay5.TabIndex = 178;
            this.htCheckBoxDay5.Text = "周五";
            this.htCheckBoxDay5.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay4
            // 
            this.htCheckBoxDay4.AutoSize = true;
            this.htCheckBoxDay4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay4.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay4.Location = new System.Drawing.Point(363, 238);
            this.htCheckBoxDay4.Name = "htCheckBoxDay4";
            this.htCheckBoxDay4.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay4.TabIndex = 177;
            this.htCheckBoxDay4.Text = "周四";
            this.htCheckBoxDay4.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay3
            // 
            this.htCheckBoxDay3.AutoSize = true;
            this.htCheckBoxDay3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay3.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay3.Location = new System.Drawing.Point(271, 238);
            this.htCheckBoxDay3.Name = "htCheckBoxDay3";
            this.htCheckBoxDay3.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay3.TabIndex = 176;
            this.htCheckBoxDay3.Text = "周三";
            this.htCheckBoxDay3.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxDay2
            // 
            this.htCheckBoxDay2.AutoSize = true;
            this.htCheckBoxDay2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxDay2.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxDay2.Location = new System.Drawing.Point(179, 238);
            this.htCheckBoxDay2.Name = "htCheckBoxDay2";
            this.htCheckBoxDay2.Size = new System.Drawing.Size(68, 25);
            this.htCheckBoxDay2.TabIndex = 175;
            this.htCheckBoxDay2.Text = "周二";
            this.htCheckBoxDay2.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllNotHoliday
            // 
            this.htCheckBoxIsAllNotHoliday.AutoSize = true;
            this.htCheckBoxIsAllNotHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllNotHoliday.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllNotHoliday.Location = new System.Drawing.Point(184, 298);
            this.htCheckBoxIsAllNotHoliday.Name = "htCheckBoxIsAllNotHoliday";
            this.htCheckBoxIsAllNotHoliday.Size = new System.Drawing.Size(158, 25);
            this.htCheckBoxIsAllNotHoliday.TabIndex = 181;
            this.htCheckBoxIsAllNotHoliday.Text = "除去节假日？";
            this.htCheckBoxIsAllNotHoliday.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownNum
            // 
            this.htNumericUpDownNum.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownNum.Location = new System.Drawing.Point(518, 173);
            this.htNumericUpDownNum.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.htNumericUpDownNum.Name = "htNumericUpDownNum";
            this.htNumericUpDownNum.Size = new System.Drawing.Size(101, 30);
            this.htNumericUpDownNum.TabIndex = 173;
            this.htNumericUpDownNum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(417, 178);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 185;
            this.htLabel3.Text = "订场数量";
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerEndDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(183, 173);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(196, 30);
            this.htDateTimePickerEndDay.TabIndex = 172;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(82, 178);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(89, 20);
            this.htLabel6.TabIndex = 184;
            this.htLabel6.Text = "截止日期";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = " yyyy - MM - dd";
            this.htDateTimePickerStartDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(183, 108);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(196, 30);
            this.htDateTimePickerStartDay.TabIndex = 169;
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel7.Location = new System.Drawing.Point(82, 113);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(89, 20);
            this.htLabel7.TabIndex = 183;
            this.htLabel7.Text = "起始日期";
            // 
            // htRadioButtonDay
            // 
            this.htRadioButtonDay.AutoSize = true;
            this.htRadioButtonDay.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonDay.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonDay.Location = new System.Drawing.Point(547, 111);
            this.htRadioButtonDay.Name = "htRadioButtonDay";
            this.htRadioButtonDay.Size = new System.Drawing.Size(138, 25);
            this.htRadioButtonDay.TabIndex = 171;
            this.htRadioButtonDay.TabStop = true;
            this.htRadioButtonDay.Text = "按结束日期";
            this.htRadioButtonDay.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonNum
            // 
            this.htRadioButtonNum.AutoSize = true;
            this.htRadioButtonNum.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htRadioButtonNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.htRadioButtonNum.Location = new System.Drawing.Point(430, 111);
            this.htRadioButtonNum.Name = "htRadioButtonNum";
            this.htRadioButtonNum.Size = new System.Drawing.Size(94, 25);
            this.htRadioButtonNum.TabIndex = 170;
            this.htRadioButtonNum.TabStop = true;
            this.htRadioButtonNum.Text = "按数量";
            this.htRadioButtonNum.UseVisualStyleBackColor = true;
            // 
            // HTFrmSelectDateBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(790, 430);
            this.Controls.Add(this.htCheckBoxIsAllHoliday);
            this.Controls.Add(this.htCheckBoxDay1);
            this.Controls.Add(this.htCheckBoxDay7);
            this.Controls.Add(this.htCheckBoxDay6);
            this.Controls.Add(this.htCheckBoxDay5);
            this.Controls.Add(this.htCheckBoxDay4);
            this.Controls.Add(this.htCheckBoxDay3);
            this.Controls.Add(this.htCheckBoxDay2);
            this.Controls.Add(this.htCheckBoxIsAllNotHoliday);
            this.Controls.Add(this.htNumericUpDownNum);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htDateTimePickerEndDay);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htDateTimePickerStartDay);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htRadioButtonDay);
            this.Controls.Add(this.htRadioButtonNum);
            this.Name = "HTFrmSelectDateBatch";
            this.Controls.SetChildIndex(this.htRadioButtonNum, 0);
            this.Controls.SetChildIndex(this.htRadioButtonDay, 0);
            this.Controls.SetChildIndex(this.htLabel7, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerStartDay, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htDateTimePickerEndDay, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownNum, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllNotHoliday, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay2, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay3, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay4, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay5, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay6, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay7, 0);
            this.Controls.SetChildIndex(this.htCheckBoxDay1, 0);
            this.Controls.SetChildIndex(this.htCheckBoxIsAllHoliday, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer-created controls. SaveData reads the pickers, the count box, both radio buttons
        /// and the nine checkboxes directly when building the list.
        /// </summary>
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllHoliday;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay7;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay6;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay5;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay4;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxDay2;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllNotHoliday;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownNum;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTRadioButton htRadioButtonDay;
        private MIROVIA.Controls.HTRadioButton htRadioButtonNum;

        #endregion
    }
}
