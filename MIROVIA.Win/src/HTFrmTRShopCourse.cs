/*
 * Shows every shop in the left grid and, for the shop picked there, loads and saves its
 * course-permission settings through BLLMngParam, keyed by parameter class, the shop's SysID and a
 * key name. Selecting a row sets _currShop and calls ChgShop, which resets the controls and
 * rebuilds them from the stored values. Each checkbox or radio click saves one value and then
 * calls ChgShop again, so the screen always shows what was just stored. The Set button opens one
 * of two dialogs, chosen by the radio buttons, and reloads the shop when it returns OK. The right
 * grid lists the shop's existing course rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.Service;
namespace MIROVIA.Win
{
    public partial class HTFrmTRShopCourse : HTBaseWin03
    {
        /// <summary>
        /// Business-layer singletons come from GetInstance; the three lists below are filled by
        /// QueryData and handed to the dialogs in SetData.
        /// </summary>
        private BLLMngShop _BLLShop = BLLMngShop.GetInstance();

        private List<MngShopInfo> _listShop;
        /// <summary>
        /// Shop of the current left-grid row; stays null until a row has been selected, which is
        /// why every save and SetData return early on null.
        /// </summary>
        private MngShopInfo _currShop;

        private BLLTRCourse _BLLCourse = BLLTRCourse.GetInstance();

        private List<TRCourseInfo> _listCourse;

        private BLLTRCourseType _BLLCourseType = BLLTRCourseType.GetInstance();

        private List<TRCourseTypeInfo> _listCourseType;

        /// <summary>
        /// Starts as an empty list rather than null, because ResetParam clears it and FillDataScope
        /// binds it before any shop has been loaded. ChgShop replaces it with the result of
        /// GetModelListByShop.
        /// </summary>
        private List<TRShopCourseInfo> _listShopCourse = new List<TRShopCourseInfo>();
        private BLLTRShopCourse _BLLShopCourse = BLLTRShopCourse.GetInstance();

        private BLLMngParam _BLLParam = BLLMngParam.GetInstance();
        private BLLMngLog _BLLLog = BLLMngLog.GetInstance();
        private SVRLoginOprt _SVROprt = SVRLoginOprt.GetInstance();


        public HTFrmTRShopCourse()
        {
            InitializeComponent();

            // Handlers hook Click, not CheckedChanged, so the programmatic Checked assignments in
            // ResetParam and ChgShop never start a save or a reload loop.
            htButtonNormalSet.Click += new EventHandler(htButtonNormalSet_Click);
            htCheckBoxIsCourseActive.Click += htCheckBoxIsCourseActive_Click;
            htCheckBoxIsAllCourse.Click += htCheckBoxIsAllCourse_Click;
            htRadioButtonSetByCourseType.Click += htRadioButtonSet_Click;
            htRadioButtonSetByCourse.Click += htRadioButtonSet_Click;

            // Subscribed before OpenWin, so a current-cell change raised while FillData binds the
            // shop list already reaches the handler and loads that shop.
            htDataGridView1.CurrentCellChanged += htDataGridView1_CurrentCellChanged;

            InitWin();
            OpenWin();
        }
        //界面初始化
        private void InitWin()
        { }
        //打开界面
        private void OpenWin()
        {
            string strName = "进入窗口 ★分店课程权限";//日志存储
            _BLLLog.Add(strName, HTLogType.OpenWin, "");

            // Logs the opening of the window, then loads all data once.
            QueryData();
        }
        //重置
        private void ResetParam()
        {
            // Default state: everything checked and enabled, grouped by course type. ChgShop
            // passes these Checked values as the defaults to GetBoolValue, so a shop with no
            // stored value reads as active with all course types granted.
            htCheckBoxIsCourseActive.Checked = true;
            htCheckBoxIsAllCourse.Checked = true;
            htRadioButtonSetByCourseType.Checked = true;
            htCheckBoxIsCourseActive.Enabled = true;
            htCheckBoxIsAllCourse.Enabled = true;
            htRadioButtonSetByCourseType.Enabled = true;
            htRadioButtonSetByCourse.Enabled = true;
            htButtonNormalSet.Enabled = true;

            // Clearing and rebinding empties the right grid, so any branch of ChgShop that returns
            // early leaves the grid empty.
            _listShopCourse.Clear();

            FillDataScope();
        }
        //查询 刷新数据表
        private void QueryData()
        {
            // The three lists are loaded in order; if a later load throws, the earlier assignments
            // stay, only the message is shown, and FillData is skipped, so the grid keeps its old
            // rows.
            WriteMsg("", bolWarning: false);
            string strOut = "";

            try
            {
                _listShop = _BLLShop.GetModelAll();

                _listCourseType = _BLLCourseType.GetModelAll();

                _listCourse = _BLLCourse.GetModelAll();
            }
            catch (Exception ex)
            {
                strOut = ex.Message;
                WriteMsg(strOut, bolWarning: true);
                return;
            }

            //输出查询结果
            FillData();
        }
        //输出查询结果
        private void FillData()
        {
            // Binding an empty collection first drops the old rows before the new list is bound.
            htDataGridView1.BeginInit();
            //先清除数据
            List<MngShopInfo> listInfoNull = new List<MngShopInfo>();
            htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(listInfoNull);

            //输出查询结果
            htDataGridView1.DataSource = new BindingCollection<MngShopInfo>(_listShop);

            //初始化表头
            htDataGridView1.AutoGenerateColumns = false;

            // AutoGenerateColumns is set only after both bindings, so columns built from the
            // MngShopInfo properties during binding stay in place and are configured below.
            htDataGridView1.AllowUserToAddRows = false; //禁止增加空白行

            htDataGridView1.AllowUserToDeleteRows = false;  //禁止通过DataGridView控件删除行

            htDataGridView1.AllowUserToOrderColumns = true; //允许通过拉动栏位名称来调整栏位顺序

            htDataGridView1.AllowUserToResizeColumns = true;    //允许通过拉动来调整列宽

            htDataGridView1.AllowUserToResizeRows = false;  //禁止通过拉动来调整行高

            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  //自动换行

            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //栏位宽度 ***

            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;   //行高

            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;   //栏位表头行高

            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;   //标题栏宽度

            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;    //一次只选择一行

            htDataGridView1.MultiSelect = false;    //禁止同时选择多行

            htDataGridView1.ColumnHeadersHeight = 28;   //栏位表头行高

            //先都隐藏
            if (htDataGridView1.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridView1.Columns)
                {
                    item.Visible = false;
                }
            }

            // ShopName is the only column made visible; its width of 250 is close to the 259
            // pixels of the fixed left panel.
            DataGridViewColumn dgvc;
            //表头文字
            dgvc = htDataGridView1.Columns["ShopName"]; dgvc.HeaderText = "分店名称"; dgvc.Width = 250; dgvc.ReadOnly = true; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            //表头在视图里面的显示顺序-即是栏位列所在列表的顺序
            List<string> strHeads = new List<string>();
            strHeads.Add("ShopName");
            int i = 0;
            foreach (string strItem in strHeads)
            {
                // Display index 0 is assigned to ShopName.
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridView1, strItem, i++);
            }

            htDataGridView1.EndInit();
        }
        //在第二个表格里显示选择的数据
        private void FillDataScope()
        {
            // Same binding sequence as FillData, but for the shop's course rows;
            // AutoGenerateColumns is left untouched here.
            htDataGridViewScope.BeginInit();
            //先清除数据
            List<TRShopCourseInfo> listInfoNull = new List<TRShopCourseInfo>();
            htDataGridViewScope.DataSource = new BindingCollection<TRShopCourseInfo>(listInfoNull);

            //输出查询结果
            htDataGridViewScope.DataSource = new BindingCollection<TRShopCourseInfo>(_listShopCourse);

            //初始化表头
            htDataGridViewScope.AllowUserToAddRows = false; //禁止增加空白行

            htDataGridViewScope.AllowUserToDeleteRows = false;  //禁止通过DataGridView控件删除行

            htDataGridViewScope.AllowUserToOrderColumns = true; //允许通过拉动栏位名称来调整栏位顺序

            htDataGridViewScope.AllowUserToResizeColumns = true;    //允许通过拉动来调整列宽

            htDataGridViewScope.AllowUserToResizeRows = false;  //禁止通过拉动来调整行高

            htDataGridViewScope.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);

            htDataGridViewScope.DefaultCellStyle.WrapMode = DataGridViewTriState.True;  //自动换行

            htDataGridViewScope.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; //栏位宽度 ***

            htDataGridViewScope.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;   //行高

            htDataGridViewScope.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;   //栏位表头行高

            htDataGridViewScope.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;   //标题栏宽度

            htDataGridViewScope.SelectionMode = DataGridViewSelectionMode.FullRowSelect;    //一次只选择一行

            htDataGridViewScope.MultiSelect = false;    //禁止同时选择多行

            htDataGridViewScope.ColumnHeadersHeight = 28;   //栏位表头行高

            //先都隐藏
            if (htDataGridViewScope.Columns["SysID"].Visible)
            {
                foreach (DataGridViewColumn item in htDataGridViewScope.Columns)
                {
                    item.Visible = false;
                }
            }

            DataGridViewColumn dgvc;
            //表头文字
            dgvc = htDataGridViewScope.Columns["CourseTypeName"]; dgvc.HeaderText = "课程类型"; dgvc.Width = 250; dgvc.ReadOnly = true; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvc = htDataGridViewScope.Columns["CourseName"]; dgvc.HeaderText = "课程名称"; dgvc.Width = 250; dgvc.ReadOnly = true; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvc = htDataGridViewScope.Columns["CreateBy"]; dgvc.HeaderText = "创建人"; dgvc.Width = 140; dgvc.ReadOnly = true; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridViewScope.Columns["CreateDay"]; dgvc.HeaderText = "创建时间"; dgvc.Width = 150; dgvc.ReadOnly = true; dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc = htDataGridViewScope.Columns["ModifyBy"]; dgvc.HeaderText = "修改人"; dgvc.Width = 140; dgvc.ReadOnly = true; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvc = htDataGridViewScope.Columns["ModifyDay"]; dgvc.HeaderText = "修改时间"; dgvc.Width = 150; dgvc.ReadOnly = true; dgvc.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss"; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvc = htDataGridViewScope.Columns["Remark"]; dgvc.HeaderText = "备注"; dgvc.Width = 300; dgvc.ReadOnly = true; dgvc.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft; dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            //表头在视图里面的显示顺序-即是栏位列所在列表的顺序
            List<string> strHeads = new List<string>();
            // Only one of the two name columns is put first, following the grant mode: CourseName
            // when granting by course, otherwise CourseTypeName. With the mode set to course type,
            // the order is CourseTypeName, CreateBy, CreateDay, ModifyBy, ModifyDay, Remark.
            if (htRadioButtonSetByCourse.Checked)
            {
                strHeads.Add("CourseName");
            }
            else
            {
                strHeads.Add("CourseTypeName");
            }
            strHeads.Add("CreateBy");
            strHeads.Add("CreateDay");
            strHeads.Add("ModifyBy");
            strHeads.Add("ModifyDay");
            strHeads.Add("Remark");
            int i = 0;
            foreach (string strItem in strHeads)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(htDataGridViewScope, strItem, i++);
            }

            htDataGridViewScope.EndInit();
        }
        //更换门店了
        private void ChgShop()
        {
            // Rebuilds the controls for _currShop from the stored parameters, in a fixed cascade:
            // active flag, then the all-types flag, then the grant mode. Each earlier setting can
            // stop the cascade. The caller must have set _currShop, because its SysID is read
            // below without a null check.
            ResetParam();

            string strClass = Convert.ToString(HTParamClass.门店课程权限);
            string strValue1 = _currShop.SysID.ToString();
            string strValue2 = "";

            //课程是否处于营业状态
            strValue2 = Convert.ToString(HTParamKey.门店课程_课程是否处于营业状态);
            // The control's current Checked value, true after ResetParam, is the default used when
            // nothing is stored for this shop.
            htCheckBoxIsCourseActive.Checked = _BLLParam.GetBoolValue(strClass, strValue1, strValue2, htCheckBoxIsCourseActive.Checked);

            // Inactive shop: every further control is locked, the all-types box is forced
            // unchecked, and no course rows are loaded. The unchecked box shown here is not
            // written back to storage.
            if (htCheckBoxIsCourseActive.Checked == false)
            {
                //分店禁用课程营业
                htCheckBoxIsAllCourse.Checked = false;
                htCheckBoxIsAllCourse.Enabled = false;

                htRadioButtonSetByCourseType.Checked = true;
                htRadioButtonSetByCourseType.Enabled = false;
                htRadioButtonSetByCourse.Enabled = false;

                htButtonNormalSet.Enabled = false;

                _listShopCourse.Clear();
                return;
            }

            //全部课程类型授权
            strValue2 = Convert.ToString(HTParamKey.门店课程_授权全部课程类型);
            htCheckBoxIsAllCourse.Checked = _BLLParam.GetBoolValue(strClass, strValue1, strValue2, htCheckBoxIsAllCourse.Checked);

            // All types granted: the mode radios and the Set button are locked and no list is
            // loaded, since there is nothing to pick.
            if (htCheckBoxIsAllCourse.Checked)
            {
                //已授权全部课程类型
                htRadioButtonSetByCourseType.Checked = true;
                htRadioButtonSetByCourseType.Enabled = false;
                htRadioButtonSetByCourse.Enabled = false;

                htButtonNormalSet.Enabled = false;

                _listShopCourse.Clear();
                return;
            }

            //授权方式：按课程类型还是课程

            strValue2 = Convert.ToString(HTParamKey.门店课程_授权方式);
            // The stored mode falls back to the course-type value. Any stored number other than
            // that value checks the by-course radio.
            int intType = _BLLParam.GetIntValue(strClass, strValue1, strValue2, Convert.ToInt32(HTScoreType.课程类型));
            if (intType == Convert.ToInt32(HTScoreType.课程类型))
            {
                htRadioButtonSetByCourseType.Checked = true;
            }
            else
            {
                htRadioButtonSetByCourse.Checked = true;
            }

            //获得已授权的数据
            _listShopCourse = _BLLShopCourse.GetModelListByShop(_currShop.SysID, intType);

            //在第二个表格里显示选择的数据
            FillDataScope();
        }
        //保存参数数据,课程是否处于营业状态
        private void SaveData_CourseActive()
        {
            WriteMsg("", bolWarning: false);

            // A click can happen before any shop is selected; nothing is saved then.
            if (_currShop == null)
            {
                return;
            }

            string strOut = "";

            //保存课程是否处于营业状态
            string strClass = Convert.ToString(HTParamClass.门店课程权限);
            string strValue1 = _currShop.SysID.ToString();
            string strValue2 = "";
            string strKeyMemo = "";
            strValue2 = Convert.ToString(HTParamKey.门店课程_课程是否处于营业状态);
            strKeyMemo = FunEnum.GetEnumFieldDescription(HTParamKey.门店课程_课程是否处于营业状态);
            // Stores the checkbox state as it is after the click, together with the enum field's
            // description as the memo.
            _BLLParam.SetBoolValue(strClass, strValue1, strValue2, htCheckBoxIsCourseActive.Checked, strKeyMemo);

            strOut = "保存成功！";
            WriteMsg(strOut, bolWarning: false);

            //刷新
            ChgShop();
        }
        //保存参数数据,授权全部课程类型
        private void SaveData_AllCourse()
        {
            WriteMsg("", bolWarning: false);

            if (_currShop == null)
            {
                return;
            }

            string strOut = "";

            //保存授权全部课程类型
            string strClass = Convert.ToString(HTParamClass.门店课程权限);
            string strValue1 = _currShop.SysID.ToString();
            string strValue2 = "";
            string strKeyMemo = "";
            strValue2 = Convert.ToString(HTParamKey.门店课程_授权全部课程类型);
            strKeyMemo = FunEnum.GetEnumFieldDescription(HTParamKey.门店课程_授权全部课程类型);
            // Saving only this key leaves the stored grant mode and the shop's course rows
            // untouched; ChgShop just stops showing them while the flag is set.
            _BLLParam.SetBoolValue(strClass, strValue1, strValue2, htCheckBoxIsAllCourse.Checked, strKeyMemo);


            strOut = "保存成功！";
            WriteMsg(strOut, bolWarning: false);

            //刷新
            ChgShop();
        }
        //保存参数数据,授权方式：按课程类型还是课程
        private void SaveData_ScopeType()
        {
            WriteMsg("", bolWarning: false);

            if (_currShop == null)
            {
                return;
            }

            string strOut = "";

            //保存授权方式
            string strClass = Convert.ToString(HTParamClass.门店课程权限);
            string strValue1 = _currShop.SysID.ToString();
            string strValue2 = "";
            string strKeyMemo = "";
            strValue2 = Convert.ToString(HTParamKey.门店课程_授权方式);
            strKeyMemo = FunEnum.GetEnumFieldDescription(HTParamKey.门店课程_授权方式);
            // Starts at the course-type value, so if neither radio is checked, course type is
            // stored.
            int intType = Convert.ToInt32(HTScoreType.课程类型);
            if (htRadioButtonSetByCourseType.Checked)
            {
                intType = Convert.ToInt32(HTScoreType.课程类型);
            }
            else if (htRadioButtonSetByCourse.Checked)
            {
                intType = Convert.ToInt32(HTScoreType.课程);
            }
            _BLLParam.SetIntValue(strClass, strValue1, strValue2, intType, strKeyMemo);


            strOut = "保存成功！";
            WriteMsg(strOut, bolWarning: false);

            //刷新
            ChgShop();
        }
        //设置
        private void SetData()
        {
            WriteMsg("", bolWarning: false);

            if (_currShop == null)
            {
                return;
            }


            string strOut = "";

            //课程不处于营业状态
            if (htCheckBoxIsCourseActive.Checked == false)
            {
                strOut = "已禁用课程营业，无需授权！";
                WriteMsg(strOut, bolWarning: false);
                return;
            }

            //全部课程类型授权
            if (htCheckBoxIsAllCourse.Checked)
            {
                strOut = "已授权全部课程，无需授权！";
                WriteMsg(strOut, bolWarning: false);
                return;
            }


            //授权方式
            if (htRadioButtonSetByCourseType.Checked)
            {
                HTFrmTRShopCourse01 f = new HTFrmTRShopCourse01();
                f._modelShop = _currShop;
                f._listModel = _listShopCourse;
                f._listCourseType = _listCourseType;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ChgShop();
                }
            }
            else
            {
                HTFrmTRShopCourse02 f = new HTFrmTRShopCourse02();
                f._modelShop = _currShop;
                f._listModel = _listShopCourse;
                f._listCourse = _listCourse;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ChgShop();
                }
            }
        }

        public override void UpdateData(int nCode, object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Reacts to only one notification code; any other code goes to the base class alone.
            if (nCode == Convert.ToInt32(HTUpdateCode.HTFrmMngPart_UpdateShop))
            {
                RefreshWin();
            }
        }

        //刷新住界面
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }
        //刷新界面
        private void RefreshData(string strDataGridValue = "")
        {//记忆光标所在行
            // A SysID passed in wins; otherwise the current row's SysID is remembered before
            // QueryData rebinds the grid, so the cursor can be restored afterwards.
            string strYH = "";
            if (strDataGridValue != "")
            {
                strYH = strDataGridValue;
            }
            else
            {
                if (htDataGridView1.CurrentRow != null)
                {
                    strYH = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
                }
            }

            //刷新数据表
            QueryData();
            //定位光标
            PointToDataGrid(strYH);
        }
        //定位光标
        private void PointToDataGrid(string strSysID)
        {
            // Linear search by SysID compared as strings. If no row matches, including when the
            // SysID is empty, the position is left wherever binding put it.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    // Setting the binding position, rather than CurrentCell, moves the grid's
                    // current row to the found row.
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    break;
                }
            }
        }

        private void htCheckBoxIsCourseActive_Click(object sender, EventArgs e)
        {
            SaveData_CourseActive();
        }

        private void htCheckBoxIsAllCourse_Click(object sender, EventArgs e)
        {
            SaveData_AllCourse();
        }

        private void htButtonNormalSet_Click(object sender, EventArgs e)
        {
            SetData();
        }

        private void htRadioButtonSet_Click(object sender, EventArgs e)
        {
            SaveData_ScopeType();
        }

        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Raised for every current-cell change, including moves between cells of the same row
            // and the changes made while rebinding, so ChgShop can run more than once for the same
            // shop.
            WriteMsg("", bolWarning: false);
            if (htDataGridView1.DataSource == null) { return; }
            BindingManagerBase currencyMgr = BindingContext[htDataGridView1.DataSource];
            // An empty list leaves _currShop as it was.
            if (currencyMgr.Count == 0) { return; }
            // The currency manager's Current is the bound MngShopInfo object itself, so no lookup
            // by SysID is needed.
            MngShopInfo obj = (MngShopInfo)currencyMgr.Current;
            _currShop = obj;
            ChgShop();
        }
    }
}
