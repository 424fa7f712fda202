/*
 * Shows a borderless dialog with a header, a data grid and Save/Close buttons, in which the user
 * reorders grid rows by dragging them. The constructor builds the designer layout and then calls
 * InitWin, which removes the border, lets left-button drags on the header move the window, and
 * wires both close buttons to CloseWin. A left-button mouse move over a row starts a drag that
 * carries that DataGridViewRow. On drop, GetRowFromPoint finds the row under the cursor and
 * MoveData removes the dragged row and reinserts it there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MIROVIA.Controls
{
    /// <summary>
    /// 基础窗口
    /// </summary>
    public partial class HTBaseWinShow03 : Form
    {
        #region Init Win Move

        /// <summary>
        /// Win32 message and command values; SC_MOVE + HTCAPTION is sent as one wParam.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam); 

        #endregion

        public HTBaseWinShow03()
        {
            InitializeComponent();

            InitWin();
        }
        #region Win Init

        /// <summary>
        /// Win Init
        /// </summary>
        private void InitWin()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;

            //将所有控件下的鼠标事件传递到窗体事件
            this.htPanelTop.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htPanelFun.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htPictureBoxFrm.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htLabelFrmTitle.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htPanelSys.MouseMove += new MouseEventHandler(MouseDownMoveWindow);
            this.htButtonGlassClose.Click += new EventHandler(htButtonGlassClose_Click);
            this.htButtonNormalClose.Click += new EventHandler(htButtonNormalClose_Click);

            // Without AllowDrop the grid never raises DragEnter or DragDrop, so rows could not be
            // dropped.
            htDataGridView1.AllowDrop = true;
            
        }

        //鼠标按下拖动窗口
        private void MouseDownMoveWindow(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // The control under the mouse holds capture after the press, so it is released first;
            // the system move command then runs its own drag loop as if the caption bar were
            // dragged.
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        #endregion

        #region 窗口关闭
        //窗口关闭
        protected void CloseWin()
        {
            //取消操作
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // The result is set before Close so a ShowDialog caller sees Cancel from either close
            // button.
            this.Close();
        }

        //关闭按钮事件
        protected void htButtonGlassClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }

        private void htButtonNormalClose_Click(object sender, EventArgs e)
        {
            CloseWin();
        }
        #endregion

        //设置窗体图片和标题
        public void SetFrmImageTitle(string strValue, Image img = null)
        {
            htLabelFrmTitle.Text = strValue;
            if (img != null)
            {
                htPictureBoxFrm.Image = img;
            }
            // The auto-sized label has just resized to its new text, so the panel is stretched to
            // its right edge plus 20 pixels, e.g. Left 60 + Width 93 + 20 = 173.
            htPanelFun.Width = htLabelFrmTitle.Left + htLabelFrmTitle.Width + 20;
        }
        //隐藏关闭按钮
        public void HideCloseButton()
        {
            this.htButtonGlassClose.Visible = false;
        }

        #region Move DataGridView Item
        /// <summary>
        /// 移动选中的单行的位置
        /// </summary>
        private void MoveData(int nIndexSrc, int nIndexTar)
        {
            // The target index applies after the removal, so with rows A B C D E, moving 1 to 3
            // gives A C D B E.
            DataGridViewRow source = this.htDataGridView1.Rows[nIndexSrc];  //选中的目标行
            this.htDataGridView1.Rows.Remove(source);   //干掉
            this.htDataGridView1.Rows.Insert(nIndexTar, source);  //刷新到目标行
            source.Selected = true;  //设置该行为选中状态
        }

        /// <summary>
        /// 允许拖放行
        /// </summary>
        private void htDataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }
        private void htDataGridView1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Skipping double-clicks keeps them from being turned into drags.
            if (e.Clicks < 2)  //非鼠标双击
            {
                // RowIndex is -1 over the column header, and the new-row placeholder cannot be
                // moved.
                if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && !this.htDataGridView1.Rows[e.RowIndex].IsNewRow)   //鼠标左键
                {
                    this.htDataGridView1.DoDragDrop(this.htDataGridView1.Rows[e.RowIndex], DragDropEffects.Move);  //转移
                }
            }
        }
        private void htDataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, so GetRowFromPoint compares them against
            // each row rectangle converted to screen space.
            int rowIndex = this.GetRowFromPoint(e.X, e.Y);         //对于拖动后目标行的获取
            // Drops outside any displayed row, or onto the new-row placeholder, leave the order
            // unchanged.
            if (rowIndex < 0 || this.htDataGridView1.Rows[rowIndex].IsNewRow)
            {
                return;
            }
            if (e.Data.GetDataPresent(typeof(DataGridViewRow)))   //如果拖动的数据是行数据
            {
                // The dragged row's Index is read at drop time, so it is its current position.
                int index = ((DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow))).Index;    //获取鼠标按下时的行
                MoveData(index, rowIndex);  //移动
            }
        }
        /// <summary>
        /// 获取目标行
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        private int GetRowFromPoint(int x, int y)
        {
            for (int i = 0; i < this.htDataGridView1.RowCount; i++)
            {
                // Rows that are not displayed give an empty rectangle that contains no point, so
                // only visible rows can match; passing false uses the full rectangle of partly
                // visible rows.
                Rectangle rectangle2 = this.htDataGridView1.GetRowDisplayRectangle(i, false);
                if (this.htDataGridView1.RectangleToScreen(rectangle2).Contains(x, y))      //鼠标坐标x,y落在该行内
                {
                    return i;
                }
            }
            return -1;
        }

        private int selectionIdx;
        /// <summary>
        /// 实现移动单行后，刷新表格中的选中操作
        /// </summary>
        private void htDataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (selectionIdx > -1)
            {
                htDataGridView1.Rows[selectionIdx].Selected = true;
            }
        }


        #endregion

        //上移        
        private void htButtonNormalUp_Click(object sender, EventArgs e)
        {
            if (htDataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            int index = htDataGridView1.SelectedRows[0].Index;
            // The top row (index 0) has no row above it, so nothing moves.
            if (index > 0)
            {
                MoveData(index, index - 1);
            }
        }

        //下移
        private void htButtonNormalDown_Click(object sender, EventArgs e)
        {
            if (htDataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            int index = htDataGridView1.SelectedRows[0].Index;
            // The row at the last index of Rows has nothing below it, so it stays.
            if (index < htDataGridView1.Rows.Count - 1)
            {
                MoveData(index, index + 1);
            }
        }
    }
}
