/*
 * Lets a member look up their own records by card. Keystrokes are collected into a code, Enter
 * looks that code up as a card, and three buttons open modal detail forms for the member found.
 * KeyDown and KeyPress share _strOrderCode and _dtInPutTime: for each key KeyDown runs first and
 * may reset the buffer after a pause, then KeyPress appends the printable character. The card
 * found by ScanCode is kept in _modelEmpCard, and every button handler needs it before it opens a
 * child form.
 */
using System;
using System.Windows.Forms;
using MIROVIA.Global;
using MIROVIA.BLL;
using MIROVIA.Model;
namespace MIROVIA.Win
{
    /// <summary>
    /// 系统会员查询界面
    /// </summary>
    public partial class HTFrmEmpQuery : HTFrmBaseHelp
    {
        #region 私有变量
        /// <summary>
        /// 会员卡信息
        /// </summary>
        private HREmpCardInfo _modelEmpCard = null;
        #endregion

        #region 私有属性
        /// <summary>
        /// 键盘组合按键编码
        /// </summary>
        private string _strOrderCode = "";

        /// <summary>
        /// 按键时间
        /// </summary>
        private DateTime _dtInPutTime = DateTime.Now;

        /// <summary>
        /// 会员卡业务实例
        /// </summary>
        private BLLHREmpCard _BLLEmpCard = BLLHREmpCard.GetInstance();
        #endregion

        /// <summary>
        /// Handlers are wired here, not in the designer file. Because the designer sets KeyPreview,
        /// KeyDown and KeyPress reach the form even when a child control has focus.
        /// </summary>
        public HTFrmEmpQuery()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
            this.htButtonGlassApp.Click += new EventHandler(HtButtonGlassApp_Click);
            this.htButtonGlassTrain.Click += new EventHandler(HtButtonGlassTrain_Click);
            this.htButtonGlassLog.Click += new EventHandler(HtButtonGlassLog_Click);
            this.KeyDown += new KeyEventHandler(HTFrmEmpQuery_KeyDown);
            this.KeyPress += new KeyPressEventHandler(HTFrmEmpQuery_KeyPress);
        }

        #region 私有方法
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitWin()
        {
            LoadBGImage();
            LoadHelpText(this.Name);
            // The member title label stays hidden until a card is recognised, and ScanCode shows
            // it again.
            htLabelEmpTitle.Visible = false;
            htLabelEmpNoName.Text = "请刷卡后查询...";
        }

        /// <summary>
        /// 扫描编码
        /// </summary>
        /// <param name="strScanCode"></param>
        private void ScanCode(string strScanCode)
        {
            WriteMsg("");
            // The lookup result replaces _modelEmpCard even when it is null. After an unknown
            // card, the three buttons do nothing until a valid card is read.
            _modelEmpCard = _BLLEmpCard.GetModelByCardInfo(strScanCode, false);
            //非本系统卡
            if (_modelEmpCard == null)
            {
                WriteMsg("非本系统卡！");
                return;
            }
            htLabelEmpTitle.Visible = true;
            htLabelEmpNoName.Text = _modelEmpCard.EmpNoName;
        }
        #endregion

        #region 事件处理
        //窗体加载
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }

        //课程报名查询
        void HtButtonGlassTrain_Click(object sender, EventArgs e)
        {
            // Without a recognised card there is no member ID to pass, so the click is ignored.
            if (_modelEmpCard == null) return;
            // The public fields are set in the object initializer, before ShowDialog raises the
            // child's Load event, which reads them for its filter and header.
            HTFrmEmpTrainSignQuery f = new HTFrmEmpTrainSignQuery() { _strEmpSysID = _modelEmpCard.Emp.ToString(), _strEmpNoName = _modelEmpCard.EmpNoName };
            f.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            f.Dispose();
        }

        //项目使用查询
        private void HtButtonGlassApp_Click(object sender, EventArgs e)
        {
            if (_modelEmpCard == null) return;
            HTFrmEmpAppQuery f = new HTFrmEmpAppQuery() { _strEmpSysID = _modelEmpCard.Emp.ToString(), _strEmpNoName = _modelEmpCard.EmpNoName };
            f.ShowDialog();
            f.Dispose();
        }

        //会员操作日志
        private void HtButtonGlassLog_Click(object sender, EventArgs e)
        {
            if (_modelEmpCard == null) return;
            HTFrmEmpLogQuery f = new HTFrmEmpLogQuery() { _strEmpSysID = _modelEmpCard.Emp.ToString(), _strEmpNoName = _modelEmpCard.EmpNoName };
            f.ShowDialog();
            f.Dispose();
        }

        //键盘事件
        private void HTFrmEmpQuery_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter ends a code and the buffer is looked up. Enter's own character is never
            // stored, because KeyPress skips control characters.
            if (e.KeyCode == Keys.Enter)
            {
                ScanCode(_strOrderCode);
                return;
            }
            // If more than two seconds have passed since the previous key, the buffer starts over.
            // For example, keys at 0.0 s and 0.3 s form one code, but a key at 3.0 s begins a new
            // one.
            if (_dtInPutTime.AddSeconds(2) < DateTime.Now)
            {
                _strOrderCode = "";
            }
            // The typed character itself is appended in HTFrmEmpQuery_KeyPress.
            _dtInPutTime = DateTime.Now;
        }

        private void HTFrmEmpQuery_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Enter's carriage return or backspace are dropped, so the
            // buffer holds only printable characters.
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            _strOrderCode += e.KeyChar.ToString();
        }
        #endregion
    }
}
