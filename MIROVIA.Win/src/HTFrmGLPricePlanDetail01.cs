/*
 * Dialog that adds one entry to a price plan: the user picks a time section and a price, sets a
 * discount, and Save stores the entry. When the form loads, InitWin clears the inputs, loads the
 * full price and time section lists, and creates the record with a new id. The two browse buttons
 * open picker dialogs over those lists and remember the chosen records. Save checks that both were
 * chosen, fills the record from the caller's plan, the chosen records, the discount and global
 * session values, then passes it to the business layer. The caller must supply the plan and its
 * current entries, and gets OK back once an entry was stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Controls;
using MIROVIA.BLL;
namespace MIROVIA.Win
{
    /// <summary>
    /// 价格方案明细:添加
    /// </summary>
    public class HTFrmGLPricePlanDetail01 : MIROVIA.Controls.HTBaseWinShow01
    {
        /// <summary>
        /// Business-layer singletons: the first stores the new entry in SaveData, and the other two
        /// supply the full price and time section lists in InitWin.
        /// </summary>
        MIROVIA.BLL.BLLGLPricePlanDetail _BLLModel = MIROVIA.BLL.BLLGLPricePlanDetail.GetInstance();
        MIROVIA.BLL.BLLGLPrice _BLLPrice = MIROVIA.BLL.BLLGLPrice.GetInstance();
        MIROVIA.BLL.BLLGLTimeSection _BLLTimeSection = MIROVIA.BLL.BLLGLTimeSection.GetInstance();

        /// <summary>
        /// Caller must set _modelType and _listModel before Save is pressed; SaveData reads the
        /// plan's id and name from _modelType and the entry count from _listModel.
        /// </summary>
        public MIROVIA.Model.GLPricePlanInfo _modelType;
        public List<MIROVIA.Model.GLPricePlanDetailInfo> _listModel;
        /// <summary>
        /// Replaced by a new instance with a fresh SysID every time the form loads, so anything the
        /// caller assigns here beforehand is lost.
        /// </summary>
        public MIROVIA.Model.GLPricePlanDetailInfo _model;

        List<MIROVIA.Model.GLPriceInfo> _listPrice;          //价格主表
        List<MIROVIA.Model.GLTimeSectionInfo> _listTimeSection;       //时段
               
        /// <summary>
        /// Both stay null until the user confirms a picker with OK, and SaveData refuses to save
        /// while either is null, so choosing each one through its button is required.
        /// </summary>
        MIROVIA.Model.GLPriceInfo _currPrice;
        MIROVIA.Model.GLTimeSectionInfo _currTimeSection;

        private System.ComponentModel.IContainer components;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowTimeSection;
        private MIROVIA.Controls.HTTextBox htTextBoxTimeSectionName;
        private MIROVIA.Controls.HTLabel htLabel2;
        private MIROVIA.Controls.HTNumericUpDown htNumericUpDownDiscount;
        private MIROVIA.Controls.HTLabel htLabel10;
        private MIROVIA.Controls.HTButtonNormal htButtonNormalBrowPrice;
        private MIROVIA.Controls.HTTextBox htTextBoxPriceName;
        private MIROVIA.Controls.HTLabel htLabel13;

        /// <summary>
        /// 选择时段
        /// </summary>
        private void BrowTimeSection()
        {
            HTFrmBrowTimeSection _frm = new HTFrmBrowTimeSection();
            // Both pickers reuse the lists loaded once in InitWin, so a picker does not show
            // records added after the form opened.
            _frm._listModel = _listTimeSection;
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result changes the selection; Cancel keeps the previous choice and
                // its text.
                _currTimeSection = _frm._model;
                htTextBoxTimeSectionName.Text = _currTimeSection.TimeSectionName;
            }
        }

        /// <summary>
        /// 选择价格
        /// </summary>
        private void BrowPrice()
        {
            HTFrmBrowPrice _frm = new HTFrmBrowPrice();
            _frm._listModel = _listPrice;
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                _currPrice = _frm._model;
                htTextBoxPriceName.Text = _currPrice.PriceName;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveData()
        {
            string strErr = "";
            // Runs before the checks, so only the result of the current attempt is reported.
            WriteMsg("", false);
            // The check covers both the text boxes and the selected records.
            if (htTextBoxTimeSectionName.Text.Trim() == "" || _currTimeSection == null)
            {
                strErr = "时段名称不能为空！";
                WriteMsg(strErr, false);
                return false;
            }
            if (htTextBoxPriceName.Text.Trim() == "" || _currPrice == null)
            {
                strErr = "价格名称不能为空！";
                WriteMsg(strErr, false);
                return false;
            }
            // RowUDTime, CreateDay and ModifyDay each read the clock on their own, so they can
            // differ slightly.
            _model.RowUDTime = DateTime.Now;
            _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
            // _modelType is read here, outside the try, so it must be set before the user presses
            // Save.
            _model.PricePlan = _modelType.SysID;
            _model.PricePlanName = _modelType.PricePlanName;
            // Each choice is stored both as its id and as its name, so the entry carries the name
            // as it was when saved.
            _model.TimeSection = _currTimeSection.SysID;
            _model.TimeSectionName = _currTimeSection.TimeSectionName;
            _model.Price = _currPrice.SysID;
            _model.PriceName = _currPrice.PriceName;
            // Convert.ToInt32(decimal) rounds half to even, so 84.5 becomes 84 and 85.5 becomes
            // 86.
            _model.Discount = Convert.ToInt32(htNumericUpDownDiscount.Value);

            _model.ShowColor = Color.Black.ToArgb();
            // Places the new entry after the existing ones. With 3 entries in the plan, it gets 4.
            _model.ShowIndex = _listModel.Count + 1;
            // Guid.Parse throws FormatException on a malformed part id. This is outside the try,
            // so the error leaves SaveData instead of being shown with WriteMsg.
            _model.Part = Guid.Parse(MIROVIA.Global.HTGlobalInfo.gsPartSysID);
            // The same operator name fills both the creator and the modifier, because a new entry
            // has had no later edits.
            _model.CreateBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            _model.CreateDay = DateTime.Now;
            _model.ModifyBy = MIROVIA.Global.HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;

            // On failure the dialog stays open with its inputs and the same SysID, so a retry adds
            // the same id again.
            try
            {
                _BLLModel.Add(_model);
            }
            catch (Exception ex)
            {
                // The exception's own message is shown, so the user sees the business layer's
                // reason instead of a fixed text.
                strErr = ex.Message;
                WriteMsg(strErr, false);
                return false;
            }
            return true;
        }

        #region 窗体类实现
        /// <summary>
        /// 初始化界面数据
        /// </summary>
        private void InitWin()
        {
            htTextBoxTimeSectionName.Text = "";
            htTextBoxPriceName.Text = "";
            // Matches the designer's starting value of 100, so every load starts from the same
            // discount.
            htNumericUpDownDiscount.Value = 100;
            
            // Loaded only here; reopening a picker reuses these results instead of querying again.
            _listPrice = _BLLPrice.GetModelAll();
            _listTimeSection = _BLLTimeSection.GetModelAll();

            base.SetFrmImageTitle("添加价格方案明细", null);
            _model = new GLPricePlanDetailInfo();
            _model.SysID = Guid.NewGuid();
            // The form is shown first because a control that is not yet visible cannot take focus,
            // and the Focus call on the next line needs it.
            this.Show();
            htTextBoxTimeSectionName.Focus();
        }

        #endregion

        #region 界面事件处理
        private void htButtonNormalBrowTimeSection_Click(object sender, EventArgs e)
        {
            BrowTimeSection();
        }

        private void htButtonNormalBrowPrice_Click(object sender, EventArgs e)
        {
            BrowPrice();
        }

        #endregion

        #region 窗体事件处理
        /// <summary>
        /// Runs once, when the form is first loaded, so all state reset happens before the user
        /// sees the form.
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }


        #endregion 窗体事件处理


        /// <summary>
        /// When SaveData fails, the form stays open with its inputs, so the user can correct them
        /// and press Save again.
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                // OK tells the caller an entry was stored and the plan's list can be reloaded.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The designer code wires no events, so every handler this form uses is attached here, in
        /// the constructor.
        /// </summary>
        public HTFrmGLPricePlanDetail01()
            : base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
             InitializeComponent();

            // Handlers are attached after InitializeComponent because the controls must exist
            // first.
            this.Load += new System.EventHandler(HTFrm_Load);
             this.htButtonNormalSave.Click += new System.EventHandler(this.htButtonNormalSave_Click);

            this.htButtonNormalBrowPrice.Click += new System.EventHandler(this.htButtonNormalBrowPrice_Click);
            this.htButtonNormalBrowTimeSection.Click += new System.EventHandler(this.htButtonNormalBrowTimeSection_Click);
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on an explicit Dispose, not from the
            // finalizer, and the base form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.htButtonNormalBrowTimeSection = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxTimeSectionName = new MIROVIA.Controls.HTTextBox();
            this.htLabel2 = new MIROVIA.Controls.HTLabel();
            this.htNumericUpDownDiscount = new MIROVIA.Controls.HTNumericUpDown();
            this.htLabel10 = new MIROVIA.Controls.HTLabel();
            this.htButtonNormalBrowPrice = new MIROVIA.Controls.HTButtonNormal();
            this.htTextBoxPriceName = new MIROVIA.Controls.HTTextBox();
            this.htLabel13 = new MIROVIA.Controls.HTLabel();
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).BeginInit();
            this.SuspendLayout();
            // 
            // htButtonNormalBrowTimeSection
            // 
            this.htButtonNormalBrowTimeSection.BackColor = Color.Transparent;
            this.htButtonNormalBrowTimeSection.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowTimeSection.HTAlphaMouse = 140;
            this.htButtonNormalBrowTimeSection.HTAlphaNormal = 180;
            this.htButtonNormalBrowTimeSection.HTAlphaSelect = 48;
            this.htButtonNormalBrowTimeSection.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowTimeSection.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowTimeSection.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowTimeSection.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowTimeSection.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowTimeSection.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowTimeSection.HTImage = null;
            this.htButtonNormalBrowTimeSection.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowTimeSection.HTShowFrame = true;
            this.htButtonNormalBrowTimeSection.HTShowImage = true;
            this.htButtonNormalBrowTimeSection.HTShowSelect = false;
            this.htButtonNormalBrowTimeSection.HTShowText = true;
            this.htButtonNormalBrowTimeSection.HTSysID = "";
            this.htButtonNormalBrowTimeSection.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowTimeSection.HTTextDiffImage = 5;
            this.htButtonNormalBrowTimeSection.Location = new System.Drawing.Point(526, 106);
            this.htButtonNormalBrowTimeSection.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowTimeSection.Name = "htButtonNormalBrowTimeSection";
            this.htButtonNormalBrowTimeSection.Size = new System.Drawing.Size(85, 30);
            this.htButtonNormalBrowTimeSection.TabIndex = 187;
            this.htButtonNormalBrowTimeSection.Text = "选择时段";
            // 
            // htTextBoxTimeSectionName
            // 
            this.htTextBoxTimeSectionName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxTimeSectionName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxTimeSectionName.Location = new System.Drawing.Point(186, 106);
            this.htTextBoxTimeSectionName.Name = "htTextBoxTimeSectionName";
            this.htTextBoxTimeSectionName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxTimeSectionName.TabIndex = 168;
            // 
            // htLabel2
            // 
            this.htLabel2.AutoSize = true;
            this.htLabel2.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel2.Location = new System.Drawing.Point(84, 111);
            this.htLabel2.Name = "htLabel2";
            this.htLabel2.Size = new System.Drawing.Size(89, 20);
            this.htLabel2.TabIndex = 182;
            this.htLabel2.Text = "时段名称";
            // 
            // htNumericUpDownDiscount
            // 
            this.htNumericUpDownDiscount.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htNumericUpDownDiscount.ForeColor = System.Drawing.Color.Blue;
            this.htNumericUpDownDiscount.Location = new System.Drawing.Point(266, 240);
            this.htNumericUpDownDiscount.Name = "htNumericUpDownDiscount";
            this.htNumericUpDownDiscount.Size = new System.Drawing.Size(152, 35);
            this.htNumericUpDownDiscount.TabIndex = 234;
            this.htNumericUpDownDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.htNumericUpDownDiscount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // htLabel10
            // 
            this.htLabel10.AutoSize = true;
            this.htLabel10.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htLabel10.ForeColor = System.Drawing.Color.Blue;
            this.htLabel10.Location = new System.Drawing.Point(200, 245);
            this.htLabel10.Name = "htLabel10";
            this.htLabel10.Size = new System.Drawing.Size(60, 24);
            this.htLabel10.TabIndex = 235;
            this.htLabel10.Text = "折扣";
            // 
            // htButtonNormalBrowPrice
            // 
            this.htButtonNormalBrowPrice.BackColor = Color.Transparent;
            this.htButtonNormalBrowPrice.ForeColor = System.Drawing.Color.White;
            this.htButtonNormalBrowPrice.HTAlphaMouse = 140;
            this.htButtonNormalBrowPrice.HTAlphaNormal = 180;
            this.htButtonNormalBrowPrice.HTAlphaSelect = 48;
            this.htButtonNormalBrowPrice.HTAlphaSelectMouse = 80;
            this.htButtonNormalBrowPrice.HTColorFrame = System.Drawing.SystemColors.Highlight;
            this.htButtonNormalBrowPrice.HTColorMouse = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPrice.HTColorNormal = System.Drawing.Color.ForestGreen;
            this.htButtonNormalBrowPrice.HTColorSelect = System.Drawing.Color.White;
            this.htButtonNormalBrowPrice.HTColorSelectMouse = System.Drawing.Color.White;
            this.htButtonNormalBrowPrice.HTImage = null;
            this.htButtonNormalBrowPrice.HTRegionPad = new System.Windows.Forms.Padding(3);
            this.htButtonNormalBrowPrice.HTShowFrame = true;
            this.htButtonNormalBrowPrice.HTShowImage = true;
            this.htButtonNormalBrowPrice.HTShowSelect = false;
            this.htButtonNormalBrowPrice.HTShowText = true;
            this.htButtonNormalBrowPrice.HTSysID = "";
            this.htButtonNormalBrowPrice.HTTextAlign = MIROVIA.Controls.HTButtonGlass.EnumTextAlign.MiddleCenter;
            this.htButtonNormalBrowPrice.HTTextDiffImage = 5;
            this.htButtonNormalBrowPrice.Location = new System.Drawing.Point(526, 173);
            this.htButtonNormalBrowPrice.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.htButtonNormalBrowPrice.Name = "htButtonNormalBrowPrice";
            this.htButtonNormalBrowPrice.Size = new System.Drawing.Size(85, 30);
            this.htButtonNormalBrowPrice.TabIndex = 215;
            this.htButtonNormalBrowPrice.Text = "选择价格";
            // 
            // htTextBoxPriceName
            // 
            this.htTextBoxPriceName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.htTextBoxPriceName.Font = new System.Drawing.Font("宋体", 15F);
            this.htTextBoxPriceName.Location = new System.Drawing.Point(186, 173);
            this.htTextBoxPriceName.Name = "htTextBoxPriceName";
            this.htTextBoxPriceName.Size = new System.Drawing.Size(327, 30);
            this.htTextBoxPriceName.TabIndex = 200;
            // 
            // htLabel13
            // 
            this.htLabel13.AutoSize = true;
            this.htLabel13.Font = new System.Drawing.Font("宋体", 15F);
            this.htLabel13.Location = new System.Drawing.Point(84, 178);
            this.htLabel13.Name = "htLabel13";
            this.htLabel13.Size = new System.Drawing.Size(89, 20);
            this.htLabel13.TabIndex = 208;
            this.htLabel13.Text = "价格名称";
            // 
            // HTFrmGLPricePlanDetail01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(679, 395);
            this.Controls.Add(this.htNumericUpDownDiscount);
            this.Controls.Add(this.htButtonNormalBrowTimeSection);
            this.Controls.Add(this.htLabel10);
            this.Controls.Add(this.htButtonNormalBrowPrice);
            this.Controls.Add(this.htTextBoxTimeSectionName);
            this.Controls.Add(this.htTextBoxPriceName);
            this.Controls.Add(this.htLabel13);
            this.Controls.Add(this.htLabel2);
            this.Name = "HTFrmGLPricePlanDetail01";
            this.Controls.SetChildIndex(this.htLabel2, 0);
            this.Controls.SetChildIndex(this.htLabel13, 0);
            this.Controls.SetChildIndex(this.htTextBoxPriceName, 0);
            this.Controls.SetChildIndex(this.htTextBoxTimeSectionName, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowPrice, 0);
            this.Controls.SetChildIndex(this.htLabel10, 0);
            this.Controls.SetChildIndex(this.htButtonNormalBrowTimeSection, 0);
            this.Controls.SetChildIndex(this.htNumericUpDownDiscount, 0);
            ((System.ComponentModel.ISupportInitialize)(this.htNumericUpDownDiscount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
