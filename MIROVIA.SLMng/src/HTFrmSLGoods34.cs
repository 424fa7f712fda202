/*
 * A modal picker over a price-plan table supplied by the caller. The grid shows only the
 * PricePlanName column. The save button or a double-click copies the current row's name and SysID
 * into the public result fields and closes the dialog with DialogResult.OK. The table is bound in
 * the Load handler, so m_dtData must be assigned after construction and before the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIROVIA.Controls;

namespace MIROVIA.SLMng
{
    /// <summary>
    /// 选择价格方案（商品租赁用），与 SysMng 的 HTFrmMngAppAct43 相同的选择方式
    /// </summary>
    public class HTFrmSLGoods34 : HTBaseWinShow02
    {
        /// <summary>
        /// Must be set before Load, with columns SysID and PricePlanName (HTFrmSLGoods03's query).
        /// </summary>
        public DataTable m_dtData = null;

        /// <summary>
        /// Results of the pick, written only when a row is chosen.
        /// </summary>
        public string m_strSelectText = "";
        public string m_strSelectValue = "";

        private HTDataGridView htDataGridView1;

        public HTFrmSLGoods34()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 填充数据
        /// </summary>
        private void FillData()
        {
            SetFrmImageTitle("选择价格方案", null);
            // Binds the table's DefaultView, so the BindingContext entry that SaveData reads
            // tracks this same list. A null m_dtData throws here at load.
            this.htDataGridView1.DataSource = m_dtData.DefaultView;
            foreach (DataGridViewColumn dc in this.htDataGridView1.Columns)
            {
                // Every column except PricePlanName is hidden, including SysID, which SaveData
                // still reads from the row itself.
                dc.Visible = dc.Name == "PricePlanName";
            }
            this.htDataGridView1.Columns["PricePlanName"].HeaderText = "价格方案";
        }

        /// <summary>
        /// 取当前行
        /// </summary>
        private bool SaveData()
        {
            // An empty list leaves both result fields unchanged and keeps the dialog open.
            if (this.BindingContext[this.htDataGridView1.DataSource].Count == 0)
                return false;

            DataRowView drv = (DataRowView)this.BindingContext[this.htDataGridView1.DataSource].Current;
            this.m_strSelectText = Convert.ToString(drv["PricePlanName"]);
            this.m_strSelectValue = Convert.ToString(drv["SysID"]);
            return true;
        }

        private void Select_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.htDataGridView1 = new HTDataGridView();
            this.SuspendLayout();
            this.htButtonNormalSave.Click += new EventHandler(this.Select_Click);
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.Dock = DockStyle.Fill;
            this.htDataGridView1.ReadOnly = true;
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.htDataGridView1.DoubleClick += new EventHandler(this.Select_Click);
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.Name = "HTFrmSLGoods34";
            this.Load += (s, e) => FillData();
            this.ResumeLayout(false);
        }
    }
}
