namespace MIROVIA.SysMng
{
    partial class HTFrmMngLog21
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htLabelRole = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htPanel1
            // 
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htLabelRole);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(2, 51);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(901, 73);
            this.htPanel1.TabIndex = 12;
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.ForeColor = System.Drawing.Color.Blue;
            this.htLabel4.Location = new System.Drawing.Point(716, 53);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(131, 12);
            this.htLabel4.TabIndex = 2;
            this.htLabel4.Text = "双击 添加/移除 操作员";
            // 
            // htLabelRole
            // 
            this.htLabelRole.AutoSize = true;
            this.htLabelRole.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelRole.ForeColor = System.Drawing.Color.Blue;
            this.htLabelRole.Location = new System.Drawing.Point(255, 21);
            this.htLabelRole.Name = "htLabelRole";
            this.htLabelRole.Size = new System.Drawing.Size(180, 33);
            this.htLabelRole.TabIndex = 1;
            this.htLabelRole.Text = "当前角色：";
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel2.Location = new System.Drawing.Point(70, 21);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(180, 33);
            this.htLabel2.TabIndex = 0;
            this.htLabel2.Text = "当前操作员";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(2, 124);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.htLabel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.htDataGridView2);
            this.splitContainer1.Panel2.Controls.Add(this.htLabel3);
            this.splitContainer1.Size = new System.Drawing.Size(901, 332);
            this.splitContainer1.SplitterDistance = 278;
            this.splitContainer1.TabIndex = 13;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 56);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(276, 274);
            this.htDataGridView1.TabIndex = 3;
            this.htDataGridView1.DoubleClick += new System.EventHandler(this.htDataGridView1_DoubleClick);
            // 
            // htLabel1
            // 
            this.htLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel1.Location = new System.Drawing.Point(0, 0);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(276, 56);
            this.htLabel1.TabIndex = 2;
            this.htLabel1.Text = "全部操作员";
            this.htLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 56);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(617, 274);
            this.htDataGridView2.TabIndex = 4;
            this.htDataGridView2.DoubleClick += new System.EventHandler(this.htDataGridView2_DoubleClick);
            // 
            // htLabel3
            // 
            this.htLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.htLabel3.Location = new System.Drawing.Point(0, 0);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(617, 56);
            this.htLabel3.TabIndex = 3;
            this.htLabel3.Text = "已授权操作员";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HTFrmMngLog21
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.htPanel1);
            this.Name = "HTFrmMngLog11";
            this.Load += new System.EventHandler(this.HTFrmMngLog11_Load);
            this.Controls.SetChildIndex(this.htPanel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTLabel htLabelRole;
        private MIROVIA.Controls.HTLabel htLabel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDataGridView htDataGridView2;
        private MIROVIA.Controls.HTLabel htLabel3;
    }
}
