namespace MIROVIA.Win
{
    partial class HTFrmSelectReason
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.htPanel4 = new MIROVIA.Controls.HTPanel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htTextBoxReason = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanel4
            // 
            this.htPanel4.BackColor = System.Drawing.Color.Transparent;
            this.htPanel4.Controls.Add(this.htTextBoxReason);
            this.htPanel4.Controls.Add(this.htLabel2);
            this.htPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel4.HTBGAlpha = ((byte)(0));
            this.htPanel4.HTColorFrame = System.Drawing.Color.FromArgb(128, 255, 255, 255);
            this.htPanel4.HTColorNormal = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.htPanel4.HTFrameWidth = 3;
            this.htPanel4.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel4.HTShowFrame = false;
            this.htPanel4.Location = new System.Drawing.Point(2, 51);
            this.htPanel4.Name = "htPanel4";
            this.htPanel4.Size = new System.Drawing.Size(428, 66);
            this.htPanel4.TabIndex = 13;
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(2, 117);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(428, 366);
            this.htDataGridView1.TabIndex = 14;
            // 
            // htTextBoxReason
            // 
            this.htTextBoxReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxReason.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxReason.Location = new System.Drawing.Point(64, 18);
            this.htTextBoxReason.Name = "htTextBoxReason";
            this.htTextBoxReason.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxReason.TabIndex = 14;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(12, 23);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(49, 20);
            this.htLabel2.TabIndex = 13;
            this.htLabel2.Text = "原因";
            // 
            // HTFrmSelectReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(432, 539);
            this.Controls.Add(this.htDataGridView1);
            this.Controls.Add(this.htPanel4);
            this.Name = "HTFrmSelectReason";
            this.Controls.SetChildIndex(this.htPanel4, 0);
            this.Controls.SetChildIndex(this.htDataGridView1, 0);
            this.htPanel4.ResumeLayout(false);
            this.htPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private MIROVIA.Controls.HTPanel htPanel4;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTTextBox htTextBoxReason;
        private MIROVIA.Controls.HTLabel htLabel2;
    }
}
