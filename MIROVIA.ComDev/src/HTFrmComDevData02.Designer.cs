namespace MIROVIA.ComDev
{
    partial class HTFrmComDevData02
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanelRpt01 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalQuery = new MIROVIA.Controls.HTButtonNormal();
            this.htDateTimePickerEndDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htDateTimePickerStartDay = new MIROVIA.Controls.HTDateTimePicker();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htPanelMain.SuspendLayout();
            this.htPanelRpt01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htDataGridView1);
            this.htPanelMain.Controls.Add(this.htPanelRpt01);
            // 
            // htPanelRpt01
            // 
            this.htPanelRpt01.BackColor = System.Drawing.Color.Transparent;
            this.htPanelRpt01.Controls.Add(this.htButtonNormalQuery);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerEndDay);
            this.htPanelRpt01.Controls.Add(this.htLabel2);
            this.htPanelRpt01.Controls.Add(this.htDateTimePickerStartDay);
            this.htPanelRpt01.Controls.Add(this.htLabel1);
            this.htPanelRpt01.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanelRpt01.HTBGAlpha = ((byte)(0));
            this.htPanelRpt01.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelRpt01.HTFrameWidth = 3;
            this.htPanelRpt01.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelRpt01.HTShowFrame = false;
            this.htPanelRpt01.Location = new System.Drawing.Point(0, 0);
            this.htPanelRpt01.Name = "htPanelRpt01";
            this.htPanelRpt01.Size = new System.Drawing.Size(900, 59);
            this.htPanelRpt01.TabIndex = 7;
            // 
            // htButtonNormalQuery
            // 
            this.htButtonNormalQuery.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalQuery.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTAlphaMouse = 140;
            this.htButtonNormalQuery.HTAlphaNormal = 180;
            this.htButtonNormalQuery.HTAlphaSelect = 48;
            this.htButtonNormalQuery.HTAlphaSelectMouse = 80;
            this.htButtonNormalQuery.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalQuery.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalQuery.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalQuery.HTImage = null;
            this.htButtonNormalQuery.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalQuery.HTShowFrame = true;
            this.htButtonNormalQuery.HTShowImage = true;
            this.htButtonNormalQuery.HTShowSelect = false;
            this.htButtonNormalQuery.HTShowText = true;
            this.htButtonNormalQuery.HTSysID = "";
            this.htButtonNormalQuery.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalQuery.HTTextDiffImage = 5;
            this.htButtonNormalQuery.Location = new System.Drawing.Point(599, 15);
            this.htButtonNormalQuery.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalQuery.Name = "htButtonNormalQuery";
            this.htButtonNormalQuery.Size = new System.Drawing.Size(194, 27);
            this.htButtonNormalQuery.TabIndex = 4;
            this.htButtonNormalQuery.TabStop = false;
            this.htButtonNormalQuery.Text = "统计指定时间段";
            this.htButtonNormalQuery.Click += new System.EventHandler(this.htButtonNormalQuery_Click);
            // 
            // htDateTimePickerEndDay
            // 
            this.htDateTimePickerEndDay.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerEndDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerEndDay.Location = new System.Drawing.Point(369, 18);
            this.htDateTimePickerEndDay.Name = "htDateTimePickerEndDay";
            this.htDateTimePickerEndDay.Size = new System.Drawing.Size(150, 21);
            this.htDateTimePickerEndDay.TabIndex = 1;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Location = new System.Drawing.Point(310, 22);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(53, 12);
            this.htLabel2.TabIndex = 2;
            this.htLabel2.Text = "截止时间";
            // 
            // htDateTimePickerStartDay
            // 
            this.htDateTimePickerStartDay.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.htDateTimePickerStartDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.htDateTimePickerStartDay.Location = new System.Drawing.Point(93, 18);
            this.htDateTimePickerStartDay.Name = "htDateTimePickerStartDay";
            this.htDateTimePickerStartDay.Size = new System.Drawing.Size(150, 21);
            this.htDateTimePickerStartDay.TabIndex = 0;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Location = new System.Drawing.Point(34, 22);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(53, 12);
            this.htLabel1.TabIndex = 0;
            this.htLabel1.Text = "起始时间";
            // 
            // htDataGridView1
            // 
            this.htDataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridView1.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridView1.Location = new System.Drawing.Point(0, 59);
            this.htDataGridView1.Name = "htDataGridView1";
            this.htDataGridView1.RowTemplate.Height = 23;
            this.htDataGridView1.Size = new System.Drawing.Size(900, 312);
            this.htDataGridView1.TabIndex = 8;
            // 
            // HTFrmComDevData02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmComDevData02";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelRpt01.ResumeLayout(false);
            this.htPanelRpt01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanelRpt01;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalQuery;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerEndDay;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTDateTimePicker htDateTimePickerStartDay;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
    }
}
