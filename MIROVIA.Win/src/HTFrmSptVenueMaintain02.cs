/*
 * Lets the user choose one venue, toggle a set of days on a month calendar and set a start and end
 * time of day, a title and a remark, then saves one maintenance record per chosen day. Load runs
 * InitWin, which resets the inputs and shows any venue the caller preset in _modelType. The browse
 * button replaces _modelType from a picker fed with _listType. DateSelected toggles days in the
 * calendar's BoldedDates. The save button runs SaveData, which validates, writes each record
 * through the business layer, appends it to _listModel, and then closes the form with OK.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
using System.Collections.Generic;

namespace MIROVIA.Win
{
	/// <summary>
	/// 批量添加场馆维护信息
	/// </summary>
	public class HTFrmSptVenueMaintain02 : MIROVIA.Controls.HTBaseWinShow01
	{
		private MIROVIA.Controls.HTMonthCalendar htMonthCalendar1;
		private MIROVIA.Controls.HTLabel htLabel1;
		private MIROVIA.Controls.HTTextBox htTextBoxRemark;
		private MIROVIA.Controls.HTLabel htLabel12;
		private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndTime;
		private MIROVIA.Controls.HTLabel htLabel5;
		private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartTime;
		private MIROVIA.Controls.HTLabel htLabel4;
		private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowVenue;
		private MIROVIA.Controls.HTTextBox htTextBoxVenue;
		private MIROVIA.Controls.HTLabel htLabel15;
		private MIROVIA.Controls.HTTextBox htTextBoxShowTitle;
		private MIROVIA.Controls.HTLabel htLabel2;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Collects every record SaveData creates, in BoldedDates order, so the opener can read
		/// what was added after an OK result.
		/// </summary>
		public List<SptVenueMainTainInfo> _listModel;
		/// <summary>
		/// Handed to the venue picker as its choices. This form reads it nowhere else.
		/// </summary>
		public List<SptVenueInfo> _listType;
		/// <summary>
		/// The chosen venue. A caller may set it before Load. Each record copies its SysID, name
		/// and type fields.
		/// </summary>
		public SptVenueInfo _modelType;
		private MIROVIA.BLL.BLLSptVenueMainTain _BLLModel = BLLSptVenueMainTain.GetInstance();
		/// <summary>
		/// The handlers are attached after InitializeComponent because the controls exist only once
		/// it has run.
		/// </summary>
		public HTFrmSptVenueMaintain02() {
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			this.Load += new System.EventHandler(HTFrm_Load);
			this.htButtonNormalSave.Click += new System.EventHandler(htButtonNormalSave_Click);
			this.htButtonNormalBrowVenue.Click += new System.EventHandler(htButtonNormalBrowVenue_Click);
			this.htMonthCalendar1.DateSelected += new DateRangeEventHandler(htMonthCalendar1_DateSelected);

		}

		/// <summary>
		/// 初始化窗体
		/// </summary>
		private void InitWin()
		{
			htTextBoxVenue.Text = "";
			htDateTimePickerStartTime.Value = DateTime.Now.Date;
			// Defaults to 23:59:59 today, which shows as 23:59 and is saved as 23:59 of each
			// chosen day.
			htDateTimePickerEndTime.Value = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
			htTextBoxRemark.Text = "";
			SetFrmImageTitle("批量添加场馆维护", null);

			// Without a preset venue the box stays empty, and SaveData refuses until a venue is
			// browsed.
			if (_modelType != null)
			{
				htTextBoxVenue.Text = _modelType.VenueName;
			}
			
			// The form is shown first because Focus has no effect on a hidden control.
			this.Show();

			htTextBoxShowTitle.Focus();
		}

		/// <summary>
		/// 选择场馆
		/// </summary>
		private void BrowVenue()
		{
			HTFrmBrowVenue frm = new HTFrmBrowVenue();
			frm._listModel = _listType;
			// On any other result the previous venue and box text are kept.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				_modelType = frm._model;
				htTextBoxVenue.Text = _modelType.VenueName;
			}
		}
		/// <summary>
		/// Returns false and writes nothing when the venue or the dates are missing. Otherwise it
		/// returns true. For example, three bolded days give three records that share the title,
		/// times and remark, each with its own SysID.
		/// </summary>
		public bool SaveData()
		{
			string s = "";
			WriteMsg("", false);

			// The venue box is read-only and filled only from _modelType, so non-empty text means
			// _modelType is set.
			if (htTextBoxVenue.Text.Trim() == "")
			{
				s = "场馆名称不能为空！";
				WriteMsg(s, false);
				return false;
			}

			if (htMonthCalendar1.BoldedDates.Length == 0)
			{
				s = "请选择日期！";
				WriteMsg(s, false);
				return false;
			}

			DateTime start = htDateTimePickerStartTime.Value;
			DateTime end = htDateTimePickerEndTime.Value;
			SptVenueMainTainInfo model = null;

			foreach (DateTime day in htMonthCalendar1.BoldedDates)
			{
				model = new SptVenueMainTainInfo();
				model.SysID = Guid.NewGuid();
				model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
				model.RowUDTime = DateTime.Now;

				model.ShowTitle = htTextBoxShowTitle.Text;
				model.Venue = _modelType.SysID;
				model.VenueName = _modelType.VenueName;
				model.VenueType = _modelType.VenueType;
				model.VenueTypeName = _modelType.VenueTypeName;
				// Only hour and minute are taken, so seconds are dropped; with day at midnight and
				// start 08:30, StartTime is that day at 08:30.
				model.StartTime = day.AddHours(start.Hour).AddMinutes(start.Minute);
				// The end time is built the same way, so the default of 23:59:59 becomes 23:59 on
				// each day.
				model.EndTime = day.AddHours(end.Hour).AddMinutes(end.Minute);

				// Creator and modifier are both the current operator, with separate Now stamps.
				model.CreateBy = HTGlobalInfo.gsOprtNoName;
				model.CreateDay = DateTime.Now;
				model.ModifyBy = HTGlobalInfo.gsOprtNoName;
				model.ModifyDay = DateTime.Now;
				model.Remark = htTextBoxRemark.Text;

				// Each day is saved as it goes, so an exception on a later day leaves the earlier
				// days already added.
				_BLLModel.Add(model);
				// The caller must assign _listModel before saving.
				_listModel.Add(model);
			}

			return true;
		}
		/// <summary>
		/// 页面装载
		/// </summary>
		private void HTFrm_Load(object sender, System.EventArgs e) {
			InitWin();
		}

		/// <summary>
		/// 保存
		/// </summary>
		private void htButtonNormalSave_Click(object sender, EventArgs e)
		{
			// On false the form stays open, so the user can correct the input.
			if (SaveData())
			{
				this.DialogResult = DialogResult.OK;    // 对话框返回值
				this.Close(); 
			}            
		}

		/// <summary>
		/// 浏览场馆
		/// </summary>
		private void htButtonNormalBrowVenue_Click(object sender, EventArgs e)
		{
			BrowVenue();
		}

		/// <summary>
		/// Each click toggles every day in the selected range: an unbolded day becomes bolded, a
		/// bolded one is cleared. BoldedDates is the set of days that SaveData turns into records.
		/// </summary>
		private void htMonthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
		{
			DateTime start = e.Start;
			bool isFind = false;
			// For example, selecting the 3rd to the 5th while only the 4th is bolded bolds the 3rd
			// and 5th and clears the 4th.
			while (start <= e.End)
			{
				isFind = false;
				// Linear search, repeated for each day in the range.
				foreach (DateTime day in htMonthCalendar1.BoldedDates)
				{
					// Exact equality works because calendar dates carry no time of day.
					if (start == day)
					{
						isFind = true;
						break;
					}
				}
				if (!isFind)
				{
					htMonthCalendar1.AddBoldedDate(start);
				}
				else
				{
					htMonthCalendar1.RemoveBoldedDate(start);
				}

				start = start.AddDays(1);
			}

			// The calendar repaints the bold days only after this call.
			htMonthCalendar1.UpdateBoldedDates();
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Owned components are released only on an explicit Dispose. The base class is always
			// called.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.htMonthCalendar1 = new MIROVIA.Controls.HTMonthCalendar();
			this.htLabel1 = new MIROVIA.Controls.HTLabel();
			this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
			this.htLabel12 = new MIROVIA.Controls.HTLabel();
			this.htDateTimePickerEndTime = new MIROVIA.Controls.HTDateTimePicker();
			this.htLabel5 = new MIROVIA.Controls.HTLabel();
			this.htDateTimePickerStartTime = new MIROVIA.Controls.HTDateTimePicker();
			this.htLabel4 = new MIROVIA.Controls.HTLabel();
			this.htButtonNormalBrowVenue = new MIROVIA.Controls.HTButtonNormal();
			this.htTextBoxVenue = new MIROVIA.Controls.HTTextBox();
			this.htLabel15 = new MIROVIA.Controls.HTLabel();
			this.htTextBoxShowTitle = new MIROVIA.Controls.HTTextBox();
			this.htLabel2 = new MIROVIA.Controls.HTLabel();
			this.SuspendLayout();
			// 
			// htMonthCalendar1
			// 
			this.htMonthCalendar1.BackColor = System.Drawing.Color.OldLace;
			this.htMonthCalendar1.CausesValidation = false;
			this.htMonthCalendar1.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
			this.htMonthCalendar1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.htMonthCalendar1.Location = new System.Drawing.Point(508, 199);
			this.htMonthCalendar1.Name = "htMonthCalendar1";
			this.htMonthCalendar1.ScrollChange = 1;
			this.htMonthCalendar1.ShowToday = false;
			this.htMonthCalendar1.TabIndex = 270;
			// 
			// htLabel1
			// 
			this.htLabel1.AutoSize = true;
			this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
			this.htLabel1.Location = new System.Drawing.Point(570, 161);
			this.htLabel1.Name = "htLabel1";
			this.htLabel1.Size = new System.Drawing.Size(89, 20);
			this.htLabel1.TabIndex = 269;
			this.htLabel1.Text = "指定日期";
			// 
			// htTextBoxRemark
			// 
			this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
			this.htTextBoxRemark.Location = new System.Drawing.Point(158, 279);
			this.htTextBoxRemark.Multiline = true;
			this.htTextBoxRemark.Name = "htTextBoxRemark";
			this.htTextBoxRemark.Size = new System.Drawing.Size(321, 90);
			this.htTextBoxRemark.TabIndex = 267;
			// 
			// htLabel12
			// 
			this.htLabel12.AutoSize = true;
			this.htLabel12.Font = new System.Drawing.Font("宋体", 15F);
			this.htLabel12.Location = new System.Drawing.Point(96, 290);
			this.htLabel12.Name = "htLabel12";
			this.htLabel12.Size = new System.Drawing.Size(49, 20);
			this.htLabel12.TabIndex = 268;
			this.htLabel12.Text = "备注";
			// 
			// htDateTimePickerEndTime
			// 
			this.htDateTimePickerEndTime.CustomFormat = " HH:mm";
			this.htDateTimePickerEndTime.Font = new System.Drawing.Font("宋体", 15F);
			this.htDateTimePickerEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.htDateTimePickerEndTime.Location = new System.Drawing.Point(377, 216);
			this.htDateTimePickerEndTime.Name = "htDateTimePickerEndTime";
			this.htDateTimePickerEndTime.Size = new System.Drawing.Size(103, 30);
			this.htDateTimePickerEndTime.TabIndex = 264;
			// 
			// htLabel5
			// 
			this.htLabel5.AutoSize = true;
			this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
			this.htLabel5.Location = new System.Drawing.Point(282, 223);
			this.htLabel5.Name = "htLabel5";
			this.htLabel5.Size = new System.Drawing.Size(89, 20);
			this.htLabel5.TabIndex = 266;
			this.htLabel5.Text = "结束时间";
			// 
			// htDateTimePickerStartTime
			// 
			this.htDateTimePickerStartTime.CustomFormat = " HH:mm";
			this.htDateTimePickerStartTime.Font = new System.Drawing.Font("宋体", 15F);
			this.htDateTimePickerStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.htDateTimePickerStartTime.Location = new System.Drawing.Point(158, 218);
			this.htDateTimePickerStartTime.Name = "htDateTimePickerStartTime";
			this.htDateTimePickerStartTime.Size = new System.Drawing.Size(103, 30);
			this.htDateTimePickerStartTime.TabIndex = 263;
			// 
			// htLabel4
			// 
			this.htLabel4.AutoSize = true;
			this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
			this.htLabel4.Location = new System.Drawing.Point(56, 223);
			this.htLabel4.Name = "htLabel4";
			this.htLabel4.Size = new System.Drawing.Size(89, 20);
			this.htLabel4.TabIndex = 265;
			this.htLabel4.Text = "开始时间";
			// 
			// htButtonNormalBrowVenue
			// 
			this.htButtonNormalBrowVenue.BackColor = System.Drawing.Color.Transparent;
			this.htButtonNormalBrowVenue.ForeColor = System.Drawing.Color.White;
			this.htButtonNormalBrowVenue.HTAlphaMouse = ((short)(64));
			this.htButtonNormalBrowVenue.HTAlphaNormal = ((short)(180));
			this.htButtonNormalBrowVenue.HTAlphaSelect = ((short)(48));
			this.htButtonNormalBrowVenue.HTAlphaSelectMouse = ((short)(80));
			this.htButtonNormalBrowVenue.HTColorFrame = System.Drawing.SystemColors.Highlight;
			this.htButtonNormalBrowVenue.HTColorMouse = System.Drawing.Color.White;
			this.htButtonNormalBrowVenue.HTColorNormal = System.Drawing.Color.Tan;
			this.htButtonNormalBrowVenue.HTColorSelect = System.Drawing.Color.White;
			this.htButtonNormalBrowVenue.HTColorSelectMouse = System.Drawing.Color.White;
			this.htButtonNormalBrowVenue.HTImage = null;
			this.htButtonNormalBrowVenue.HTRegionPad = new System.Windows.Forms.Padding(3);
			this.htButtonNormalBrowVenue.HTShowFrame = true;
			this.htButtonNormalBrowVenue.HTShowImage = true;
			this.htButtonNormalBrowVenue.HTShowSelect = false;
			this.htButtonNormalBrowVenue.HTShowText = true;
			this.htButtonNormalBrowVenue.HTSysID = "";
			this.htButtonNormalBrowVenue.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
			this.htButtonNormalBrowVenue.HTTextDiffImage = ((short)(5));
			this.htButtonNormalBrowVenue.Location = new System.Drawing.Point(450, 164);
			this.htButtonNormalBrowVenue.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.htButtonNormalBrowVenue.Name = "htButtonNormalBrowVenue";
			this.htButtonNormalBrowVenue.Size = new System.Drawing.Size(29, 22);
			this.htButtonNormalBrowVenue.TabIndex = 261;
			this.htButtonNormalBrowVenue.TabStop = false;
			this.htButtonNormalBrowVenue.Text = "Add";
			// 
			// htTextBoxVenue
			// 
			this.htTextBoxVenue.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.htTextBoxVenue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.htTextBoxVenue.Font = new System.Drawing.Font("宋体", 15F);
			this.htTextBoxVenue.Location = new System.Drawing.Point(158, 161);
			this.htTextBoxVenue.Name = "htTextBoxVenue";
			this.htTextBoxVenue.ReadOnly = true;
			this.htTextBoxVenue.Size = new System.Drawing.Size(279, 30);
			this.htTextBoxVenue.TabIndex = 260;
			// 
			// htLabel15
			// 
			this.htLabel15.AutoSize = true;
			this.htLabel15.Font = new System.Drawing.Font("宋体", 15F);
			this.htLabel15.Location = new System.Drawing.Point(56, 166);
			this.htLabel15.Name = "htLabel15";
			this.htLabel15.Size = new System.Drawing.Size(89, 20);
			this.htLabel15.TabIndex = 262;
			this.htLabel15.Text = "维护场馆";
			// 
			// htTextBoxShowTitle
			// 
			this.htTextBoxShowTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.htTextBoxShowTitle.Font = new System.Drawing.Font("宋体", 15F);
			this.htTextBoxShowTitle.Location = new System.Drawing.Point(158, 97);
			this.htTextBoxShowTitle.Name = "htTextBoxShowTitle";
			this.htTextBoxShowTitle.Size = new System.Drawing.Size(570, 30);
			this.htTextBoxShowTitle.TabIndex = 271;
			// 
			// htLabel2
			// 
			this.htLabel2.AutoSize = true;
			this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
			this.htLabel2.Location = new System.Drawing.Point(56, 102);
			this.htLabel2.Name = "htLabel2";
			this.htLabel2.Size = new System.Drawing.Size(89, 20);
			this.htLabel2.TabIndex = 272;
			this.htLabel2.Text = "维护标题";
			// 
			// HTFrmSptVenueMaintain02
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(768, 480);
			this.Controls.Add(this.htTextBoxShowTitle);
			this.Controls.Add(this.htLabel2);
			this.Controls.Add(this.htMonthCalendar1);
			this.Controls.Add(this.htLabel1);
			this.Controls.Add(this.htTextBoxRemark);
			this.Controls.Add(this.htLabel12);
			this.Controls.Add(this.htDateTimePickerEndTime);
			this.Controls.Add(this.htLabel5);
			this.Controls.Add(this.htDateTimePickerStartTime);
			this.Controls.Add(this.htLabel4);
			this.Controls.Add(this.htButtonNormalBrowVenue);
			this.Controls.Add(this.htTextBoxVenue);
			this.Controls.Add(this.htLabel15);
			this.Name = "HTFrmSptVenueMaintain02";
			this.Controls.SetChildIndex(this.htLabel15, 0);
			this.Controls.SetChildIndex(this.htTextBoxVenue, 0);
			this.Controls.SetChildIndex(this.htButtonNormalBrowVenue, 0);
			this.Controls.SetChildIndex(this.htLabel4, 0);
			this.Controls.SetChildIndex(this.htDateTimePickerStartTime, 0);
			this.Controls.SetChildIndex(this.htLabel5, 0);
			this.Controls.SetChildIndex(this.htDateTimePickerEndTime, 0);
			this.Controls.SetChildIndex(this.htLabel12, 0);
			this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
			this.Controls.SetChildIndex(this.htLabel1, 0);
			this.Controls.SetChildIndex(this.htMonthCalendar1, 0);
			this.Controls.SetChildIndex(this.htLabel2, 0);
			this.Controls.SetChildIndex(this.htTextBoxShowTitle, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
