namespace MIROVIA.Win {
    partial class HTFrmSptVenueBill222 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.htPanel5 = new MIROVIA.Controls.HTPanel();
            this.htLabelBillDay = new MIROVIA.Controls.HTLabel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridView2 = new MIROVIA.Controls.HTDataGridView();
            this.htPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel5
            // 
            this.htPanel5.AutoScroll = true;
            this.htPanel5.BackColor = System.Drawing.Color.Transparent;
            this.htPanel5.Controls.Add(this.htLabelBillDay);
            this.htPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel5.HTBGAlpha = ((byte)(0));
            this.htPanel5.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel5.HTFrameWidth = 3;
            this.htPanel5.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel5.HTShowFrame = false;
            this.htPanel5.Location = new System.Drawing.Point(2, 51);
            this.htPanel5.Name = "htPanel5";
            this.htPanel5.Size = new System.Drawing.Size(901, 100);
            this.htPanel5.TabIndex = 16;
            // 
            // htLabelBillDay
            // 
            this.htLabelBillDay.AutoSize = true;
            this.htLabelBillDay.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabelBillDay.ForeColor = System.Drawing.Color.Blue;
            this.htLabelBillDay.Location = new System.Drawing.Point(114, 19);
            this.htLabelBillDay.Name = "htLabelBillDay";
            this.htLabelBillDay.Size = new System.Drawing.Size(314, 56);
            this.htLabelBillDay.TabIndex = 176;
            this.htLabelBillDay.Text = "2015-10-28";
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.Location = new System.Drawing.Point(2, 151);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridView2);
            this.htSplitContainer1.Size = new System.Drawing.Size(901, 305);
            this.htSplitContainer1.SplitterDistance = 450;
            this.htSplitContainer1.TabIndex = 17;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(450, 305);
            this.htDataGridView1.TabIndex = 17;
            // 
            // htDataGridView2
            // 
            this.htDataGridView2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView2.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView2.Location = new System.Drawing.Point(0, 0);
            this.htDataGridView2.Name = "htDataGridView2";
            this.htDataGridView2.RowTemplate.Height = 23;
            this.htDataGridView2.Size = new System.Drawing.Size(447, 305);
            this.htDataGridView2.TabIndex = 17;
            // 
            // HTFrmSptVenueBill222
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(905, 512);
            this.Controls.Add(this.htSplitContainer1);
            this.Controls.Add(this.htPanel5);
            this.Name = "HTFrmSptVenueBill222";
            this.Controls.SetChildIndex(this.htPanel5, 0);
            this.Controls.SetChildIndex(this.htSplitContainer1, 0);
            this.htPanel5.ResumeLayout(false);
            this.htPanel5.PerformLayout();
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel5;
        private MIROVIA.Controls.HTLabel htLabelBillDay;
        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTDataGridView htDataGridView2;
    }
}
