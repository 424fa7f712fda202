/*
 * Imports company employees from pasted text. Each non-blank line of textBoxData must split on
 * commas into exactly seven fields. The first field must name an existing HRCompany, and the
 * second must be an employee number not yet used in that company. Lines that pass become new
 * HRCompanyEmpInfo records added through the BLLHRCompanyEmp singleton. Every line, accepted or
 * skipped, is echoed to textBoxLog with its outcome. The click handler disables the button around
 * the run, and WriteLog pumps messages so the log updates while the loop holds the UI thread.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.Fun;
using MIROVIA.Model;
using MIROVIA.BLL;

namespace MIROVIA.Win
{
    public partial class HTFrmHRCompanyEmpImport : MIROVIA.Controls.HTBaseWin03
    {
        public HTFrmHRCompanyEmpImport()
        {
            InitializeComponent();
            buttonExec.Click += new EventHandler(buttonExec_Click);
            InitWin();
            OpenWin();
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            textBoxData.Clear();
            textBoxLog.Clear();
        }

        private void OpenWin()
        {
        }

        private void WriteLog(string strMsg)
        {
            textBoxLog.AppendText(strMsg + "\r\n");
            Application.DoEvents();
        }

        /// <summary>
        /// 数据导入
        /// </summary>
        private void Exec()
        {
            BLLHRCompany oBLLHRCompany = BLLHRCompany.GetInstance();
            BLLHRCompanyEmp oBLLHRCompanyEmp = BLLHRCompanyEmp.GetInstance();

            HRCompanyInfo oHRCompanyInfo;
            HRCompanyEmpInfo oHRCompanyEmpInfo;

            string[] arrData;
            int iCol;

            string strCompany;
            string strEmpNo;
            string strEmpName;
            string strEmpSex;
            string strDepartment;
            string strEmpIDNo;
            string strLinkInfo;
            foreach (string sd in textBoxData.Lines)
            {
                if (sd.Trim() == "")
                    continue;

                arrData = sd.Split(new char[]{ ',' });
                // Fields are positional, so "A,1,B,男,D,E,F" splits into seven and passes, while a
                // trailing comma or a comma inside a field changes the count and rejects the line.
                if (arrData.Length != 7)
                {
                    WriteLog(sd + " 格式不正确！");
                    continue;
                }

                iCol = 0;
                strCompany = arrData[iCol++].Trim();
                strEmpNo = arrData[iCol++].Trim();
                strEmpName = arrData[iCol++].Trim();
                strEmpSex = arrData[iCol++].Trim();
                strDepartment = arrData[iCol++].Trim();
                strEmpIDNo = arrData[iCol++].Trim();
                strLinkInfo = arrData[iCol++].Trim();

                // The company is matched by its trimmed name, and no match skips the line.
                oHRCompanyInfo = oBLLHRCompany.GetModelByCompanyName(strCompany);
                if (oHRCompanyInfo == null)
                {
                    WriteLog(sd + " 企业不存在！");
                    continue;
                }

                // Employee numbers are unique per company: the lookup is scoped by the company
                // SysID, so the same number under a different company is still accepted.
                if (oBLLHRCompanyEmp.GetModelListByEmpNo(oHRCompanyInfo.SysID, strEmpNo).Count > 0)
                {
                    WriteLog(sd + " 工号已存在！");
                    continue;
                }

                oHRCompanyEmpInfo = new HRCompanyEmpInfo();
                // A fresh Guid key and the current time are assigned; DateTime.Now is read
                // separately for each timestamp, so these values can differ by a few ticks.
                oHRCompanyEmpInfo.SysID = Guid.NewGuid();
                oHRCompanyEmpInfo.RowUDTime = DateTime.Now;
                oHRCompanyEmpInfo.RowStatus = Convert.ToInt32(MIROVIA.Model.HTRowStatus.Enable);

                // Company id, name and type are copied from the matched record rather than taken
                // from the typed text.
                oHRCompanyEmpInfo.Company = oHRCompanyInfo.SysID;
                oHRCompanyEmpInfo.CompanyName = oHRCompanyInfo.CompanyName;
                oHRCompanyEmpInfo.CompanyType = oHRCompanyInfo.CompanyType;
                oHRCompanyEmpInfo.CompanyTypeName = oHRCompanyInfo.CompanyTypeName;

                oHRCompanyEmpInfo.EmpNo = strEmpNo;
                oHRCompanyEmpInfo.EmpName = strEmpName;
                // Only the exact text 男 maps to true; any other value, including an empty field,
                // stores false.
                oHRCompanyEmpInfo.EmpSex = strEmpSex == "男" ? true : false;
                oHRCompanyEmpInfo.Department = strDepartment;
                oHRCompanyEmpInfo.EmpIDNo = strEmpIDNo;
                oHRCompanyEmpInfo.LinkInfo = strLinkInfo;
                oHRCompanyEmpInfo.RegTime = DateTime.Now;
                oHRCompanyEmpInfo.IsManager = false;
                oHRCompanyEmpInfo.EmpStatus = Convert.ToInt32(HTCompanyEmpStatus.JobNormal);
                oHRCompanyEmpInfo.EmpType = Convert.ToInt32(HTCompanyEmpType.DataAssistant);
                oHRCompanyEmpInfo.CreateBy = HTGlobalInfo.gsOprtNoName;
                oHRCompanyEmpInfo.CreateDay = DateTime.Now;
                oHRCompanyEmpInfo.ModifyBy = HTGlobalInfo.gsOprtNoName;
                oHRCompanyEmpInfo.ModifyDay = DateTime.Now;

                oBLLHRCompanyEmp.Add(oHRCompanyEmpInfo);
                WriteLog(sd + " OK");
            }
            WriteLog("导入完成！");
        }
        private void buttonExec_Click(object sender, EventArgs e)
        {
            buttonExec.Enabled = false;
            Exec();
            buttonExec.Enabled = true;
        }
    }
}
