using System;
using System.Windows.Forms;

namespace JalbeVo
{
    partial class FrmMain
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.htPanel1 = new MIROVIA.Controls.HTPanel();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalCheckServer = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htLabel9 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBPWD = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBUser = new MIROVIA.Controls.HTTextBox();
            this.htButtonNormalBrowFile = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxFileName = new MIROVIA.Controls.HTTextBox();
            this.htButtonNormalBrowPath = new MIROVIA.Controls.HTButtonNormal();
            this.htLabel7 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxPath = new MIROVIA.Controls.HTTextBox();
            this.htLabel8 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxDBName = new MIROVIA.Controls.HTTextBox();
            this.htButtonNormalExec = new MIROVIA.Controls.HTButtonNormal();
            this.htPanelTop = new MIROVIA.Controls.HTPanel();
            this.htLabelMsg = new MIROVIA.Controls.HTLabel();
            this.htLabelMsgLab = new MIROVIA.Controls.HTLabel();
            this.htLabelSplit = new MIROVIA.Controls.HTLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.htPanel1.SuspendLayout();
            this.htPanelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // htPanel1
            // 
            this.htPanel1.AutoScroll = true;
            this.htPanel1.BackColor = System.Drawing.Color.Transparent;
            this.htPanel1.Controls.Add(this.htLabel5);
            this.htPanel1.Controls.Add(this.htLabel2);
            this.htPanel1.Controls.Add(this.htButtonNormalCheckServer);
            this.htPanel1.Controls.Add(this.htLabel10);
            this.htPanel1.Controls.Add(this.htLabel9);
            this.htPanel1.Controls.Add(this.htLabel4);
            this.htPanel1.Controls.Add(this.htTextBoxDBPWD);
            this.htPanel1.Controls.Add(this.htLabel3);
            this.htPanel1.Controls.Add(this.htTextBoxDBUser);
            this.htPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.htPanel1.HTBGAlpha = ((byte)(0));
            this.htPanel1.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTColorNormal = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanel1.HTFrameWidth = 3;
            this.htPanel1.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanel1.HTShowFrame = false;
            this.htPanel1.Location = new System.Drawing.Point(0, 0);
            this.htPanel1.Name = "htPanel1";
            this.htPanel1.Size = new System.Drawing.Size(226, 506);
            this.htPanel1.TabIndex = 6;
            // 
            // htLabel5
            // 
            this.htLabel5.BackColor = System.Drawing.Color.Black;
            this.htLabel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel5.Location = new System.Drawing.Point(225, 0);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(1, 506);
            this.htLabel5.TabIndex = 102;
            this.htLabel5.Text = "密码";
            this.htLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 24F);
            this.htLabel2.Location = new System.Drawing.Point(23, 42);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(175, 33);
            this.htLabel2.TabIndex = 101;
            this.htLabel2.Text = "数据库参数";
            this.htLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htButtonNormalCheckServer
            // 
            this.htButtonNormalCheckServer.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalCheckServer.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalCheckServer.HTAlphaMouse = 64;
            this.htButtonNormalCheckServer.HTAlphaNormal = 180;
            this.htButtonNormalCheckServer.HTAlphaSelect = 48;
            this.htButtonNormalCheckServer.HTAlphaSelectMouse = 80;
            this.htButtonNormalCheckServer.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalCheckServer.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCheckServer.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCheckServer.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCheckServer.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalCheckServer.HTImage = null;
            this.htButtonNormalCheckServer.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalCheckServer.HTShowFrame = true;
            this.htButtonNormalCheckServer.HTShowImage = true;
            this.htButtonNormalCheckServer.HTShowSelect = false;
            this.htButtonNormalCheckServer.HTShowText = true;
            this.htButtonNormalCheckServer.HTSysID = "";
            this.htButtonNormalCheckServer.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleMiddle;
            this.htButtonNormalCheckServer.HTTextDiffImage = 5;
            this.htButtonNormalCheckServer.Location = new System.Drawing.Point(99, 305);
            this.htButtonNormalCheckServer.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalCheckServer.Name = "htButtonNormalCheckServer";
            this.htButtonNormalCheckServer.Size = new System.Drawing.Size(94, 27);
            this.htButtonNormalCheckServer.TabIndex = 92;
            this.htButtonNormalCheckServer.Text = "测试服务器";
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.htLabel10.Location = new System.Drawing.Point(25, 410);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(125, 12);
            this.htLabel10.TabIndex = 100;
            this.htLabel10.Text = "数据库服务器默认本机";
            // 
            // htLabel9
            // 
            this.htLabel9.AutoSize = true;
            this.htLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.htLabel9.Location = new System.Drawing.Point(25, 373);
            this.htLabel9.Name = "htLabel9";
            this.htLabel9.Size = new System.Drawing.Size(41, 12);
            this.htLabel9.TabIndex = 99;
            this.htLabel9.Text = "提示：";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel4.Location = new System.Drawing.Point(23, 204);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(47, 19);
            this.htLabel4.TabIndex = 95;
            this.htLabel4.Text = "密码";
            this.htLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxDBPWD
            // 
            this.htTextBoxDBPWD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBPWD.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxDBPWD.Location = new System.Drawing.Point(27, 237);
            this.htTextBoxDBPWD.Name = "htTextBoxDBPWD";
            this.htTextBoxDBPWD.PasswordChar = '*';
            this.htTextBoxDBPWD.Size = new System.Drawing.Size(166, 29);
            this.htTextBoxDBPWD.TabIndex = 88;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel3.Location = new System.Drawing.Point(23, 109);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(66, 19);
            this.htLabel3.TabIndex = 94;
            this.htLabel3.Text = "用户名";
            this.htLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxDBUser
            // 
            this.htTextBoxDBUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBUser.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxDBUser.Location = new System.Drawing.Point(27, 147);
            this.htTextBoxDBUser.Name = "htTextBoxDBUser";
            this.htTextBoxDBUser.Size = new System.Drawing.Size(166, 29);
            this.htTextBoxDBUser.TabIndex = 87;
            // 
            // htButtonNormalBrowFile
            // 
            this.htButtonNormalBrowFile.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowFile.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTAlphaMouse = 64;
            this.htButtonNormalBrowFile.HTAlphaNormal = 180;
            this.htButtonNormalBrowFile.HTAlphaSelect = 48;
            this.htButtonNormalBrowFile.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowFile.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowFile.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowFile.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowFile.HTImage = null;
            this.htButtonNormalBrowFile.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowFile.HTShowFrame = true;
            this.htButtonNormalBrowFile.HTShowImage = true;
            this.htButtonNormalBrowFile.HTShowSelect = false;
            this.htButtonNormalBrowFile.HTShowText = true;
            this.htButtonNormalBrowFile.HTSysID = "";
            this.htButtonNormalBrowFile.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleMiddle;
            this.htButtonNormalBrowFile.HTTextDiffImage = 5;
            this.htButtonNormalBrowFile.Location = new System.Drawing.Point(699, 180);
            this.htButtonNormalBrowFile.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowFile.Name = "htButtonNormalBrowFile";
            this.htButtonNormalBrowFile.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowFile.TabIndex = 82;
            this.htButtonNormalBrowFile.Text = "...";
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel6.Location = new System.Drawing.Point(256, 139);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(123, 19);
            this.htLabel6.TabIndex = 81;
            this.htLabel6.Text = "种子文件路径";
            this.htLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxFileName
            // 
            this.htTextBoxFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxFileName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxFileName.Location = new System.Drawing.Point(260, 177);
            this.htTextBoxFileName.Name = "htTextBoxFileName";
            this.htTextBoxFileName.Size = new System.Drawing.Size(426, 29);
            this.htTextBoxFileName.TabIndex = 80;
            // 
            // htButtonNormalBrowPath
            // 
            this.htButtonNormalBrowPath.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowPath.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTAlphaMouse = 64;
            this.htButtonNormalBrowPath.HTAlphaNormal = 180;
            this.htButtonNormalBrowPath.HTAlphaSelect = 48;
            this.htButtonNormalBrowPath.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPath.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPath.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowPath.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPath.HTImage = null;
            this.htButtonNormalBrowPath.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPath.HTShowFrame = true;
            this.htButtonNormalBrowPath.HTShowImage = true;
            this.htButtonNormalBrowPath.HTShowSelect = false;
            this.htButtonNormalBrowPath.HTShowText = true;
            this.htButtonNormalBrowPath.HTSysID = "";
            this.htButtonNormalBrowPath.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleMiddle;
            this.htButtonNormalBrowPath.HTTextDiffImage = 5;
            this.htButtonNormalBrowPath.Location = new System.Drawing.Point(699, 270);
            this.htButtonNormalBrowPath.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPath.Name = "htButtonNormalBrowPath";
            this.htButtonNormalBrowPath.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowPath.TabIndex = 85;
            this.htButtonNormalBrowPath.Text = "...";
            // 
            // htLabel7
            // 
            this.htLabel7.AutoSize = true;
            this.htLabel7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel7.Location = new System.Drawing.Point(256, 234);
            this.htLabel7.Name = "htLabel7";
            this.htLabel7.Size = new System.Drawing.Size(85, 19);
            this.htLabel7.TabIndex = 84;
            this.htLabel7.Text = "安装路径";
            this.htLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxPath
            // 
            this.htTextBoxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPath.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxPath.Location = new System.Drawing.Point(260, 267);
            this.htTextBoxPath.Name = "htTextBoxPath";
            this.htTextBoxPath.Size = new System.Drawing.Size(426, 29);
            this.htTextBoxPath.TabIndex = 83;
            // 
            // htLabel8
            // 
            this.htLabel8.AutoSize = true;
            this.htLabel8.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel8.Location = new System.Drawing.Point(299, 57);
            this.htLabel8.Name = "htLabel8";
            this.htLabel8.Size = new System.Drawing.Size(104, 19);
            this.htLabel8.TabIndex = 87;
            this.htLabel8.Text = "数据库名称";
            this.htLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // htTextBoxDBName
            // 
            this.htTextBoxDBName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxDBName.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htTextBoxDBName.Location = new System.Drawing.Point(409, 52);
            this.htTextBoxDBName.Name = "htTextBoxDBName";
            this.htTextBoxDBName.Size = new System.Drawing.Size(230, 29);
            this.htTextBoxDBName.TabIndex = 86;
            // 
            // htButtonNormalExec
            // 
            this.htButtonNormalExec.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalExec.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htButtonNormalExec.ForeColor = System.Drawing.Color.Blue;
            this.htButtonNormalExec.HTAlphaMouse = 64;
            this.htButtonNormalExec.HTAlphaNormal = 180;
            this.htButtonNormalExec.HTAlphaSelect = 48;
            this.htButtonNormalExec.HTAlphaSelectMouse = 80;
            this.htButtonNormalExec.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalExec.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExec.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExec.HTColorSelect = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExec.HTColorSelectMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalExec.HTImage = null;
            this.htButtonNormalExec.HTRegionPad = new System.Windows.Forms.Padding(10);
            this.htButtonNormalExec.HTShowFrame = true;
            this.htButtonNormalExec.HTShowImage = true;
            this.htButtonNormalExec.HTShowSelect = false;
            this.htButtonNormalExec.HTShowText = true;
            this.htButtonNormalExec.HTSysID = "";
            this.htButtonNormalExec.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleMiddle;
            this.htButtonNormalExec.HTTextDiffImage = 5;
            this.htButtonNormalExec.Location = new System.Drawing.Point(377, 350);
            this.htButtonNormalExec.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalExec.Name = "htButtonNormalExec";
            this.htButtonNormalExec.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.htButtonNormalExec.Size = new System.Drawing.Size(227, 72);
            this.htButtonNormalExec.TabIndex = 88;
            this.htButtonNormalExec.Text = "创建数据账套";
            // 
            // htPanelTop
            // 
            this.htPanelTop.AutoScroll = true;
            this.htPanelTop.BackColor = System.Drawing.Color.Transparent;
            this.htPanelTop.Controls.Add(this.htLabelMsg);
            this.htPanelTop.Controls.Add(this.htLabelMsgLab);
            this.htPanelTop.Controls.Add(this.htLabelSplit);
            this.htPanelTop.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htPanelTop.HTBGAlpha = ((byte)(80));
            this.htPanelTop.HTColorFrame = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.htPanelTop.HTColorNormal = System.Drawing.Color.MistyRose;
            this.htPanelTop.HTFrameWidth = 3;
            this.htPanelTop.HTRegionPad = new System.Windows.Forms.Padding(0);
            this.htPanelTop.HTShowFrame = false;
            this.htPanelTop.Location = new System.Drawing.Point(226, 468);
            this.htPanelTop.Name = "htPanelTop";
            this.htPanelTop.Size = new System.Drawing.Size(562, 38);
            this.htPanelTop.TabIndex = 89;
            // 
            // htLabelMsg
            // 
            this.htLabelMsg.AutoSize = true;
            this.htLabelMsg.ForeColor = System.Drawing.Color.Blue;
            this.htLabelMsg.Location = new System.Drawing.Point(82, 13);
            this.htLabelMsg.Name = "htLabelMsg";
            this.htLabelMsg.Size = new System.Drawing.Size(53, 12);
            this.htLabelMsg.TabIndex = 6;
            this.htLabelMsg.Text = "提示内容";
            // 
            // htLabelMsgLab
            // 
            this.htLabelMsgLab.AutoSize = true;
            this.htLabelMsgLab.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.htLabelMsgLab.Location = new System.Drawing.Point(19, 13);
            this.htLabelMsgLab.Name = "htLabelMsgLab";
            this.htLabelMsgLab.Size = new System.Drawing.Size(65, 12);
            this.htLabelMsgLab.TabIndex = 5;
            this.htLabelMsgLab.Text = "信息提示：";
            // 
            // htLabelSplit
            // 
            this.htLabelSplit.BackColor = System.Drawing.Color.DimGray;
            this.htLabelSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.htLabelSplit.Location = new System.Drawing.Point(0, 37);
            this.htLabelSplit.Name = "htLabelSplit";
            this.htLabelSplit.Size = new System.Drawing.Size(562, 1);
            this.htLabelSplit.TabIndex = 2;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Ivory;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(788, 506);
            this.Controls.Add(this.htPanelTop);
            this.Controls.Add(this.htButtonNormalExec);
            this.Controls.Add(this.htLabel8);
            this.Controls.Add(this.htTextBoxDBName);
            this.Controls.Add(this.htButtonNormalBrowPath);
            this.Controls.Add(this.htLabel7);
            this.Controls.Add(this.htTextBoxPath);
            this.Controls.Add(this.htButtonNormalBrowFile);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxFileName);
            this.Controls.Add(this.htPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "云帆架构 账套工具";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.htPanel1.ResumeLayout(false);
            this.htPanel1.PerformLayout();
            this.htPanelTop.ResumeLayout(false);
            this.htPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTPanel htPanel1;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalCheckServer;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTLabel htLabel9;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTTextBox htTextBoxDBPWD;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxDBUser;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowFile;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTTextBox htTextBoxFileName;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPath;
        private MIROVIA.Controls.HTLabel htLabel7;
        private MIROVIA.Controls.HTTextBox htTextBoxPath;
        private MIROVIA.Controls.HTLabel htLabel8;
        private MIROVIA.Controls.HTTextBox htTextBoxDBName;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalExec;
        private MIROVIA.Controls.HTLabel htLabel5;
        public MIROVIA.Controls.HTPanel htPanelTop;
        private MIROVIA.Controls.HTLabel htLabelSplit;
        private MIROVIA.Controls.HTLabel htLabelMsg;
        private MIROVIA.Controls.HTLabel htLabelMsgLab;
        private Timer timer1;
    }
}
