using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 数据表格：可导出为 Excel 能打开的 CSV 文件
    /// </summary>
    public class HTDataGridView : DataGridView
    {
        private string m_strGUID = "";

        /// <summary>
        /// 表格标识
        /// </summary>
        public string GUID
        {
            get { return m_strGUID; }
            set { m_strGUID = value; }
        }

        /// <summary>
        /// Windows call these directly around a reload; DataGridView has them only as explicit
        /// ISupportInitialize members.
        /// </summary>
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }
        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }

        /// <summary>
        /// 导出Excel：选择文件后导出
        /// </summary>
        public void Export()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.DefaultExt = "csv";
                sfd.Filter = "Excel (*.csv)|*.csv";
                sfd.CheckPathExists = true;
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    Export(sfd.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "导出", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Writes the visible columns in display order, header text first, then each row's cells
        /// as shown (formatted values), to a UTF-8 CSV file with a byte order mark so Excel reads
        /// Chinese text. The new-row placeholder is left out.
        /// </summary>
        public void Export(string strFileName)
        {
            List<DataGridViewColumn> listCol = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in Columns)
            {
                if (col.Visible)
                {
                    listCol.Add(col);
                }
            }
            listCol.Sort((a, b) => a.DisplayIndex != b.DisplayIndex ? a.DisplayIndex.CompareTo(b.DisplayIndex) : a.Index.CompareTo(b.Index));
            StringBuilder sb = new StringBuilder();
            List<string> listValue = new List<string>();
            foreach (DataGridViewColumn col in listCol)
            {
                listValue.Add(CsvText(col.HeaderText));
            }
            sb.AppendLine(string.Join(",", listValue.ToArray()));
            foreach (DataGridViewRow row in Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                listValue.Clear();
                foreach (DataGridViewColumn col in listCol)
                {
                    listValue.Add(CsvText(Convert.ToString(row.Cells[col.Index].FormattedValue)));
                }
                sb.AppendLine(string.Join(",", listValue.ToArray()));
            }
            File.WriteAllText(strFileName, sb.ToString(), new UTF8Encoding(true));
        }

        /// <summary>
        /// A value holding a comma, quote or line break is quoted, with inner quotes doubled.
        /// </summary>
        private static string CsvText(string strValue)
        {
            if (strValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return strValue;
            }
            return "\"" + strValue.Replace("\"", "\"\"") + "\"";
        }
    }
}
