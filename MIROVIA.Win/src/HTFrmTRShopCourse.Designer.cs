namespace MIROVIA.Win
{
    partial class HTFrmTRShopCourse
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htPanel3 = new MIROVIA.Controls.HTPanel();
            this.htButtonNormalSet = new MIROVIA.Controls.HTButtonNormal();
            this.htPanel2 = new MIROVIA.Controls.HTPanel();
            this.htSplitContainer1 = new MIROVIA.Controls.HTSplitContainer();
            this.htDataGridView1 = new MIROVIA.Controls.HTDataGridView();
            this.htDataGridViewScope = new MIROVIA.Controls.HTDataGridView();
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htRadioButtonSetByCourse = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonSetByCourseType = new MIROVIA.Controls.HTRadioButton();
            this.htCheckBoxIsAllCourse = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsCourseActive = new MIROVIA.Controls.HTCheckBox();
            this.htPanelTop.SuspendLayout();
            this.htPanelMain.SuspendLayout();
            this.htPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).BeginInit();
            this.htSplitContainer1.Panel1.SuspendLayout();
            this.htSplitContainer1.Panel2.SuspendLayout();
            this.htSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewScope)).BeginInit();
            this.htPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelTop
            // 
            this.htPanelTop.Controls.Add(this.htPanel3);
            this.htPanelTop.Controls.Add(this.htPanel2);
            this.htPanelTop.Size = new System.Drawing.Size(1044, 38);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel2, 0);
            this.htPanelTop.Controls.SetChildIndex(this.htPanel3, 0);
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htSplitContainer1);
            this.htPanelMain.Size = new System.Drawing.Size(1044, 371);
            // 
            // htPanel3
            // 
            this.htPanel3.AutoScroll = true;
            this.htPanel3.BackColor = System.Drawing.Color.Transparent;
            this.htPanel3.Controls.Add(this.htButtonNormalSet);
            this.htPanel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel3.HTBGAlpha = ((byte)(0));
            this.htPanel3.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel3.HTFrameWidth = 3;
            this.htPanel3.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel3.HTShowFrame = false;
            this.htPanel3.Location = new System.Drawing.Point(914, 0);
            this.htPanel3.Name = "htPanel3";
            this.htPanel3.Size = new System.Drawing.Size(90, 37);
            this.htPanel3.TabIndex = 14;
            // 
            // htButtonNormalSet
            // 
            this.htButtonNormalSet.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalSet.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalSet.HTAlphaMouse = 140;
            this.htButtonNormalSet.HTAlphaNormal = 180;
            this.htButtonNormalSet.HTAlphaSelect = 48;
            this.htButtonNormalSet.HTAlphaSelectMouse = 80;
            this.htButtonNormalSet.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalSet.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSet.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalSet.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalSet.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalSet.HTImage = null;
            this.htButtonNormalSet.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalSet.HTShowFrame = true;
            this.htButtonNormalSet.HTShowImage = true;
            this.htButtonNormalSet.HTShowSelect = false;
            this.htButtonNormalSet.HTShowText = true;
            this.htButtonNormalSet.HTSysID = "";
            this.htButtonNormalSet.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalSet.HTTextDiffImage = 5;
            this.htButtonNormalSet.Location = new System.Drawing.Point(5, 6);
            this.htButtonNormalSet.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalSet.Name = "htButtonNormalSet";
            this.htButtonNormalSet.Size = new System.Drawing.Size(80, 27);
            this.htButtonNormalSet.TabIndex = 2;
            this.htButtonNormalSet.Text = "授  权";
            // 
            // htPanel2
            // 
            this.htPanel2.AutoScroll = true;
            this.htPanel2.BackColor = System.Drawing.Color.Transparent;
            this.htPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.htPanel2.HTBGAlpha = ((byte)(0));
            this.htPanel2.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel2.HTFrameWidth = 3;
            this.htPanel2.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel2.HTShowFrame = false;
            this.htPanel2.Location = new System.Drawing.Point(1004, 0);
            this.htPanel2.Name = "htPanel2";
            this.htPanel2.Size = new System.Drawing.Size(40, 37);
            this.htPanel2.TabIndex = 13;
            // 
            // htSplitContainer1
            // 
            this.htSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.htSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.htSplitContainer1.Name = "htSplitContainer1";
            // 
            // htSplitContainer1.Panel1
            // 
            this.htSplitContainer1.Panel1.Controls.Add(this.htDataGridView1);
            // 
            // htSplitContainer1.Panel2
            // 
            this.htSplitContainer1.Panel2.Controls.Add(this.htDataGridViewScope);
            this.htSplitContainer1.Panel2.Controls.Add(this.htPanel1);
            this.htSplitContainer1.Size = new System.Drawing.Size(1044, 371);
            this.htSplitContainer1.SplitterDistance = 259;
            this.htSplitContainer1.TabIndex = 6;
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
            this.htDataGridView1.Size = new System.Drawing.Size(259, 371);
            this.htDataGridView1.TabIndex = 1;
            // 
            // htDataGridViewScope
            // 
            this.htDataGridViewScope.BackgroundColor = System.Drawing.SystemColors.Window;
            this.htDataGridViewScope.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.htDataGridViewScope.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htDataGridViewScope.GUID = "ea80c3e1-aa99-46b9-9fd1-1c045f8df01b";
            this.htDataGridViewScope.Location = new System.Drawing.Point(0, 143);
            this.htDataGridViewScope.Name = "htDataGridViewScope";
            this.htDataGridViewScope.RowTemplate.Height = 23;
            this.htDataGridViewScope.Size = new System.Drawing.Size(781, 228);
            this.htDataGridViewScope.TabIndex = 2;
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htRadioButtonSetByCourse);
            this.htPanel1.Controls.Add(this.htRadioButtonSetByCourseType);
            this.htPanel1.Controls.Add(this.htCheckBoxIsAllCourse);
            this.htPanel1.Controls.Add(this.htCheckBoxIsCourseActive);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(781, 143);
            this.htPanel1.TabIndex = 0;
            // 
            // htRadioButtonSetByCourse
            // 
            this.htRadioButtonSetByCourse.AutoSize = true;
            this.htRadioButtonSetByCourse.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByCourse.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByCourse.Location = new System.Drawing.Point(610, 83);
            this.htRadioButtonSetByCourse.Name = "htRadioButtonSetByCourse";
            this.htRadioButtonSetByCourse.Size = new System.Drawing.Size(118, 33);
            this.htRadioButtonSetByCourse.TabIndex = 16;
            this.htRadioButtonSetByCourse.TabStop = true;
            this.htRadioButtonSetByCourse.Text = "按课程";
            this.htRadioButtonSetByCourse.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonSetByCourseType
            // 
            this.htRadioButtonSetByCourseType.AutoSize = true;
            this.htRadioButtonSetByCourseType.Font = new System.Drawing.Font("宋体", 21.75F);
            this.htRadioButtonSetByCourseType.ForeColor = System.Drawing.Color.Blue;
            this.htRadioButtonSetByCourseType.Location = new System.Drawing.Point(409, 83);
            this.htRadioButtonSetByCourseType.Name = "htRadioButtonSetByCourseType";
            this.htRadioButtonSetByCourseType.Size = new System.Drawing.Size(176, 33);
            this.htRadioButtonSetByCourseType.TabIndex = 15;
            this.htRadioButtonSetByCourseType.TabStop = true;
            this.htRadioButtonSetByCourseType.Text = "按课程类型";
            this.htRadioButtonSetByCourseType.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsAllCourse
            // 
            this.htCheckBoxIsAllCourse.AutoSize = true;
            this.htCheckBoxIsAllCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsAllCourse.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsAllCourse.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsAllCourse.Location = new System.Drawing.Point(89, 83);
            this.htCheckBoxIsAllCourse.Name = "htCheckBoxIsAllCourse";
            this.htCheckBoxIsAllCourse.Size = new System.Drawing.Size(261, 33);
            this.htCheckBoxIsAllCourse.TabIndex = 4;
            this.htCheckBoxIsAllCourse.Text = "授权全部课程类型";
            this.htCheckBoxIsAllCourse.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsCourseActive
            // 
            this.htCheckBoxIsCourseActive.AutoSize = true;
            this.htCheckBoxIsCourseActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsCourseActive.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsCourseActive.ForeColor = System.Drawing.Color.Blue;
            this.htCheckBoxIsCourseActive.Location = new System.Drawing.Point(89, 20);
            this.htCheckBoxIsCourseActive.Name = "htCheckBoxIsCourseActive";
            this.htCheckBoxIsCourseActive.Size = new System.Drawing.Size(174, 33);
            this.htCheckBoxIsCourseActive.TabIndex = 3;
            this.htCheckBoxIsCourseActive.Text = "启用培训？";
            this.htCheckBoxIsCourseActive.UseVisualStyleBackColor = true;
            // 
            // HTFrmTRShopCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmTRShopCourse";
            this.Size = new System.Drawing.Size(1044, 409);
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.htPanelMain.ResumeLayout(false);
            this.htPanel3.ResumeLayout(false);
            this.htSplitContainer1.Panel1.ResumeLayout(false);
            this.htSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htSplitContainer1)).EndInit();
            this.htSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htDataGridViewScope)).EndInit();
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private MIROVIA.Controls.HTSplitContainer htSplitContainer1;
        private MIROVIA.Controls.HTDataGridView htDataGridView1;
        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsCourseActive;
        private MIROVIA.Controls.HTDataGridView htDataGridViewScope;
        private MIROVIA.Controls.HTPanel htPanel2;
        private MIROVIA.Controls.HTPanel htPanel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalSet;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsAllCourse;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSetByCourse;
        private MIROVIA.Controls.HTRadioButton htRadioButtonSetByCourseType;
    }
}
