/*
 * Lets the user enter or edit one navigation record (name, active flag, remark and a PNG image)
 * and saves it through BLLNavNavigate. The caller sets _WinStatus before the form loads, and also
 * sets _model for editing or _listModel for adding. On Load, InitWin resets the controls and then
 * either fills them from _model or creates a fresh model with a new SysID, before showing the
 * form. Double-clicking the picture replaces the image, and the save button validates the input,
 * copies the controls into _model, adds or updates the record and stores the image, closing with
 * DialogResult.OK only on success.
 */
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Win;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace MIROVIA.Win
{
    /// <summary>
    /// 类名：HTFrmNavNavigate01
    /// 描述：导航录入窗体
    /// </summary>
    public partial class HTFrmNavNavigate01 : HTBaseWinShow01
    {
        #region 变量声明

        private BLLNavNavigate _BLLModel = BLLNavNavigate.GetInstance();

        /// <summary>
        /// Selects add or edit behaviour in both InitWin and SaveData.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.新建;

        /// <summary>
        /// 选择的导航
        /// </summary>
       public List<NavNavigateInfo> _listModel = null;

       /// <summary>
       /// 选择的导航
       /// </summary>
       public NavNavigateInfo _model = null;
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public HTFrmNavNavigate01()
        {
            InitializeComponent();

            // All filling happens in the Load handler, so values the caller assigns to _model,
            // _listModel and _WinStatus after construction but before showing still take effect.
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);
            this.htPictureBoxImage.DoubleClick += new EventHandler(htPictureBoxImage_DoubleClick);
        }
        #endregion 

        #region 初始化窗体
        /// <summary>
        /// 初始化Win和赋值
        /// </summary>
        private void InitWin()
        {
            //初始化赋值控件
            this.htTextBoxNavigateName.Text = "";
            // These are the defaults for a new record: active, no image and empty texts; edit mode
            // overwrites them below.
            this.htCheckBoxIsActive.Checked = true;
            this.htPictureBoxImage.Image = null;
            this.htTextBoxRemark.Text = "";

           
            //新建初始化
            if (_WinStatus == WinStatus.新建)
            {
                this.SetFrmImageTitle("添加导航", null);

                 //初始化一个新的实体
                _model = new NavNavigateInfo();
                // The key is created here, before saving, because SaveData stores the image under
                // _model.SysID right after adding the record.
                _model.SysID = Guid.NewGuid();
                 //显示窗体对象必须在最后
                 this.Show();
                 // Focus only takes effect on a visible control, so Show comes first.
                 this.htTextBoxNavigateName.Focus();
            }
            //修改初始化
            else if (_WinStatus == WinStatus.修改)
            {
                 this.SetFrmImageTitle("修改导航", null);
                // Edit mode expects the caller to have set _model; when it is null the controls
                // keep their blank defaults.
                if (_model != null)
                {
                    this.htTextBoxNavigateName.Text = _model.NavigateName;
                    this.htCheckBoxIsActive.Checked = _model.IsActive;
                    // The image is fetched separately by SysID rather than read from the model.
                    this.htPictureBoxImage.Image = _BLLModel.GetShowImage(_model.SysID);
                    this.htTextBoxRemark.Text = _model.Remark;
                    }
                
                //显示窗体对象必须在最后
                 this.Show();
                 this.htTextBoxNavigateName.Focus();
            }
        }
        #endregion

        #region 浏览照片事件
        /// <summary>
        /// 浏览照片事件
        /// </summary>
        private void BrowImage()
        {
            this.WriteMsg("", false);

            OpenFileDialog objOFD = new OpenFileDialog();
            objOFD.Filter = "图片文件(*.PNG)|*.PNG";
            objOFD.Multiselect = false;
            // Only one PNG file can be picked; cancelling leaves the current image unchanged.
            if (objOFD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // If the file cannot be read as an image, the old picture stays and the
                    // exception message is shown instead.
                    this.htPictureBoxImage.Image = System.Drawing.Image.FromFile(objOFD.FileName);
                }
                catch (Exception ex)
                {
                    this.WriteMsg(ex.Message, true);
                }
            }
            objOFD.Dispose();
        }

         
        #endregion 

        #region 保存数据
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns>bool</returns>
        public bool SaveData()
        {
            string strErrMsg = "";
            this.WriteMsg("", false);
        
            //验证数据
            if (this.htTextBoxNavigateName.Text.Trim() == "")
            {
                // Whitespace-only names are rejected, but a valid name is stored untrimmed, so "
                // Home " passes and is saved with its spaces.
                strErrMsg = "导航名称不能为空！";
                this.WriteMsg(strErrMsg, false);
                return false;

            }

            //赋值给实体
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            _model.NavigateName = this.htTextBoxNavigateName.Text;
            _model.IsActive =this.htCheckBoxIsActive.Checked;
            _model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.新建)
            {
                _model.RowStatus = Convert.ToInt32(HTRowStatus.保持);
                // New records go to the end of the order, so with 3 existing entries ShowIndex
                // becomes 4. _listModel must be non-null here. With an empty list, the record gets
                // ShowIndex 1 and becomes the default.
                _model.ShowIndex = _listModel.Count + 1;
                if(_listModel.Count == 0)
                {
                    _model.IsDefault = true;
                }
                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now; 
            }

            //调用BLL实现
            try
            {
                if (_WinStatus == WinStatus.新建)
                {
                     _BLLModel.Add(this._model);
                }
                else if (_WinStatus == WinStatus.修改)
                {
                     _BLLModel.Update(this._model);
                }

                // Runs only after Add or Update succeeds and passes the current picture, which is
                // null if none was chosen. If this call throws, the record is already written but
                // false is still returned.
                _BLLModel.SaveShowImage(_model.SysID, this.htPictureBoxImage.Image);
                    
            }
            catch (Exception ex)
            {
                // BLL failures keep the form open and show the message instead of propagating.
                strErrMsg = ex.Message;
                this.WriteMsg(strErrMsg, false);
                return false;
            }

            return true;

        }
        #endregion
        #region 事件 #
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #region 保存按钮事件 #
        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
        #region 浏览图片按钮事件 #
        /// <summary>
        /// 照片双击事件 
        /// </summary>
        private void htPictureBoxImage_DoubleClick(object sender, EventArgs e)
        {
            BrowImage();
        }
        #endregion #
        #endregion #
    }
}
