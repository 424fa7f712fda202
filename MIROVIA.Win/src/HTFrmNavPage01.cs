/*
 * Lets an operator add a new navigation page or edit an existing one, depending on _WinStatus. The
 * caller sets _WinStatus, _model and _listModel before the form loads. On Load, InitWin resets
 * every input to its default. In Add mode it then creates a fresh NavPageInfo with a new SysID; in
 * Update mode it copies the fields of _model, and its image from BLLNavPage, into the controls.
 * Double-clicking the picture box loads a PNG the user picks. The save button runs SaveData, which
 * validates the input, writes it back into _model, stores the record and image through BLLNavPage,
 * and closes the form with DialogResult.OK only when all of that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.BLL;
using MIROVIA.Fun;
namespace MIROVIA.Win
{
    /// <summary>
    /// 文件名：HTFrmNavPage01.cs
    /// 文件功能描述：导航页_添加修改
    /// </summary>
    public partial class HTFrmNavPage01 : HTBaseWinShow01
    {
        #region 属性
        /// <summary>
        /// 窗体显示状态
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        /// <summary>
        /// 导航页列表，用于计算显示顺序，该属性必须赋值
        /// </summary>
        public List<NavPageInfo> _listModel = null;
        /// <summary>
        /// 当前实体对象，该属性必须赋值
        /// </summary>
        public NavPageInfo _model = null;
        /// <summary>
        /// 业务逻辑对象
        /// </summary>
        private BLLNavPage _BLLModel = BLLNavPage.GetInstance();
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavPage01()
        {
            // Handlers are attached after InitializeComponent because htPictureBoxImage, whose
            // DoubleClick is hooked here, is only created there.
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            base.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htPictureBoxImage.DoubleClick += new EventHandler(htPictureBoxImage_DoubleClick);
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            // Defaults are set before the mode check, so in Update mode with a null _model the
            // form shows these values: blank name and remark, active, no image, and 100 by 100
            // buttons.
            this.htTextBoxPageName.Text = "";
            this.htCheckBoxIsActive.Checked = true;
            this.htPictureBoxImage.Image = null;
            this.htNumericUpDownButtonWidth.Value = 100;
            this.htNumericUpDownButtonHeight.Value = 100;
            this.htTextBoxRemark.Text = "";
            if (_WinStatus == WinStatus.Add)
            {
                SetFrmImageTitle("添加导航页", null);
                // The new entity gets its Guid now, so the SysID that SaveData later uses for the
                // image already exists before the record is added.
                _model = new NavPageInfo();
                _model.SysID = Guid.NewGuid();
                // Show comes before Focus because a control on a form that is not yet visible
                // cannot take focus.
                this.Show();
                this.htTextBoxPageName.Focus();
            }
            else if (_WinStatus == WinStatus.Update)
            {
                SetFrmImageTitle("修改导航页", null);
                if (_model != null)
                {
                    this.htTextBoxPageName.Text = _model.PageName;
                    this.htCheckBoxIsActive.Checked = _model.IsActive;
                    this.htPictureBoxImage.Image = _BLLModel.GetShowImage(_model.SysID);
                    // Assigning Value throws if ButtonWidth or ButtonHeight lies outside the
                    // control's Minimum to Maximum range; the designer sets Maximum to 1000.
                    this.htNumericUpDownButtonWidth.Value=_model.ButtonWidth;
                    this.htNumericUpDownButtonHeight.Value=_model.ButtonHeight;
                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxPageName.Focus();
            }
        }
        /// <summary>
        /// 浏览图片
        /// </summary>
        private void BrowImage()
        {
            // Clears any earlier message before a new file is picked.
            WriteMsg("");
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "图片文件(*.PNG)|*.PNG";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A file that cannot be read as an image raises here; its message is shown and
                    // the previous picture stays in place.
                    this.htPictureBoxImage.Image = Image.FromFile(openFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    WriteMsg(ex.Message, true);
                }
            }
            openFileDialog.Dispose();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        public bool SaveData()
        {
            string err = "";
            WriteMsg("");
            // Only the trimmed name is checked for emptiness; the name stored below keeps any
            // leading or trailing spaces.
            if (this.htTextBoxPageName.Text.Trim() == "")
            {
                err = "导航页名称不能为空！";
                WriteMsg(err);
                return false;
            }
            // The modifier and modify times are written in both modes, while the creation fields
            // below are set only when adding.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime= DateTime.Now;
            _model.PageName = this.htTextBoxPageName.Text;
            _model.IsActive = this.htCheckBoxIsActive.Checked;
            _model.ButtonWidth =Convert.ToInt32(this.htNumericUpDownButtonWidth.Value);
            _model.ButtonHeight = Convert.ToInt32(this.htNumericUpDownButtonHeight.Value);
            _model.Remark = this.htTextBoxRemark.Text;
            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.Normal);
                // The new page goes after the existing ones: with three pages in _listModel it
                // gets ShowIndex 4. In Add mode _listModel must not be null, or this line throws.
                _model.ShowIndex = _listModel.Count+1;
                _model.CreateBy= HTGlobalInfo.gsOprtNoName;
                _model.CreateDay=DateTime.Now;
            }
            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Update)
                {
                    _BLLModel.Update(_model);
                }
                // The image is saved under the same SysID in both modes, after the record itself
                // has been added or updated.
                _BLLModel.SaveShowImage(_model.SysID,this.htPictureBoxImage.Image);
            }
            catch (Exception ex)
            {
                // Any exception from the business layer is reported as a message, and the method
                // returns false.
                err = ex.Message;
                WriteMsg(err);
                return false;
            }
            return true;
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        /// <summary>
        /// 确定按钮事件
        /// </summary>
        void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            // On false the form stays open with its message so the user can correct the input;
            // only a successful save sets DialogResult.OK for the caller.
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 图片双击事件
        /// </summary>
        void htPictureBoxImage_DoubleClick(object sender, EventArgs e)
        {
            BrowImage();
        }
        #endregion
    }
}
