/*
 * Creates or edits one navigation module record in a dialog, with the mode set by _WinStatus. The
 * caller sets _WinStatus, supplies _model when editing and _listModel when adding, then shows the
 * form. Load runs InitWin, which clears the controls and then either makes a fresh model with a
 * new Guid or copies the given model and its stored image into them. Double-clicking the picture
 * lets the user pick a PNG. Save runs SaveData, which validates, writes the fields back into
 * _model, stores it through BLLNavMoudle and saves the picture under the same SysID; only a
 * successful save closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Fun.DAL;
using MIROVIA.Global;
using MIROVIA.Model;

namespace MIROVIA.Win
{
    public partial class HTFrmNavMoudle01 : HTBaseWinShow01
    {
        #region 1 变量 ---------------------------------------------------------

        /// <summary>
        /// Only read in Add mode, where its Count decides the new record's ShowIndex, so it must be
        /// assigned before saving a new record.
        /// </summary>
        public List<NavMoudleInfo> _listModel;
        /// <summary>
        /// Replaced by a new instance in Add mode; in Edit mode the caller must assign it before
        /// the form loads.
        /// </summary>
        public NavMoudleInfo _model;
        /// <summary>
        /// Defaults to Add, so a caller that sets nothing gets an empty create form.
        /// </summary>
        public WinStatus _WinStatus = WinStatus.Add;
        private BLLNavMoudle _BLLModel = BLLNavMoudle.GetInstance();

        #endregion
        #region 2 构造函数 -----------------------------------------------------

        /// <summary>
        /// 构造函数 
        /// </summary>
        public HTFrmNavMoudle01()
        {
            InitializeComponent();

            this.Load += new EventHandler(HTFrm_Load);

            this.htButtonNormalSave.Click += new EventHandler(htButtonNormalSave_Click);

            this.htPictureBoxImage.DoubleClick += new EventHandler(htPictureBoxImage_DoubleClick);
        }

        #endregion
        #region 3 自定义函数 ---------------------------------------------------

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void InitWin()
        {
            // 清除 控件 数据
            this.htTextBoxMoudleName.Text = "";
            
            // Defaults are reset before branching, so a reused form in Add mode starts blank and
            // marked active.
            this.htCheckBoxIsActive.Checked = true;
            this.htPictureBoxImage.Image = null;
            this.htTextBoxRemark.Text = "";

            // In Add mode the SysID is generated here, before any save, so the record and its
            // image are later stored under the same Guid.
            if (_WinStatus == WinStatus.Add)
            {
                //标题
                this.SetFrmImageTitle("添加模块", null);
                // 实例化对象 || 新数据
                _model = new NavMoudleInfo();
                // 1.先生成系统ID
                _model.SysID = System.Guid.NewGuid();

                // Show comes before Focus because a hidden control cannot take focus.
                this.Show();
                this.htTextBoxMoudleName.Focus();
            }
            else if (_WinStatus == WinStatus.Edit)
            {
                //标题
                this.SetFrmImageTitle("修改模块", null);

                // 显示到 控件
                if (_model != null)
                {
                    this.htTextBoxMoudleName.Text = _model.MoudleName;
                    
                    this.htCheckBoxIsActive.Checked = _model.IsActive;
                    // The picture is not a field of the model; it is fetched separately by SysID
                    // through the BLL.
                    this.htPictureBoxImage.Image = _BLLModel.GetShowImage(_model.SysID);
                    this.htTextBoxRemark.Text = _model.Remark;
                }
                this.Show();
                this.htTextBoxMoudleName.Focus();
            }
        }
        /// <summary>
        /// 浏览展示图片路径
        /// </summary>
        private void BrowImage()
        {
            // Clears any earlier message so a failed load shows only its own error.
            this.WriteMsg("");

            OpenFileDialog openDileg = new OpenFileDialog();
            //只读取.png文件
            openDileg.Filter = "图片文件(*.PNG)|*.PNG";
            //只能选中1个文件
            openDileg.Multiselect = false;
            // Cancelling leaves the current picture unchanged.
            if (openDileg.ShowDialog() == DialogResult.OK)
            {
                // A file that cannot be read as an image makes Image.FromFile throw; the message
                // is shown and the previous picture stays.
                try
                {
                    //将选中的文件显示在PictureBox中   
                    this.htPictureBoxImage.Image = Image.FromFile(openDileg.FileName);
                }
                catch (Exception ex)
                {
                    this.WriteMsg(ex.Message, true);
                }
            }
            openDileg.Dispose();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public bool SaveData()
        {
            string msg = "";

            this.WriteMsg("");

            // Whitespace-only names are rejected, and returning false keeps the dialog open.
            if (this.htTextBoxMoudleName.Text.Trim() == "")
            {
                msg = "模块名称不能为空！";
                this.WriteMsg(msg);
                return false;
            }

            // Modifier stamps are set in both modes; creation stamps are added below only for new
            // records.
            _model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            _model.ModifyDay = DateTime.Now;
            _model.RowUDTime = DateTime.Now;

            // The name is stored as typed; only the emptiness check above trims it.
            _model.MoudleName = this.htTextBoxMoudleName.Text;
            
            _model.IsActive = this.htCheckBoxIsActive.Checked;

            _model.Remark = this.htTextBoxRemark.Text;

            if (_WinStatus == WinStatus.Add)
            {
                _model.RowStatus = (int)HTRowStatus.Normal;
                // New records go to the end of the order: with 3 modules already listed, ShowIndex
                // becomes 4.
                _model.ShowIndex = _listModel.Count + 1;

                _model.CreateBy = HTGlobalInfo.gsOprtNoName;
                _model.CreateDay = DateTime.Now;
           }

            try
            {
                if (_WinStatus == WinStatus.Add)
                {
                    _BLLModel.Add(_model);
                }
                else if (_WinStatus == WinStatus.Edit)
                {
                    _BLLModel.Update(_model);
                }

                // Runs in both modes and after the record itself is written; if it throws, the Add
                // or Update has already happened but the method still returns false.
                _BLLModel.SaveShowImage(_model.SysID, this.htPictureBoxImage.Image);
            }
            catch (Exception ex)
            {
                // Failures are shown as a message instead of propagating, so the user can correct
                // and save again.
                msg = ex.Message;
                this.WriteMsg(msg);
                return false;
            }

            return true;
        }

        #endregion
        #region 4 事件处理函数 -------------------------------------------------

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void HTFrm_Load(object sender, EventArgs e)
        {
            this.InitWin();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void htButtonNormalSave_Click(object sender, EventArgs e)
        {
            if (this.SaveData())
            {
                // Setting DialogResult before Close lets a ShowDialog caller tell a save from a
                // cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// 浏览图片
        /// </summary>
        private void htPictureBoxImage_DoubleClick(object sender, EventArgs e)
        {
            this.BrowImage();
        }

        #endregion
    }
}
