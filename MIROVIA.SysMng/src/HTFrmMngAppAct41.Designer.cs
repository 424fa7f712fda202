using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Fun;

namespace MIROVIA.SysMng
{
    partial class HTFrmMngAppAct41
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.htTextBoxActName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrow = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxApp = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxCanModify = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownActValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsResetValue = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownActDay = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htCheckBoxIsResetDay = new MIROVIA.Controls.HTCheckBox();
            this.htCheckBoxIsPrice = new MIROVIA.Controls.HTCheckBox();
            this.htNumericUpDownActMoney = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel5 = new MIROVIA.Controls.HTLabel();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htCheckBoxIsResetDayTimeout = new MIROVIA.Controls.HTCheckBox();
            this.htGroupBox3 = new MIROVIA.Controls.HTGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownActValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownActDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownActMoney)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            this.htGroupBox2.SuspendLayout();
            this.htGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // htButtonNormalSave
            // 
            this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);
            // 
            // htTextBoxActName
            // 
            this.htTextBoxActName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxActName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxActName.Location = new System.Drawing.Point(263, 85);
            this.htTextBoxActName.Name = "htTextBoxActName";
            this.htTextBoxActName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxActName.TabIndex = 0;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(160, 90);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 185;
            this.htLabel2.Text = "操作名称";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(263, 538);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(414, 90);
            this.htTextBoxRemark.TabIndex = 7;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(200, 548);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 187;
            this.htLabel6.Text = "备注";
            // 
            // htButtonNormalBrow
            // 
            this.htButtonNormalBrow.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrow.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTAlphaMouse = ((byte)(64));
            this.htButtonNormalBrow.HTAlphaNormal = ((byte)(180));
            this.htButtonNormalBrow.HTAlphaSelect = ((byte)(48));
            this.htButtonNormalBrow.HTAlphaSelectMouse = ((byte)(80));
            this.htButtonNormalBrow.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrow.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrow.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrow.HTImage = null;
            this.htButtonNormalBrow.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrow.HTShowFrame = true;
            this.htButtonNormalBrow.HTShowImage = true;
            this.htButtonNormalBrow.HTShowSelect = false;
            this.htButtonNormalBrow.HTShowText = true;
            this.htButtonNormalBrow.HTSysID = "";
            this.htButtonNormalBrow.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.HTCHCVCT;
            this.htButtonNormalBrow.HTTextDiffImage = 5;
            this.htButtonNormalBrow.Location = new System.Drawing.Point(614, 147);
            this.htButtonNormalBrow.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrow.Name = "htButtonNormalBrow";
            this.htButtonNormalBrow.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrow.TabIndex = 3;
            this.htButtonNormalBrow.TabStop = false;
            this.htButtonNormalBrow.Text = "Add";
            this.htButtonNormalBrow.Click += new System.EventHandler(this.htButtonNormalBrow_Click);
            // 
            // htTextBoxApp
            // 
            this.htTextBoxApp.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxApp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxApp.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxApp.Location = new System.Drawing.Point(263, 143);
            this.htTextBoxApp.Name = "htTextBoxApp";
            this.htTextBoxApp.ReadOnly = true;
            this.htTextBoxApp.Size = new System.Drawing.Size(338, 30);
            this.htTextBoxApp.TabIndex = 2;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(200, 148);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(49, 20);
            this.htLabel3.TabIndex = 191;
            this.htLabel3.Text = "应用";
            // 
            // htCheckBoxCanModify
            // 
            this.htCheckBoxCanModify.AutoSize = true;
            this.htCheckBoxCanModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxCanModify.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxCanModify.Location = new System.Drawing.Point(614, 88);
            this.htCheckBoxCanModify.Name = "htCheckBoxCanModify";
            this.htCheckBoxCanModify.Size = new System.Drawing.Size(105, 24);
            this.htCheckBoxCanModify.TabIndex = 1;
            this.htCheckBoxCanModify.Text = "可修改？";
            this.htCheckBoxCanModify.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownActValue
            // 
            this.htNumericUpDownActValue.DecimalPlaces = 2;
            this.htNumericUpDownActValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownActValue.Location = new System.Drawing.Point(180, 36);
            this.htNumericUpDownActValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownActValue.Name = "htNumericUpDownActValue";
            this.htNumericUpDownActValue.Size = new System.Drawing.Size(108, 30);
            this.htNumericUpDownActValue.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(97, 41);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(69, 20);
            this.htLabel1.TabIndex = 196;
            this.htLabel1.Text = "操作值";
            // 
            // htCheckBoxIsResetValue
            // 
            this.htCheckBoxIsResetValue.AutoSize = true;
            this.htCheckBoxIsResetValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsResetValue.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsResetValue.Location = new System.Drawing.Point(307, 39);
            this.htCheckBoxIsResetValue.Name = "htCheckBoxIsResetValue";
            this.htCheckBoxIsResetValue.Size = new System.Drawing.Size(225, 24);
            this.htCheckBoxIsResetValue.TabIndex = 3;
            this.htCheckBoxIsResetValue.Text = "是否先执行清零操作？";
            this.htCheckBoxIsResetValue.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownActDay
            // 
            this.htNumericUpDownActDay.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownActDay.Location = new System.Drawing.Point(181, 42);
            this.htNumericUpDownActDay.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownActDay.Name = "htNumericUpDownActDay";
            this.htNumericUpDownActDay.Size = new System.Drawing.Size(108, 30);
            this.htNumericUpDownActDay.TabIndex = 2;
            this.htNumericUpDownActDay.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(58, 47);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(109, 20);
            this.htLabel4.TabIndex = 199;
            this.htLabel4.Text = "有效期天数";
            // 
            // htCheckBoxIsResetDay
            // 
            this.htCheckBoxIsResetDay.AutoSize = true;
            this.htCheckBoxIsResetDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsResetDay.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsResetDay.Location = new System.Drawing.Point(308, 25);
            this.htCheckBoxIsResetDay.Name = "htCheckBoxIsResetDay";
            this.htCheckBoxIsResetDay.Size = new System.Drawing.Size(185, 24);
            this.htCheckBoxIsResetDay.TabIndex = 3;
            this.htCheckBoxIsResetDay.Text = "是否重置有效期？";
            this.htCheckBoxIsResetDay.UseVisualStyleBackColor = true;
            // 
            // htCheckBoxIsPrice
            // 
            this.htCheckBoxIsPrice.AutoSize = true;
            this.htCheckBoxIsPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsPrice.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsPrice.Location = new System.Drawing.Point(307, 32);
            this.htCheckBoxIsPrice.Name = "htCheckBoxIsPrice";
            this.htCheckBoxIsPrice.Size = new System.Drawing.Size(125, 24);
            this.htCheckBoxIsPrice.TabIndex = 3;
            this.htCheckBoxIsPrice.Text = "是否单价？";
            this.htCheckBoxIsPrice.UseVisualStyleBackColor = true;
            // 
            // htNumericUpDownActMoney
            // 
            this.htNumericUpDownActMoney.DecimalPlaces = 2;
            this.htNumericUpDownActMoney.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownActMoney.Location = new System.Drawing.Point(180, 29);
            this.htNumericUpDownActMoney.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownActMoney.Name = "htNumericUpDownActMoney";
            this.htNumericUpDownActMoney.Size = new System.Drawing.Size(108, 30);
            this.htNumericUpDownActMoney.TabIndex = 2;
            // 
            // htLabel5
            // 
            this.htLabel5.AutoSize = true;
            this.htLabel5.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel5.Location = new System.Drawing.Point(117, 34);
            this.htLabel5.Name = "htLabel5";
            this.htLabel5.Size = new System.Drawing.Size(49, 20);
            this.htLabel5.TabIndex = 202;
            this.htLabel5.Text = "价格";
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htCheckBoxIsResetValue);
            this.htGroupBox1.Controls.Add(this.htLabel1);
            this.htGroupBox1.Controls.Add(this.htNumericUpDownActValue);
            this.htGroupBox1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htGroupBox1.Location = new System.Drawing.Point(82, 193);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(637, 89);
            this.htGroupBox1.TabIndex = 4;
            this.htGroupBox1.TabStop = false;
            this.htGroupBox1.Text = "值操作";
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htCheckBoxIsResetDayTimeout);
            this.htGroupBox2.Controls.Add(this.htLabel4);
            this.htGroupBox2.Controls.Add(this.htNumericUpDownActDay);
            this.htGroupBox2.Controls.Add(this.htCheckBoxIsResetDay);
            this.htGroupBox2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htGroupBox2.Location = new System.Drawing.Point(82, 306);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(638, 101);
            this.htGroupBox2.TabIndex = 5;
            this.htGroupBox2.TabStop = false;
            this.htGroupBox2.Text = "有效期操作";
            // 
            // htCheckBoxIsResetDayTimeout
            // 
            this.htCheckBoxIsResetDayTimeout.AutoSize = true;
            this.htCheckBoxIsResetDayTimeout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.htCheckBoxIsResetDayTimeout.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htCheckBoxIsResetDayTimeout.Location = new System.Drawing.Point(308, 60);
            this.htCheckBoxIsResetDayTimeout.Name = "htCheckBoxIsResetDayTimeout";
            this.htCheckBoxIsResetDayTimeout.Size = new System.Drawing.Size(225, 24);
            this.htCheckBoxIsResetDayTimeout.TabIndex = 200;
            this.htCheckBoxIsResetDayTimeout.Text = "过期是否重置有效期？";
            this.htCheckBoxIsResetDayTimeout.UseVisualStyleBackColor = true;
            // 
            // htGroupBox3
            // 
            this.htGroupBox3.Controls.Add(this.htNumericUpDownActMoney);
            this.htGroupBox3.Controls.Add(this.htCheckBoxIsPrice);
            this.htGroupBox3.Controls.Add(this.htLabel5);
            this.htGroupBox3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htGroupBox3.Location = new System.Drawing.Point(82, 433);
            this.htGroupBox3.Name = "htGroupBox3";
            this.htGroupBox3.Size = new System.Drawing.Size(637, 89);
            this.htGroupBox3.TabIndex = 6;
            this.htGroupBox3.TabStop = false;
            this.htGroupBox3.Text = "价格";
            // 
            // HTFrmMngAppAct41
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(849, 710);
            this.Controls.Add(this.htGroupBox3);
            this.Controls.Add(this.htGroupBox2);
            this.Controls.Add(this.htGroupBox1);
            this.Controls.Add(this.htCheckBoxCanModify);
            this.Controls.Add(this.htButtonNormalBrow);
            this.Controls.Add(this.htTextBoxApp);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Controls.Add(this.htTextBoxActName);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmMngAppAct41";
            this.Load += new System.EventHandler(this.HTFrmMngAppAct41_Load);
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htTextBoxActName, 0);
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxApp, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrow, 0);
            this.Controls.SetChildIndex(this.htCheckBoxCanModify, 0);
            this.Controls.SetChildIndex(this.htGroupBox1, 0);
            this.Controls.SetChildIndex(this.htGroupBox2, 0);
            this.Controls.SetChildIndex(this.htGroupBox3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownActValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownActDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownActMoney)).EndInit();
            this.htGroupBox1.ResumeLayout(false);
            this.htGroupBox1.PerformLayout();
            this.htGroupBox2.ResumeLayout(false);
            this.htGroupBox2.PerformLayout();
            this.htGroupBox3.ResumeLayout(false);
            this.htGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MIROVIA.Controls.HTTextBox htTextBoxActName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrow;
        private MIROVIA.Controls.HTTextBox htTextBoxApp;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxCanModify;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownActValue;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsResetValue;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownActDay;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsResetDay;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsPrice;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownActMoney;
        private MIROVIA.Controls.HTLabel htLabel5;
        private MIROVIA.Controls.HTGroupBox htGroupBox1;
        private MIROVIA.Controls.HTGroupBox htGroupBox2;
        private MIROVIA.Controls.HTGroupBox htGroupBox3;
        private MIROVIA.Controls.HTCheckBox htCheckBoxIsResetDayTimeout;
    }
}
