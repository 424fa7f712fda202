namespace MIROVIA.Win
{
    partial class HTFrmNavIO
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
            this.htButtonNormalBrowNavigate = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxNavigate = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxExportPath = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowExportPath = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalBrowImportPath = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxImportPath = new MIROVIA.Controls.HTTextBox();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalExport = new MIROVIA.Controls.HTButtonNormal();
            this.htButtonNormalImport = new MIROVIA.Controls.HTButtonNormal();
            this.htCheckBoxIsDelete = new MIROVIA.Controls.HTCheckBox();
            this.htPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanelMain
            // 
            this.htPanelMain.Controls.Add(this.htCheckBoxIsDelete);
            this.htPanelMain.Controls.Add(this.htButtonNormalImport);
            this.htPanelMain.Controls.Add(this.htButtonNormalExport);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowImportPath);
            this.htPanelMain.Controls.Add(this.htTextBoxImportPath);
            this.htPanelMain.Controls.Add(this.htLabel1);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowExportPath);
            this.htPanelMain.Controls.Add(this.htTextBoxExportPath);
            this.htPanelMain.Controls.Add(this.htLabel2);
            this.htPanelMain.Controls.Add(this.htButtonNormalBrowNavigate);
            this.htPanelMain.Controls.Add(this.htTextBoxNavigate);
            this.htPanelMain.Controls.Add(this.htLabel3);
            // 
            // htButtonNormalBrowNavigate
            // 
            this.htButtonNormalBrowNavigate.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowNavigate.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowNavigate.HTAlphaMouse = 64;
            this.htButtonNormalBrowNavigate.HTAlphaNormal = 180;
            this.htButtonNormalBrowNavigate.HTAlphaSelect = 48;
            this.htButtonNormalBrowNavigate.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowNavigate.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowNavigate.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowNavigate.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowNavigate.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowNavigate.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowNavigate.HTImage = null;
            this.htButtonNormalBrowNavigate.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowNavigate.HTShowFrame = true;
            this.htButtonNormalBrowNavigate.HTShowImage = true;
            this.htButtonNormalBrowNavigate.HTShowSelect = false;
            this.htButtonNormalBrowNavigate.HTShowText = true;
            this.htButtonNormalBrowNavigate.HTSysID = "";
            this.htButtonNormalBrowNavigate.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowNavigate.HTTextDiffImage = 5;
            this.htButtonNormalBrowNavigate.Location = new System.Drawing.Point(591, 66);
            this.htButtonNormalBrowNavigate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowNavigate.Name = "htButtonNormalBrowNavigate";
            this.htButtonNormalBrowNavigate.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowNavigate.TabIndex = 162;
            this.htButtonNormalBrowNavigate.TabStop = false;
            this.htButtonNormalBrowNavigate.Text = "Add";
            // 
            // htTextBoxNavigate
            // 
            this.htTextBoxNavigate.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxNavigate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxNavigate.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxNavigate.Location = new System.Drawing.Point(240, 62);
            this.htTextBoxNavigate.Name = "htTextBoxNavigate";
            this.htTextBoxNavigate.ReadOnly = true;
            this.htTextBoxNavigate.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxNavigate.TabIndex = 161;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(178, 67);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 163;
            this.htLabel3.Text = "导航";
            // 
            // htTextBoxExportPath
            // 
            this.htTextBoxExportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxExportPath.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxExportPath.Location = new System.Drawing.Point(240, 118);
            this.htTextBoxExportPath.Name = "htTextBoxExportPath";
            this.htTextBoxExportPath.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxExportPath.TabIndex = 164;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(138, 123);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 165;
            this.htLabel2.Text = "导出路径";
            // 
            // htButtonNormalBrowExportPath
            // 
            this.htButtonNormalBrowExportPath.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowExportPath.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowExportPath.HTAlphaMouse = 64;
            this.htButtonNormalBrowExportPath.HTAlphaNormal = 180;
            this.htButtonNormalBrowExportPath.HTAlphaSelect = 48;
            this.htButtonNormalBrowExportPath.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowExportPath.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowExportPath.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowExportPath.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowExportPath.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowExportPath.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowExportPath.HTImage = null;
            this.htButtonNormalBrowExportPath.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowExportPath.HTShowFrame = true;
            this.htButtonNormalBrowExportPath.HTShowImage = true;
            this.htButtonNormalBrowExportPath.HTShowSelect = false;
            this.htButtonNormalBrowExportPath.HTShowText = true;
            this.htButtonNormalBrowExportPath.HTSysID = "";
            this.htButtonNormalBrowExportPath.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowExportPath.HTTextDiffImage = 5;
            this.htButtonNormalBrowExportPath.Location = new System.Drawing.Point(591, 126);
            this.htButtonNormalBrowExportPath.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowExportPath.Name = "htButtonNormalBrowExportPath";
            this.htButtonNormalBrowExportPath.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowExportPath.TabIndex = 166;
            this.htButtonNormalBrowExportPath.TabStop = false;
            this.htButtonNormalBrowExportPath.Text = "Add";
            // 
            // htButtonNormalBrowImportPath
            // 
            this.htButtonNormalBrowImportPath.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowImportPath.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowImportPath.HTAlphaMouse = 64;
            this.htButtonNormalBrowImportPath.HTAlphaNormal = 180;
            this.htButtonNormalBrowImportPath.HTAlphaSelect = 48;
            this.htButtonNormalBrowImportPath.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowImportPath.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowImportPath.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowImportPath.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowImportPath.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowImportPath.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowImportPath.HTImage = null;
            this.htButtonNormalBrowImportPath.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowImportPath.HTShowFrame = true;
            this.htButtonNormalBrowImportPath.HTShowImage = true;
            this.htButtonNormalBrowImportPath.HTShowSelect = false;
            this.htButtonNormalBrowImportPath.HTShowText = true;
            this.htButtonNormalBrowImportPath.HTSysID = "";
            this.htButtonNormalBrowImportPath.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalBrowImportPath.HTTextDiffImage = 5;
            this.htButtonNormalBrowImportPath.Location = new System.Drawing.Point(591, 272);
            this.htButtonNormalBrowImportPath.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowImportPath.Name = "htButtonNormalBrowImportPath";
            this.htButtonNormalBrowImportPath.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowImportPath.TabIndex = 169;
            this.htButtonNormalBrowImportPath.TabStop = false;
            this.htButtonNormalBrowImportPath.Text = "Add";
            // 
            // htTextBoxImportPath
            // 
            this.htTextBoxImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxImportPath.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxImportPath.Location = new System.Drawing.Point(240, 268);
            this.htTextBoxImportPath.Name = "htTextBoxImportPath";
            this.htTextBoxImportPath.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxImportPath.TabIndex = 167;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(138, 273);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(89, 20);
            this.htLabel1.TabIndex = 168;
            this.htLabel1.Text = "导入路径";
            // 
            // htButtonNormalExport
            // 
            this.htButtonNormalExport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExport.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalExport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalExport.HTAlphaMouse = 140;
            this.htButtonNormalExport.HTAlphaNormal = 180;
            this.htButtonNormalExport.HTAlphaSelect = 48;
            this.htButtonNormalExport.HTAlphaSelectMouse = 80;
            this.htButtonNormalExport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalExport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalExport.HTImage = null;
            this.htButtonNormalExport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalExport.HTShowFrame = true;
            this.htButtonNormalExport.HTShowImage = true;
            this.htButtonNormalExport.HTShowSelect = false;
            this.htButtonNormalExport.HTShowText = true;
            this.htButtonNormalExport.HTSysID = "";
            this.htButtonNormalExport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalExport.HTTextDiffImage = 5;
            this.htButtonNormalExport.Location = new System.Drawing.Point(676, 85);
            this.htButtonNormalExport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExport.Name = "htButtonNormalExport";
            this.htButtonNormalExport.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalExport.TabIndex = 170;
            this.htButtonNormalExport.TabStop = false;
            this.htButtonNormalExport.Text = "导出数据";
            // 
            // htButtonNormalImport
            // 
            this.htButtonNormalImport.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalImport.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalImport.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalImport.HTAlphaMouse = 140;
            this.htButtonNormalImport.HTAlphaNormal = 180;
            this.htButtonNormalImport.HTAlphaSelect = 48;
            this.htButtonNormalImport.HTAlphaSelectMouse = 80;
            this.htButtonNormalImport.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalImport.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalImport.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalImport.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalImport.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalImport.HTImage = null;
            this.htButtonNormalImport.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalImport.HTShowFrame = true;
            this.htButtonNormalImport.HTShowImage = true;
            this.htButtonNormalImport.HTShowSelect = false;
            this.htButtonNormalImport.HTShowText = true;
            this.htButtonNormalImport.HTSysID = "";
            this.htButtonNormalImport.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.Center;
            this.htButtonNormalImport.HTTextDiffImage = 5;
            this.htButtonNormalImport.Location = new System.Drawing.Point(676, 254);
            this.htButtonNormalImport.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalImport.Name = "htButtonNormalImport";
            this.htButtonNormalImport.Size = new System.Drawing.Size(170, 58);
            this.htButtonNormalImport.TabIndex = 171;
            this.htButtonNormalImport.TabStop = false;
            this.htButtonNormalImport.Text = "导入数据";
            // 
            // htCheckBoxIsDelete
            // 
            this.htCheckBoxIsDelete.AutoSize = true;
            this.htCheckBoxIsDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsDelete.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsDelete.Location = new System.Drawing.Point(240, 225);
            this.htCheckBoxIsDelete.Name = "htCheckBoxIsDelete";
            this.htCheckBoxIsDelete.Size = new System.Drawing.Size(172, 24);
            this.htCheckBoxIsDelete.TabIndex = 172;
            this.htCheckBoxIsDelete.Text = "删除原有数据？";
            this.htCheckBoxIsDelete.UseVisualStyleBackColor = true;
            // 
            // HTFrmNavIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Name = "HTFrmNavIO";
            this.htPanelMain.ResumeLayout(false);
            this.htPanelMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowNavigate;
        private MIROVIA.Controls.HTTextBox htTextBoxNavigate;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowImportPath;
        private MIROVIA.Controls.HTTextBox htTextBoxImportPath;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowExportPath;
        private MIROVIA.Controls.HTTextBox htTextBoxExportPath;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalImport;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExport;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsDelete;
    }
}
