using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 合并单元格表格：MergeColumnNames 所列的列中，上下相邻且值相同的单元格合并显示
    /// </summary>
    public class HTDataGridViewMerge : HTDataGridView
    {
        private List<string> m_listMergeColumnNames = new List<string>();
        private Color m_clrMergeColumnHeaderBack = SystemColors.Control;

        /// <summary>
        /// 需要合并的列名（DataGridViewColumn.Name）
        /// </summary>
        public List<string> MergeColumnNames
        {
            get { return m_listMergeColumnNames; }
            set { m_listMergeColumnNames = value ?? new List<string>(); }
        }
        /// <summary>
        /// 合并列列头的底色
        /// </summary>
        public Color MergeColumnHeaderBackColor
        {
            get { return m_clrMergeColumnHeaderBack; }
            set { m_clrMergeColumnHeaderBack = value; }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0 || !m_listMergeColumnNames.Contains(Columns[e.ColumnIndex].Name))
            {
                return;
            }
            if (e.RowIndex == -1)
            {
                using (SolidBrush brush = new SolidBrush(m_clrMergeColumnHeaderBack))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.Background);
                e.Handled = true;
            }
            else if (e.RowIndex >= 0)
            {
                DrawMergeCell(e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rows above and below nRow in the column that hold the same value, stopping at the first
        /// different value; the new-row placeholder never joins.
        /// </summary>
        private void GetMergeRange(int nCol, int nRow, out int nUp, out int nDown)
        {
            string strValue = Convert.ToString(Rows[nRow].Cells[nCol].Value);
            nUp = 0;
            while (nRow - nUp - 1 >= 0 && Convert.ToString(Rows[nRow - nUp - 1].Cells[nCol].Value) == strValue)
            {
                nUp++;
            }
            nDown = 0;
            while (nRow + nDown + 1 < Rows.Count && !Rows[nRow + nDown + 1].IsNewRow
                && Convert.ToString(Rows[nRow + nDown + 1].Cells[nCol].Value) == strValue)
            {
                nDown++;
            }
        }

        /// <summary>
        /// Paints one cell as part of its merged block: the grid line under it only where the block
        /// ends, and the text centred on the whole block, clipped to this cell, so the cells
        /// together show it once.
        /// </summary>
        private void DrawMergeCell(DataGridViewCellPaintingEventArgs e)
        {
            if (Rows[e.RowIndex].IsNewRow)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                return;
            }
            int nUp, nDown;
            GetMergeRange(e.ColumnIndex, e.RowIndex, out nUp, out nDown);

            Rectangle rect = e.CellBounds;
            bool bSelected = (e.State & DataGridViewElementStates.Selected) != 0;
            Graphics g = e.Graphics;
            using (SolidBrush brush = new SolidBrush(bSelected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            {
                g.FillRectangle(brush, rect);
            }
            using (Pen pen = new Pen(GridColor))
            {
                g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                if (nDown == 0)
                {
                    g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
                }
            }

            int nTop = rect.Top;
            for (int i = 1; i <= nUp; i++)
            {
                nTop -= Rows[e.RowIndex - i].Height;
            }
            int nBottom = rect.Bottom;
            for (int i = 1; i <= nDown; i++)
            {
                nBottom += Rows[e.RowIndex + i].Height;
            }
            Rectangle rectText = new Rectangle(rect.Left, nTop, rect.Width, nBottom - nTop);
            Region rgnOld = g.Clip;
            g.SetClip(rect, System.Drawing.Drawing2D.CombineMode.Intersect);
            TextRenderer.DrawText(g, Convert.ToString(e.FormattedValue), e.CellStyle.Font, rectText,
                bSelected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            g.Clip = rgnOld;
        }
    }
}
