/*
 * Shows the active member types in a grid and lets the user set two yes/no parameters for the
 * selected type: whether refunds are allowed and whether points may be cancelled. Both the type
 * list and the Mng_Param rows are loaded into memory in one batch. Whenever the current type
 * changes, ChgEmpType resets the checkboxes to the program defaults and then applies any stored
 * "Y"/"N" value for that type. Saving writes the checkbox states into the in-memory parameter
 * table as added or modified rows, sends one command per changed row, and accepts the changes only
 * when the whole list succeeds. m_strCurrEmpTypeSysID records which type the checkboxes currently
 * show.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using MIROVIA.Model;
using MIROVIA.Global;
using MIROVIA.Fun;

namespace MIROVIA.HRMng
{
    // 显示 [会员类型 参数设置GUI界面]
    public partial class HTFrmHREmpParam04 : MIROVIA.Controls.HTBaseWin03
    {
        #region -- Win Methods --
        // 构造函数
        public HTFrmHREmpParam04()
        {
            // InitializeComponent must run first because InitWin and OpenWin set checkbox and
            // button state on the controls it creates.
            InitializeComponent();
            InitWin();
            OpenWin();
        }

        // 初始化变量
        private void InitWin()
        {
             ResetParam();
        }

        // 界面启动时
        private void OpenWin()
        {
            PelraRiaData.WriteOprtLog("进入窗口 ★会员参数-■会员类型参数", Convert.ToInt32(HTLogType.LT30));

            // 检查是否具有相关操作权限，如果没有设置相关控件不可见／不可操作
            if (! PelraRiaData.CheckOprtFun("HTFrmHREmpParam04_Save", false)) 
            {
                // Only saving is blocked; the defaults button stays active, but it only changes
                // the checkboxes and writes nothing.
                htButtonNormalSave.Enabled = false; 
            }

            QueryData(); // 查询并显示数据
        }
        #endregion

        #region -- Data Methods --
        // 恢复默认设置
        private void ResetParam()
        {
            
            // These defaults also serve as the baseline before a type's stored values are applied,
            // so a type with no stored row shows them.
            htCheckBoxCanDelPoint.Checked = HTParamDefaultInfo.gbEmpTypeCanDelPoint;
            htCheckBoxCanBackMoney.Checked = HTParamDefaultInfo.gbEmpTypeCanBackMoney;          
        }

        // 查询
        private DataTable m_dtEmpType;
        /// <summary>
        /// Holds every loaded parameter row for all member types; SetParam edits it in memory, and
        /// its pending changes are what SaveData sends.
        /// </summary>
        private DataTable m_dtData;
        private void QueryData()
        {
            WriteMsg("");
            // 执行 "Select Cmd" + "数据表名称" ＋ "表的查询条件" 返回查询值
            string strCmd = "";
            string strMsg = "";

            // 执行脚本
            List<string> strCmdList = new List<string>();
            List<string> strTbNameList = new List<string>();

            // Both queries go out as one batch, and the parallel table-name list lets each result
            // be read back from the DataSet by name.
            strCmd = "Select SysID ,EmpTypeName ,ShowIndex "
                    + " From HR_EmpType "
                    + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + " "
                    + " Order By ShowIndex ";
            strCmdList.Add(strCmd);
            strTbNameList.Add("HR_EmpType");

            strCmd = "Select ParamClass ,ParamItem ,ParamKey ,ParamValue ,Remark "
                    + " From Mng_Param "
                    + " Where RowStatus = " + Convert.ToInt32(HTRowStatus.Normal) + " "
                    + " And ParamClass = '" + Convert.ToString(HTParamClass.HREmpType) + "' " // '会员类型'
                    + " And ParamKey In ( "                        
                    + "  '" + Convert.ToString(HTParamKey.EmpTypeCanBackMoney) + "' "   // 会员类型-可退款
                    + " ,'" + Convert.ToString(HTParamKey.EmpTypeCanDelPoint) + "' "   // 会员类型-可销积分
                    + " ) ";
            strCmdList.Add(strCmd);
            strTbNameList.Add("Mng_Param");

            // 动态绑定数据集
            DataSet ds = HTDataInfo.GetDataByList(strCmdList, strTbNameList, ref strMsg);            
            // On failure the previously loaded tables stay as they were, and only the error
            // message is shown.
            if (ds == null || ds.Tables.Count != strTbNameList.Count)
            {
                WriteMsg(strMsg, true);
                return;
            }

            m_dtEmpType = ds.Tables["HR_EmpType"]; // 会员类型
            m_dtData = ds.Tables["Mng_Param"]; // 会员设置参数

            FillData();
            // Clearing the remembered SysID makes ChgEmpType reload the checkboxes even if the
            // same row is still current after the requery.
            m_strCurrEmpTypeSysID = "";
            ChgEmpType();
        }

        // 填充数据源
        private void FillData()
        { 
            // 绑定 GridView 数据源，并设置相关格式
            htDataGridView1.BeginInit();
            htDataGridView1.DataSource = null;
            htDataGridView1.Columns.Clear();
            // Columns are cleared and the grid is rebound so they are regenerated from the query;
            // the lines below rely on the SysID, ShowIndex and EmpTypeName columns existing.
            htDataGridView1.DataSource = m_dtEmpType.DefaultView;

            htDataGridView1.AllowUserToAddRows = false;
            htDataGridView1.AllowUserToDeleteRows = false;
            htDataGridView1.AllowUserToOrderColumns = true;
            htDataGridView1.AllowUserToResizeColumns = true;
            htDataGridView1.AllowUserToResizeRows = false;
            htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            htDataGridView1.MultiSelect = false;

            htDataGridView1.ColumnHeadersHeight = 28;
            htDataGridView1.Columns["SysID"].Visible = false;
            htDataGridView1.Columns["ShowIndex"].Visible = false;
            DataGridViewColumn col1 = htDataGridView1.Columns["EmpTypeName"];
            col1.HeaderText = "会员类型";
            col1.Width = 200;
            col1.ReadOnly = true;
            col1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            htDataGridView1.EndInit();
        }

        // 设置参数
        private void SetParam()
        {
            // With no member types there is no item to attach the parameters to.
            if (this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }
            // The parameter item is the SysID of the type selected at save time. Edits made for
            // another type are already gone, because changing the selection reloads the
            // checkboxes.
            string strEmpTypeSysID = Convert.ToString(((DataRowView)this.BindingContext[htDataGridView1.DataSource].Current)["SysID"]);
            string class_s = Convert.ToString(HTParamClass.HREmpType);
            string item_s = strEmpTypeSysID;

            string key_s = "", v_s = "", r_s = "";

            key_s = Convert.ToString(HTParamKey.EmpTypeCanBackMoney);
            v_s = htCheckBoxCanBackMoney.Checked ? "Y" : "N";
            r_s = "会员类型-可退款";
            SetParam(class_s, item_s, key_s, v_s, r_s);

            key_s = Convert.ToString(HTParamKey.EmpTypeCanDelPoint);
            v_s = htCheckBoxCanDelPoint.Checked ? "Y" : "N";
            r_s = "会员类型-可销积分";
            SetParam(class_s, item_s, key_s, v_s, r_s);
        }

        private void SetParam(string strClass, string strItem, string strKey,
                             string strValue, string strRemark)
        {
            DataView v = m_dtData.DefaultView;
            // A new row is added when no row exists yet. An existing row is written only when its
            // value differs, so unchanged values do not mark it modified. For example, if a stored
            // "N" is now checked, the row becomes "Y" and is saved; if it is still "N", nothing is
            // sent.
            v.RowFilter = "ParamClass = '" + strClass + "' And ParamItem = '" + strItem + "' And ParamKey = '" + strKey + "'";
            if (v.Count == 0)
            {
                DataRow r = m_dtData.NewRow();
                r["ParamClass"] = strClass; r["ParamItem"] = strItem;
                r["ParamKey"] = strKey; r["ParamValue"] = strValue;
                r["Remark"] = strRemark;
                m_dtData.Rows.Add(r);
            }
            else if (Convert.ToString(v[0]["ParamValue"]) != strValue) 
            {
                v[0]["ParamValue"] = strValue;
            }
        }

        // 保存数据到指定数据表
        private void SaveData()
        {
            // The message area is cleared first so that only this save's result is shown.
            WriteMsg("");
            if (m_dtData == null) return;
            // 保存数据到服务器数据库
            string strCmd = "";
            string strMsg = "";

            // 获取设置配置信息
            SetParam();

            // 更新表数据
            if (m_dtData.GetChanges() == null)
            {
                strMsg = "保存参数成功！"; WriteMsg(strMsg); return;
            }
            List<string> strCmdList = new List<string>();

            string strParamClass = "", strParamItem = "", strParamKey = "", strParamValue = "", strRemark = "";
            // Each changed row becomes one command built by PelraRiaData.SetParam, and the whole
            // list is executed together.
            foreach (DataRow dr in m_dtData.GetChanges().Rows)
            {
                strParamClass = Convert.ToString(dr["ParamClass"]);
                strParamItem = Convert.ToString(dr["ParamItem"]);
                strParamKey = Convert.ToString(dr["ParamKey"]);
                strParamValue = Convert.ToString(dr["ParamValue"]);
                strRemark = Convert.ToString(dr["Remark"]);
                strCmd = PelraRiaData.SetParam(strParamClass, strParamItem,
                        strParamKey, strParamValue, strRemark);
                strCmdList.Add(strCmd);
            }
            if (!HTDataInfo.ExecCmdByList(strCmdList, ref strMsg))
            {
                WriteMsg(strMsg, true); return;
            }
            // Changes are accepted only after success, so after a failed save the rows stay
            // pending and the next save sends them again.
            m_dtData.AcceptChanges();
            strMsg = "保存成功！"; WriteMsg(strMsg);
            PelraRiaData.WriteOprtLog("保存参数成功 ★会员参数-■会员类型参数", Convert.ToInt32(HTLogType.LT30));
        }

        //  窗口刷新处理
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        // 刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            // 刷新列表
            string strSysIDBak = "";
            // The current SysID is kept so the same member type can be selected again after the
            // requery rebuilds the grid.
            if (this.htDataGridView1.CurrentRow != null)
            {
                strSysIDBak = this.htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            // The requery replaces the grid's data source, so the row saved above is found again
            // by SysID rather than by position.
            QueryData();
            // 恢复指定焦点位置
            PointToDataGrid(htDataGridView1, strSysIDBak);
            // This loads the checkboxes for the row that PointToDataGrid restored. If that row was
            // not found, it loads the row the binding selected after the requery.
            ChgEmpType();
        }

        // 根据关键字定位指定位置
        private void PointToDataGrid(DataGridView dgv, string strSysID)
        {
            // Grid row index i is used as the binding position, which holds because the grid is
            // bound directly to the DataView and shows no new-row line. If no row matches, the
            // position is left unchanged.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                if (Convert.ToString(dgv.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    this.BindingContext[dgv.DataSource].Position = i;
                    return;
                }
            }
        }

        // 当前会员类型改变之后
        private string m_strCurrEmpTypeSysID = "";
        private void ChgEmpType()
        {
            WriteMsg("");
            // With no data source or no rows, the label and checkboxes keep whatever they last
            // showed.
            if (htDataGridView1.DataSource == null || this.BindingContext[htDataGridView1.DataSource].Count == 0)
            {
                return;
            }
            DataRowView rv = (DataRowView)this.BindingContext[htDataGridView1.DataSource].Current;
            string strSysID = Convert.ToString(rv["SysID"]);
            string strEmpTypeName = Convert.ToString(rv["EmpTypeName"]);
            // CurrentCellChanged also fires when the cell changes within the same row. This guard
            // keeps unsaved checkbox edits from being reset in that case.
            if (strSysID == m_strCurrEmpTypeSysID) return;
            m_strCurrEmpTypeSysID = strSysID;
            htLabelEmpType.Text = strEmpTypeName;
            ChgEmpType(strSysID);
        }

        /// <summary>
        /// Resets both checkboxes to the defaults first, then overwrites each one only where a
        /// matching stored row is found.
        /// </summary>
        private void ChgEmpType(string strEmpTypeSysID)
        {
            ResetParam();
            // 找到对应的配置项
            DataView v = m_dtData.Copy().DefaultView;
            string strParamClass = Convert.ToString(HTParamClass.HREmpType);
            string strParamItem = strEmpTypeSysID;
            string strParamKey = "";

            strParamKey = Convert.ToString(HTParamKey.EmpTypeCanBackMoney);
            v.RowFilter = "ParamClass = '" + strParamClass 
                + "' And ParamItem = '" + strParamItem 
                + "' And ParamKey = '" + strParamKey + "' ";
            // Exactly one match is required; with none or with duplicates, the default value
            // stays.
            if (v.Count == 1)
            {
                string strParamValue = Convert.ToString(v[0]["ParamValue"]);
                // Any stored value other than "Y", including an empty one, leaves the box
                // unchecked.
                htCheckBoxCanBackMoney.Checked = (strParamValue == "Y");
            }

            strParamKey = Convert.ToString(HTParamKey.EmpTypeCanDelPoint);
            v.RowFilter = "ParamClass = '" + strParamClass
                + "' And ParamItem = '" + strParamItem
                + "' And ParamKey = '" + strParamKey + "' ";
            if (v.Count == 1)
            {
                string strParamValue = Convert.ToString(v[0]["ParamValue"]);
                htCheckBoxCanDelPoint.Checked = (strParamValue == "Y");
            }
        }

        #endregion

        #region -- Event Handler --
        /// <summary>
        /// 外部刷新窗口处理.
        /// </summary>
        /// <param name="nCode"></param>
        /// <param name="objValue"></param>
        /// <param name="sender"></param>
        public override void UpdateData(int nCode,
                   object objValue = null, List<object> sender = null)
        {
            base.UpdateData(nCode, objValue, sender);

            // Only this update code triggers a refresh; every other code is handled by the base
            // class alone.
            if (nCode == Convert.ToInt32(HTUpdateCode.UpdateCode_75)) 
            {
                this.RefreshWin(); // 刷新数据列表
                return;
            } 
        }

        // 保存
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        // 恢复默认设置
        private void htButtonNormalDefault_Click(object sender, EventArgs e)
        {
            // Only the checkboxes change; the defaults are stored only if the user then saves.
            ResetParam();
        }

        // 会员类型当前行改变
        private void htDataGridView1_CurrentCellChanged(object sender, EventArgs e)
        {
            // Every current-cell change is routed through ChgEmpType, which decides whether the
            // member type actually changed.
            ChgEmpType();
        }
        #endregion
    }
}
