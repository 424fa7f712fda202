namespace MIROVIA.Win
{
    partial class HTFrmSptVenuePosItem01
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
            this.htButtonNormalBrowVenueType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxVenueType = new MIROVIA.Controls.HTTextBox();
            this.htLabel3 = new MIROVIA.Controls.HTLabel();
            this.htTextBoxRemark = new MIROVIA.Controls.HTTextBox();
            this.htLabel6 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPosValue = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel1 = new MIROVIA.Controls.HTLabel();
            this.htLabel4 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownPosLimit = new MIROVIA.Controls.HTNumericUpDown();
            this.htGroupBox1 = new MIROVIA.Controls.HTGroupBox();
            this.htRadioButtonItemTypeTrainCourse = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalBrowTrainCourse = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTrainCourse = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonItemTypeEmpApp = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalBrowEmpApp = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxEmpApp = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonItemTypeTicket = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalBrowTicket = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTicket = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonItemTypeHandCardType = new MIROVIA.Controls.HTRadioButton();
            this.htButtonNormalBrowHandCardType = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxHandCardType = new MIROVIA.Controls.HTTextBox();
            this.htRadioButtonInOutType10 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonInOutType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonUseType20 = new MIROVIA.Controls.HTRadioButton();
            this.htRadioButtonUseType10 = new MIROVIA.Controls.HTRadioButton();
            this.htGroupBox2 = new MIROVIA.Controls.HTGroupBox();
            this.htGroupBox3 = new MIROVIA.Controls.HTGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPosValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPosLimit)).BeginInit();
            this.htGroupBox1.SuspendLayout();
            this.htGroupBox2.SuspendLayout();
            this.htGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowVenueType
            // 
            this.htButtonNormalBrowVenueType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowVenueType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowVenueType.HTAlphaMouse = 64;
            this.htButtonNormalBrowVenueType.HTAlphaNormal = 180;
            this.htButtonNormalBrowVenueType.HTAlphaSelect = 48;
            this.htButtonNormalBrowVenueType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowVenueType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowVenueType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenueType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowVenueType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowVenueType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowVenueType.HTImage = null;
            this.htButtonNormalBrowVenueType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowVenueType.HTShowFrame = true;
            this.htButtonNormalBrowVenueType.HTShowImage = true;
            this.htButtonNormalBrowVenueType.HTShowSelect = false;
            this.htButtonNormalBrowVenueType.HTShowText = true;
            this.htButtonNormalBrowVenueType.HTSysID = "";
            this.htButtonNormalBrowVenueType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowVenueType.HTTextDiffImage = 5;
            this.htButtonNormalBrowVenueType.Location = new System.Drawing.Point(655, 85);
            this.htButtonNormalBrowVenueType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowVenueType.Name = "htButtonNormalBrowVenueType";
            this.htButtonNormalBrowVenueType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowVenueType.TabIndex = 1;
            this.htButtonNormalBrowVenueType.TabStop = false;
            this.htButtonNormalBrowVenueType.Text = "...";
            // 
            // htTextBoxVenueType
            // 
            this.htTextBoxVenueType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxVenueType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxVenueType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxVenueType.Location = new System.Drawing.Point(161, 81);
            this.htTextBoxVenueType.Name = "htTextBoxVenueType";
            this.htTextBoxVenueType.ReadOnly = true;
            this.htTextBoxVenueType.Size = new System.Drawing.Size(481, 30);
            this.htTextBoxVenueType.TabIndex = 0;
            // 
            // htLabel3
            // 
            this.htLabel3.AutoSize = true;
            this.htLabel3.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel3.Location = new System.Drawing.Point(59, 86);
            this.htLabel3.Name = "htLabel3";
            this.htLabel3.Size = new System.Drawing.Size(89, 20);
            this.htLabel3.TabIndex = 177;
            this.htLabel3.Text = "场地类型";
            // 
            // htTextBoxRemark
            // 
            this.htTextBoxRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxRemark.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxRemark.Location = new System.Drawing.Point(161, 349);
            this.htTextBoxRemark.Multiline = true;
            this.htTextBoxRemark.Name = "htTextBoxRemark";
            this.htTextBoxRemark.Size = new System.Drawing.Size(545, 77);
            this.htTextBoxRemark.TabIndex = 7;
            // 
            // htLabel6
            // 
            this.htLabel6.AutoSize = true;
            this.htLabel6.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel6.Location = new System.Drawing.Point(99, 349);
            this.htLabel6.Name = "htLabel6";
            this.htLabel6.Size = new System.Drawing.Size(49, 20);
            this.htLabel6.TabIndex = 176;
            this.htLabel6.Text = "备注";
            // 
            // htNumericUpDownPosValue
            // 
            this.htNumericUpDownPosValue.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htNumericUpDownPosValue.DecimalPlaces = 2;
            this.htNumericUpDownPosValue.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPosValue.Location = new System.Drawing.Point(161, 137);
            this.htNumericUpDownPosValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownPosValue.Name = "htNumericUpDownPosValue";
            this.htNumericUpDownPosValue.Size = new System.Drawing.Size(113, 30);
            this.htNumericUpDownPosValue.TabIndex = 2;
            // 
            // htLabel1
            // 
            this.htLabel1.AutoSize = true;
            this.htLabel1.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel1.Location = new System.Drawing.Point(99, 142);
            this.htLabel1.Name = "htLabel1";
            this.htLabel1.Size = new System.Drawing.Size(49, 20);
            this.htLabel1.TabIndex = 179;
            this.htLabel1.Text = "扣值";
            // 
            // htLabel4
            // 
            this.htLabel4.AutoSize = true;
            this.htLabel4.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel4.Location = new System.Drawing.Point(79, 198);
            this.htLabel4.Name = "htLabel4";
            this.htLabel4.Size = new System.Drawing.Size(69, 20);
            this.htLabel4.TabIndex = 181;
            this.htLabel4.Text = "日限制";
            // 
            // htNumericUpDownPosLimit
            // 
            this.htNumericUpDownPosLimit.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.htNumericUpDownPosLimit.Font = new System.Drawing.Font("宋体", 15F);
            this.htNumericUpDownPosLimit.Location = new System.Drawing.Point(161, 193);
            this.htNumericUpDownPosLimit.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.htNumericUpDownPosLimit.Name = "htNumericUpDownPosLimit";
            this.htNumericUpDownPosLimit.Size = new System.Drawing.Size(113, 30);
            this.htNumericUpDownPosLimit.TabIndex = 3;
            // 
            // htGroupBox1
            // 
            this.htGroupBox1.Controls.Add(this.htRadioButtonItemTypeTrainCourse);
            this.htGroupBox1.Controls.Add(this.htButtonNormalBrowTrainCourse);
            this.htGroupBox1.Controls.Add(this.htTextBoxTrainCourse);
            this.htGroupBox1.Controls.Add(this.htRadioButtonItemTypeEmpApp);
            this.htGroupBox1.Controls.Add(this.htButtonNormalBrowEmpApp);
            this.htGroupBox1.Controls.Add(this.htTextBoxEmpApp);
            this.htGroupBox1.Controls.Add(this.htRadioButtonItemTypeTicket);
            this.htGroupBox1.Controls.Add(this.htButtonNormalBrowTicket);
            this.htGroupBox1.Controls.Add(this.htTextBoxTicket);
            this.htGroupBox1.Controls.Add(this.htRadioButtonItemTypeHandCardType);
            this.htGroupBox1.Controls.Add(this.htButtonNormalBrowHandCardType);
            this.htGroupBox1.Controls.Add(this.htTextBoxHandCardType);
            this.htGroupBox1.Location = new System.Drawing.Point(310, 135);
            this.htGroupBox1.Name = "htGroupBox1";
            this.htGroupBox1.Size = new System.Drawing.Size(396, 189);
            this.htGroupBox1.TabIndex = 6;
            this.htGroupBox1.TabStop = false;
            // 
            // htRadioButtonItemTypeTrainCourse
            // 
            this.htRadioButtonItemTypeTrainCourse.AutoSize = true;
            this.htRadioButtonItemTypeTrainCourse.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemTypeTrainCourse.Location = new System.Drawing.Point(25, 146);
            this.htRadioButtonItemTypeTrainCourse.Name = "htRadioButtonItemTypeTrainCourse";
            this.htRadioButtonItemTypeTrainCourse.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonItemTypeTrainCourse.TabIndex = 9;
            this.htRadioButtonItemTypeTrainCourse.TabStop = true;
            this.htRadioButtonItemTypeTrainCourse.Text = "培训";
            this.htRadioButtonItemTypeTrainCourse.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalBrowTrainCourse
            // 
            this.htButtonNormalBrowTrainCourse.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTrainCourse.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainCourse.HTAlphaMouse = 64;
            this.htButtonNormalBrowTrainCourse.HTAlphaNormal = 180;
            this.htButtonNormalBrowTrainCourse.HTAlphaSelect = 48;
            this.htButtonNormalBrowTrainCourse.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTrainCourse.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTrainCourse.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainCourse.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTrainCourse.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainCourse.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTrainCourse.HTImage = null;
            this.htButtonNormalBrowTrainCourse.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTrainCourse.HTShowFrame = true;
            this.htButtonNormalBrowTrainCourse.HTShowImage = true;
            this.htButtonNormalBrowTrainCourse.HTShowSelect = false;
            this.htButtonNormalBrowTrainCourse.HTShowText = true;
            this.htButtonNormalBrowTrainCourse.HTSysID = "";
            this.htButtonNormalBrowTrainCourse.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowTrainCourse.HTTextDiffImage = 5;
            this.htButtonNormalBrowTrainCourse.Location = new System.Drawing.Point(345, 147);
            this.htButtonNormalBrowTrainCourse.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTrainCourse.Name = "htButtonNormalBrowTrainCourse";
            this.htButtonNormalBrowTrainCourse.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTrainCourse.TabIndex = 11;
            this.htButtonNormalBrowTrainCourse.TabStop = false;
            this.htButtonNormalBrowTrainCourse.Text = "...";
            // 
            // htTextBoxTrainCourse
            // 
            this.htTextBoxTrainCourse.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTrainCourse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTrainCourse.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTrainCourse.Location = new System.Drawing.Point(98, 143);
            this.htTextBoxTrainCourse.Name = "htTextBoxTrainCourse";
            this.htTextBoxTrainCourse.ReadOnly = true;
            this.htTextBoxTrainCourse.Size = new System.Drawing.Size(234, 30);
            this.htTextBoxTrainCourse.TabIndex = 10;
            // 
            // htRadioButtonItemTypeEmpApp
            // 
            this.htRadioButtonItemTypeEmpApp.AutoSize = true;
            this.htRadioButtonItemTypeEmpApp.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemTypeEmpApp.Location = new System.Drawing.Point(25, 107);
            this.htRadioButtonItemTypeEmpApp.Name = "htRadioButtonItemTypeEmpApp";
            this.htRadioButtonItemTypeEmpApp.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonItemTypeEmpApp.TabIndex = 6;
            this.htRadioButtonItemTypeEmpApp.TabStop = true;
            this.htRadioButtonItemTypeEmpApp.Text = "应用";
            this.htRadioButtonItemTypeEmpApp.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalBrowEmpApp
            // 
            this.htButtonNormalBrowEmpApp.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowEmpApp.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpApp.HTAlphaMouse = 64;
            this.htButtonNormalBrowEmpApp.HTAlphaNormal = 180;
            this.htButtonNormalBrowEmpApp.HTAlphaSelect = 48;
            this.htButtonNormalBrowEmpApp.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowEmpApp.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowEmpApp.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpApp.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowEmpApp.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpApp.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowEmpApp.HTImage = null;
            this.htButtonNormalBrowEmpApp.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowEmpApp.HTShowFrame = true;
            this.htButtonNormalBrowEmpApp.HTShowImage = true;
            this.htButtonNormalBrowEmpApp.HTShowSelect = false;
            this.htButtonNormalBrowEmpApp.HTShowText = true;
            this.htButtonNormalBrowEmpApp.HTSysID = "";
            this.htButtonNormalBrowEmpApp.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowEmpApp.HTTextDiffImage = 5;
            this.htButtonNormalBrowEmpApp.Location = new System.Drawing.Point(345, 108);
            this.htButtonNormalBrowEmpApp.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowEmpApp.Name = "htButtonNormalBrowEmpApp";
            this.htButtonNormalBrowEmpApp.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowEmpApp.TabIndex = 8;
            this.htButtonNormalBrowEmpApp.TabStop = false;
            this.htButtonNormalBrowEmpApp.Text = "...";
            // 
            // htTextBoxEmpApp
            // 
            this.htTextBoxEmpApp.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxEmpApp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxEmpApp.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxEmpApp.Location = new System.Drawing.Point(98, 104);
            this.htTextBoxEmpApp.Name = "htTextBoxEmpApp";
            this.htTextBoxEmpApp.ReadOnly = true;
            this.htTextBoxEmpApp.Size = new System.Drawing.Size(234, 30);
            this.htTextBoxEmpApp.TabIndex = 7;
            // 
            // htRadioButtonItemTypeTicket
            // 
            this.htRadioButtonItemTypeTicket.AutoSize = true;
            this.htRadioButtonItemTypeTicket.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemTypeTicket.Location = new System.Drawing.Point(25, 68);
            this.htRadioButtonItemTypeTicket.Name = "htRadioButtonItemTypeTicket";
            this.htRadioButtonItemTypeTicket.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonItemTypeTicket.TabIndex = 3;
            this.htRadioButtonItemTypeTicket.TabStop = true;
            this.htRadioButtonItemTypeTicket.Text = "门票";
            this.htRadioButtonItemTypeTicket.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalBrowTicket
            // 
            this.htButtonNormalBrowTicket.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowTicket.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTicket.HTAlphaMouse = 64;
            this.htButtonNormalBrowTicket.HTAlphaNormal = 180;
            this.htButtonNormalBrowTicket.HTAlphaSelect = 48;
            this.htButtonNormalBrowTicket.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTicket.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTicket.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTicket.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowTicket.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTicket.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTicket.HTImage = null;
            this.htButtonNormalBrowTicket.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTicket.HTShowFrame = true;
            this.htButtonNormalBrowTicket.HTShowImage = true;
            this.htButtonNormalBrowTicket.HTShowSelect = false;
            this.htButtonNormalBrowTicket.HTShowText = true;
            this.htButtonNormalBrowTicket.HTSysID = "";
            this.htButtonNormalBrowTicket.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowTicket.HTTextDiffImage = 5;
            this.htButtonNormalBrowTicket.Location = new System.Drawing.Point(345, 69);
            this.htButtonNormalBrowTicket.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTicket.Name = "htButtonNormalBrowTicket";
            this.htButtonNormalBrowTicket.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowTicket.TabIndex = 5;
            this.htButtonNormalBrowTicket.TabStop = false;
            this.htButtonNormalBrowTicket.Text = "...";
            // 
            // htTextBoxTicket
            // 
            this.htTextBoxTicket.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTicket.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTicket.Location = new System.Drawing.Point(98, 65);
            this.htTextBoxTicket.Name = "htTextBoxTicket";
            this.htTextBoxTicket.ReadOnly = true;
            this.htTextBoxTicket.Size = new System.Drawing.Size(234, 30);
            this.htTextBoxTicket.TabIndex = 4;
            // 
            // htRadioButtonItemTypeHandCardType
            // 
            this.htRadioButtonItemTypeHandCardType.AutoSize = true;
            this.htRadioButtonItemTypeHandCardType.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonItemTypeHandCardType.Location = new System.Drawing.Point(25, 29);
            this.htRadioButtonItemTypeHandCardType.Name = "htRadioButtonItemTypeHandCardType";
            this.htRadioButtonItemTypeHandCardType.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonItemTypeHandCardType.TabIndex = 0;
            this.htRadioButtonItemTypeHandCardType.TabStop = true;
            this.htRadioButtonItemTypeHandCardType.Text = "手牌";
            this.htRadioButtonItemTypeHandCardType.UseVisualStyleBackColor = true;
            // 
            // htButtonNormalBrowHandCardType
            // 
            this.htButtonNormalBrowHandCardType.BackColor = System.Drawing.Color.Transparent;
            this.htButtonNormalBrowHandCardType.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowHandCardType.HTAlphaMouse = 64;
            this.htButtonNormalBrowHandCardType.HTAlphaNormal = 180;
            this.htButtonNormalBrowHandCardType.HTAlphaSelect = 48;
            this.htButtonNormalBrowHandCardType.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowHandCardType.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowHandCardType.HTColorMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowHandCardType.HTColorNormal = System.Drawing.Color.Tan;
            this.htButtonNormalBrowHandCardType.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowHandCardType.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowHandCardType.HTImage = null;
            this.htButtonNormalBrowHandCardType.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowHandCardType.HTShowFrame = true;
            this.htButtonNormalBrowHandCardType.HTShowImage = true;
            this.htButtonNormalBrowHandCardType.HTShowSelect = false;
            this.htButtonNormalBrowHandCardType.HTShowText = true;
            this.htButtonNormalBrowHandCardType.HTSysID = "";
            this.htButtonNormalBrowHandCardType.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowHandCardType.HTTextDiffImage = 5;
            this.htButtonNormalBrowHandCardType.Location = new System.Drawing.Point(345, 30);
            this.htButtonNormalBrowHandCardType.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowHandCardType.Name = "htButtonNormalBrowHandCardType";
            this.htButtonNormalBrowHandCardType.Size = new System.Drawing.Size(29, 22);
            this.htButtonNormalBrowHandCardType.TabIndex = 2;
            this.htButtonNormalBrowHandCardType.TabStop = false;
            this.htButtonNormalBrowHandCardType.Text = "...";
            // 
            // htTextBoxHandCardType
            // 
            this.htTextBoxHandCardType.BackColor = System.Drawing.SystemColors.Window;
            this.htTextBoxHandCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxHandCardType.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxHandCardType.Location = new System.Drawing.Point(98, 26);
            this.htTextBoxHandCardType.Name = "htTextBoxHandCardType";
            this.htTextBoxHandCardType.ReadOnly = true;
            this.htTextBoxHandCardType.Size = new System.Drawing.Size(234, 30);
            this.htTextBoxHandCardType.TabIndex = 1;
            // 
            // htRadioButtonInOutType10
            // 
            this.htRadioButtonInOutType10.AutoSize = true;
            this.htRadioButtonInOutType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInOutType10.Location = new System.Drawing.Point(12, 23);
            this.htRadioButtonInOutType10.Name = "htRadioButtonInOutType10";
            this.htRadioButtonInOutType10.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonInOutType10.TabIndex = 4;
            this.htRadioButtonInOutType10.TabStop = true;
            this.htRadioButtonInOutType10.Text = "入口扣值";
            this.htRadioButtonInOutType10.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonInOutType20
            // 
            this.htRadioButtonInOutType20.AutoSize = true;
            this.htRadioButtonInOutType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonInOutType20.Location = new System.Drawing.Point(12, 62);
            this.htRadioButtonInOutType20.Name = "htRadioButtonInOutType20";
            this.htRadioButtonInOutType20.Size = new System.Drawing.Size(107, 24);
            this.htRadioButtonInOutType20.TabIndex = 5;
            this.htRadioButtonInOutType20.TabStop = true;
            this.htRadioButtonInOutType20.Text = "出口扣值";
            this.htRadioButtonInOutType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonUseType20
            // 
            this.htRadioButtonUseType20.AutoSize = true;
            this.htRadioButtonUseType20.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonUseType20.Location = new System.Drawing.Point(12, 59);
            this.htRadioButtonUseType20.Name = "htRadioButtonUseType20";
            this.htRadioButtonUseType20.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonUseType20.TabIndex = 183;
            this.htRadioButtonUseType20.TabStop = true;
            this.htRadioButtonUseType20.Text = "吞卡";
            this.htRadioButtonUseType20.UseVisualStyleBackColor = true;
            // 
            // htRadioButtonUseType10
            // 
            this.htRadioButtonUseType10.AutoSize = true;
            this.htRadioButtonUseType10.Font = new System.Drawing.Font("宋体", 15F);
            this.htRadioButtonUseType10.Location = new System.Drawing.Point(11, 23);
            this.htRadioButtonUseType10.Name = "htRadioButtonUseType10";
            this.htRadioButtonUseType10.Size = new System.Drawing.Size(67, 24);
            this.htRadioButtonUseType10.TabIndex = 182;
            this.htRadioButtonUseType10.TabStop = true;
            this.htRadioButtonUseType10.Text = "刷卡";
            this.htRadioButtonUseType10.UseVisualStyleBackColor = true;
            // 
            // htGroupBox2
            // 
            this.htGroupBox2.Controls.Add(this.htRadioButtonUseType10);
            this.htGroupBox2.Controls.Add(this.htRadioButtonUseType20);
            this.htGroupBox2.Location = new System.Drawing.Point(200, 229);
            this.htGroupBox2.Name = "htGroupBox2";
            this.htGroupBox2.Size = new System.Drawing.Size(88, 100);
            this.htGroupBox2.TabIndex = 184;
            this.htGroupBox2.TabStop = false;
            // 
            // htGroupBox3
            // 
            this.htGroupBox3.Controls.Add(this.htRadioButtonInOutType10);
            this.htGroupBox3.Controls.Add(this.htRadioButtonInOutType20);
            this.htGroupBox3.Location = new System.Drawing.Point(63, 229);
            this.htGroupBox3.Name = "htGroupBox3";
            this.htGroupBox3.Size = new System.Drawing.Size(131, 100);
            this.htGroupBox3.TabIndex = 185;
            this.htGroupBox3.TabStop = false;
            // 
            // HTFrmSptVenuePosItem01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(773, 511);
            this.Controls.Add(this.htGroupBox3);
            this.Controls.Add(this.htGroupBox2);
            this.Controls.Add(this.htGroupBox1);
            this.Controls.Add(this.htLabel4);
            this.Controls.Add(this.htNumericUpDownPosLimit);
            this.Controls.Add(this.htLabel1);
            this.Controls.Add(this.htNumericUpDownPosValue);
            this.Controls.Add(this.htButtonNormalBrowVenueType);
            this.Controls.Add(this.htTextBoxVenueType);
            this.Controls.Add(this.htLabel3);
            this.Controls.Add(this.htTextBoxRemark);
            this.Controls.Add(this.htLabel6);
            this.Name = "HTFrmSptVenuePosItem01";
            this.Controls.SetChildIndex(this.htLabel6, 0);
            this.Controls.SetChildIndex(this.htTextBoxRemark, 0);
            this.Controls.SetChildIndex(this.htLabel3, 0);
            this.Controls.SetChildIndex(this.htTextBoxVenueType, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowVenueType, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPosValue, 0);
            this.Controls.SetChildIndex(this.htLabel1, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownPosLimit, 0);
            this.Controls.SetChildIndex(this.htLabel4, 0);
            this.Controls.SetChildIndex(this.htGroupBox1, 0);
            this.Controls.SetChildIndex(this.htGroupBox2, 0);
            this.Controls.SetChildIndex(this.htGroupBox3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPosValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownPosLimit)).EndInit();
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

        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowVenueType;
        private MIROVIA.Controls.HTTextBox htTextBoxVenueType;
        private MIROVIA.Controls.HTLabel htLabel3;
        private MIROVIA.Controls.HTTextBox htTextBoxRemark;
        private MIROVIA.Controls.HTLabel htLabel6;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPosValue;
        private MIROVIA.Controls.HTLabel htLabel1;
        private MIROVIA.Controls.HTLabel htLabel4;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownPosLimit;
        private MIROVIA.Controls.HTGroupBox htGroupBox1;
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemTypeTrainCourse;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTrainCourse;
        private MIROVIA.Controls.HTTextBox htTextBoxTrainCourse;
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemTypeEmpApp;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowEmpApp;
        private MIROVIA.Controls.HTTextBox htTextBoxEmpApp;
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemTypeTicket;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTicket;
        private MIROVIA.Controls.HTTextBox htTextBoxTicket;
        private MIROVIA.Controls.HTRadioButton htRadioButtonItemTypeHandCardType;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowHandCardType;
        private MIROVIA.Controls.HTTextBox htTextBoxHandCardType;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInOutType10;
        private MIROVIA.Controls.HTRadioButton htRadioButtonInOutType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonUseType20;
        private MIROVIA.Controls.HTRadioButton htRadioButtonUseType10;
        private MIROVIA.Controls.HTGroupBox htGroupBox2;
        private MIROVIA.Controls.HTGroupBox htGroupBox3;




    }
}
