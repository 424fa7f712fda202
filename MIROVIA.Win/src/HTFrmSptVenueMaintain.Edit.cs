/*
 * Opens the add, batch-add and modify dialogs, deletes the current row, exports and refreshes the
 * grid. Each action works on _listModel, which holds the rows of the page in view, and then
 * rebuilds the grid through FillData. PointToDataGrid then moves the binding position back onto a
 * row by its SysID. Only RefreshData queries the data source again, so after a local add or delete
 * the page counts shown stay as they were.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmSptVenueMaintain
    {
        //批量新建
        private void BatchNewData()
        {
			HTFrmSptVenueMaintain02 frm = new HTFrmSptVenueMaintain02();
			frm._listType = _listType;
            frm._listModel = _listModel;
			// The dialog receives the same _listModel instance, and after OK the grid is rebuilt
			// from whatever that list then holds, without a new query.
			if (frm.ShowDialog() == DialogResult.OK)
			{
				FillData();
			}
		}

        //新建
        private void NewData()
        {
			HTFrmSptVenueMaintain01 frm = new HTFrmSptVenueMaintain01();
            frm._WinStatus = WinStatus.New;
			frm._listType = _listType;
			frm._listModel = _listModel;
			if (frm.ShowDialog() == DialogResult.OK)
			{
				// The new record is appended to the end of the current page's list, so it appears
				// last regardless of the StartTime sort until the next query.
				_listModel.Add(frm._model);

				FillData();
				PointToDataGrid(frm._model.SysID.ToString());
			}
		}

        //修改
        private void ModifyData()
        {
            WriteMsg("", false);
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManager = BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }

			// Current is the row under the binding position, cast to the bound type; the dialog
			// edits this same object, which is why FillData alone is enough to show the change.
			SptVenueMainTainInfo model = (SptVenueMainTainInfo)bindingManager.Current;

			HTFrmSptVenueMaintain01 frm = new HTFrmSptVenueMaintain01();
            frm._WinStatus = WinStatus.Modify;
			frm._listType = _listType;
			frm._listModel = _listModel;
			frm._model = model;
			if (frm.ShowDialog() == DialogResult.OK)
			{
				FillData();
				PointToDataGrid(model.SysID.ToString());

				//通知其他窗口
				this.NoticeTo((int)HTUpdateCode.HTFrmSptVenue_Update, null, null);
			}
        }

        //删除数据
        private void DeleteData()
        {
            WriteMsg("", false);
            if (htDataGridView1.DataSource == null)
            {
                return;
            }
            BindingManagerBase bindingManager = BindingContext[htDataGridView1.DataSource];
            if (bindingManager.Count == 0)
            {
                return;
            }

			SptVenueMainTainInfo model = (SptVenueMainTainInfo)bindingManager.Current;

			string strQuestion = "";
            // StartTime.Value requires the selected record to have a non-null start time.
            strQuestion = "将要删除场馆维护记录  " + model.VenueTypeName + "-" + model.VenueName + "-" + model.StartTime.Value.ToString("yyyy-MM-dd HH:mm") + " ，请确认！";
            if (MessageBox.Show(strQuestion, HTGlobalInfo.gsPrjTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            
			try
            {
                // A false result shows the confirmation text as the error and keeps the row; an
                // exception shows its message instead.
                if (_BLLModel.Delete(model) == false)
                {
                    WriteMsg(strQuestion, true);
                    return;
                }
            }
            catch (Exception ex)
            {
                strQuestion = ex.Message;
                WriteMsg(strQuestion, true);

                return;
            }

			// Removal is local only: the grid is rebuilt from the list, so the total shown in
			// labelPageInfo is not recomputed.
			_listModel.Remove(model);
            FillData();
            WriteMsg("删除成功！", false);
        }

        //导出数据
        private void ExportData()
        {
            htDataGridView1.Export();
		}

        //刷新窗体
        public override void RefreshWin()
        {
            base.RefreshWin();
            RefreshData();
        }

        //刷新数据
        private void RefreshData(string strDataGridValue = "")
        {
            string strValue = "";
            if (strDataGridValue != "")
            {
                strValue = strDataGridValue;
            }
            else if (htDataGridView1.CurrentRow != null)
            {
                strValue = htDataGridView1.CurrentRow.Cells["SysID"].Value.ToString();
            }

            QueryData();

            PointToDataGrid(strValue);
        }

        //定位到特定项
        private void PointToDataGrid(string strSysID)
        {
            // Linear search comparing each row's SysID as a string; when nothing matches, the
            // binding position is left where it was.
            for (int i = 0; i < htDataGridView1.Rows.Count; i++)
            {
                if (Convert.ToString(htDataGridView1.Rows[i].Cells["SysID"].Value) == strSysID)
                {
                    BindingContext[htDataGridView1.DataSource].Position = i;
                    return;
                }
            }
        }
    }
}
