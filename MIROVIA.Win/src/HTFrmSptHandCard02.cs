/*
 * Runs a batch hand-card issuing screen. The operator picks a card type and sets two numbering
 * rules, one for display numbers and one for locker numbers, each with a prefix, suffix, digit
 * length, current count and digits to skip, then presses Start. Start locks the rules, unlocks the
 * card-number box and shows the first display and locker numbers. Each Enter in that box builds a
 * card record from those numbers, saves it through the BLLSptHandCard instance, puts it at the top
 * of the session list and grid, and then moves both counts past filtered values. Stop unlocks the
 * rules again; the counts stay in their numeric controls between runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIROVIA.BLL;
using MIROVIA.Controls;
using MIROVIA.Global;
using MIROVIA.Model;
using MIROVIA.Service;
using MIROVIA.Fun;

namespace MIROVIA.Win
{
    public partial class HTFrmSptHandCard02 : HTBaseWinShow01
    {
        // 卡类型
        public List<SptHandCardTypeInfo> _listCardType;
        // 模型
        // model
        private SptHandCardTypeInfo _modelCardType = null;

        // 数据列表(model列表)
        // list model
        public List<SptHandCardInfo> _listModel = new List<SptHandCardInfo>();
        // 业务逻辑
        // bll
        private BLLSptHandCard _BLLModel = BLLSptHandCard.GetInstance();

        /// <summary>
        /// Wires the Load event and the four user actions; the whole issuing flow is driven from
        /// these handlers.
        /// </summary>
        public HTFrmSptHandCard02()
        {
            InitializeComponent();

            //------
            Load += HTFrm_Load;

            //------
            htButtonNormalBrowCardType.Click += htButtonNormalBrowCardType_Click;
            // Enter in the card-number box is the only path that saves a card, and the box is
            // enabled only between Start and Stop.
            htTextBoxCardNo.KeyDown += htTextBoxCardNo_KeyDown;
            htButtonNormalStart.Click += htButtonNormalStart_Click;
            htButtonNormalStop.Click += htButtonNormalStop_Click;
        }

        // 界面初始化
        // initialize win
        private void InitWin()
        {
            htTextBoxCardType.Text = "";

            htTextBoxCardShowNo.Text = "";
            htTextBoxLocker.Text = "";
            htTextBoxCardNo.Text = "";

            // 卡显示编号规则
            htTextBoxCardShowNoSufFix.Text = "";
            htTextBoxCardShowNoPreFix.Text = "";
            // Display-number defaults are 5 digits, counting from 1, with no prefix, suffix or
            // filter, so the first number comes out as 00001.
            htNumericUpDownCardShowNoLen.Value = 5;
            // The count passes through 0 before landing on 1, so the control registers a value
            // change even when it already held 1.
            htNumericUpDownCardShowNoIndex.Value = 0;
            htNumericUpDownCardShowNoIndex.Value = 1;
            htTextBoxCardShowNoFilter.Text = "";

            // 物柜编号规则
            htTextBoxLockerPreFix.Text = "";
            htTextBoxLockerSufFix.Text = "";
            // Locker defaults mirror the display ones; setting the locker length to 0 later turns
            // locker numbering off (see SetNextLocker).
            htNumericUpDownLockerLen.Value = 5;
            htNumericUpDownLockerIndex.Value = 0;
            htNumericUpDownLockerIndex.Value = 1;
            htTextBoxLockerFilter.Text = "";

            //
            // win text
            SetFrmImageTitle("批量添加手牌", null);
            // save button
            HideSaveButton();

            //
            EnableControl(true);

            Show();
            htTextBoxCardNo.Focus();
        }

        // 填充数据
        // fill data
        private void FillData()
        {
            // 填充列表数据
            // fill list data
            htDataGridView1.BeginInit();

            //
            // 先绑定空列表清理原有数据绑定
            // --------------
            List<SptHandCardInfo> listModel = new List<SptHandCardInfo>();
            // 设置表格数据绑定
            // fill dataGridView
            htDataGridView1.DataSource = new Controls.BindingCollection<SptHandCardInfo>(listModel);

            //
            // 再绑定当前数据列表
            // --------------
            htDataGridView1.DataSource = new Controls.BindingCollection<SptHandCardInfo>(_listModel);
            //-----------------------------------
            this.htDataGridView1.AutoGenerateColumns = false;
            // Rows can't be added or deleted in the grid; cards enter only through AddHandCard.
            this.htDataGridView1.AllowUserToAddRows = false;
            this.htDataGridView1.AllowUserToDeleteRows = false;
            this.htDataGridView1.AllowUserToOrderColumns = true;
            this.htDataGridView1.AllowUserToResizeColumns = true;
            this.htDataGridView1.AllowUserToResizeRows = false;
            // cell padding
            this.htDataGridView1.DefaultCellStyle.Padding = new Padding(5, 2, 5, 2);
            // wrap text
            this.htDataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // auto size columns mode
            this.htDataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //--
            this.htDataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            //--
            this.htDataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            //--
            this.htDataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            //--
            this.htDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.htDataGridView1.MultiSelect = false;

            //--
            this.htDataGridView1.ColumnHeadersHeight = 28;

            //
            if (this.htDataGridView1.Columns["SysID"].Visible)
            {
                // set column hide
                foreach (DataGridViewColumn dataGridViewColumn in this.htDataGridView1.Columns)
                {
                    dataGridViewColumn.Visible = false;
                }
            }

            //
            // hand card type name
            DataGridViewColumn colCardTypeName = this.htDataGridView1.Columns["CardTypeName"];
            // Columns are looked up by the bound model property name, so these strings must match
            // the SptHandCardInfo property names.
            colCardTypeName.HeaderText = "手牌类型";
            colCardTypeName.Width = 100;
            colCardTypeName.ReadOnly = true;
            colCardTypeName.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCardTypeName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // hand card no
            DataGridViewColumn colCardNo = this.htDataGridView1.Columns["CardNo"];
            colCardNo.HeaderText = "手牌编号";
            colCardNo.Width = 80;
            colCardNo.ReadOnly = true;
            colCardNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCardNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // hand card show no
            DataGridViewColumn colCardShowNo = this.htDataGridView1.Columns["CardShowNo"];
            colCardShowNo.HeaderText = "显示编号";
            colCardShowNo.Width = 80;
            colCardShowNo.ReadOnly = true;
            colCardShowNo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCardShowNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // locker
            DataGridViewColumn colLocker = this.htDataGridView1.Columns["Locker"];
            colLocker.HeaderText = "物柜编号";
            colLocker.Width = 80;
            colLocker.ReadOnly = true;
            colLocker.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colLocker.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // by
            DataGridViewColumn colCreateBy = this.htDataGridView1.Columns["CreateBy"];
            colCreateBy.HeaderText = "创建人";
            colCreateBy.Width = 140;
            colCreateBy.ReadOnly = true;
            colCreateBy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colCreateBy.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // when
            DataGridViewColumn colCreateDay = this.htDataGridView1.Columns["CreateDay"];
            colCreateDay.HeaderText = "创建时间";
            colCreateDay.Width = 150;
            colCreateDay.ReadOnly = true;
            // Creation time is shown down to the second.
            colCreateDay.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
            colCreateDay.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCreateDay.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //
            // 排列列的显示顺序
            List<string> listColumn = new List<string>() 
                { 
                "CardTypeName",
                "CardNo",
                "CardShowNo",
                "Locker",
                "CreateBy",
                "CreateDay"
                };
            // i++ hands positions 0 through 5 to the helper in list order, so CardTypeName goes
            // first and CreateDay last.
            int i = 0;
            foreach (string strColumnName in listColumn)
            {
                PelraRiaCommon.ChangeColumnDisplayIndex(this.htDataGridView1, strColumnName, i++);
            }

            //
            htDataGridView1.EndInit();
        }

        //
        // 控件可操作设置
        // control enable set
        // 卡类型 卡显示编号
        private void EnableControl(bool bValue)
        {
            // One flag splits the form into two modes. True enables the type browser, both
            // numbering rules and Start; false enables only Stop and the card-number box, so
            // counts can't be edited while cards are being issued.
            this.htButtonNormalBrowCardType.Enabled = bValue;

            this.htTextBoxCardShowNoPreFix.Enabled = bValue;
            this.htTextBoxCardShowNoSufFix.Enabled = bValue;
            this.htTextBoxCardShowNoFilter.Enabled = bValue;
            this.htNumericUpDownCardShowNoLen.Enabled = bValue;
            this.htNumericUpDownCardShowNoIndex.Enabled = bValue;

            this.htTextBoxLockerPreFix.Enabled = bValue;
            this.htTextBoxLockerSufFix.Enabled = bValue;
            this.htNumericUpDownLockerLen.Enabled = bValue;
            this.htTextBoxLockerFilter.Enabled = bValue;
            this.htNumericUpDownLockerIndex.Enabled = bValue;

            this.htButtonNormalStart.Enabled = bValue;
            // Stop and the card-number box always take the opposite state of every other control
            // set here.
            this.htButtonNormalStop.Enabled = !bValue;
            //--
            this.htTextBoxCardNo.Enabled = !bValue;
        }

        // 
        // 下一个编号 计算
        // next
        private void SetNextCardShowNo(bool bAdd = true)
        {
            // Start passes false so the current count itself is tried first. After a save, the
            // default true steps past the number just used.
            if (bAdd)
            {
                this.htNumericUpDownCardShowNoIndex.Value++;
            }

            // 过滤
            while (this.IsFilter(this.htTextBoxCardShowNoFilter.Text, Convert.ToInt32(this.htNumericUpDownCardShowNoIndex.Value)))
            {
                // Skips every count whose decimal text contains any filter token. For example,
                // with filter "4" a step from 13 gives 14, which is skipped, so the result is 15;
                // with prefix "A", suffix "B" and length 5 the box then shows A00015B.
                this.htNumericUpDownCardShowNoIndex.Value++;
            }

            // next no
            this.htTextBoxCardShowNo.Text = GetString(
                this.htTextBoxCardShowNoPreFix.Text,
                this.htTextBoxCardShowNoSufFix.Text,
                Convert.ToInt32(this.htNumericUpDownCardShowNoLen.Value),
                Convert.ToInt32(this.htNumericUpDownCardShowNoIndex.Value)
                );
        }

        /// <summary>
        /// Steps like SetNextCardShowNo, except that a locker length of 0 turns locker numbering
        /// off: the box is cleared and the count is left untouched.
        /// </summary>
        private void SetNextLocker(bool bAdd = true)
        {
            //
            if (this.htNumericUpDownLockerLen.Value == 0)
            {
                this.htTextBoxLocker.Text = "";

                return;
            }

            if (bAdd)
            {
                // The two counts advance separately, so filters can make them drift apart. For
                // example, with both counts at 3 and only a display filter of "4", the next card
                // gets display 5 and locker 4.
                this.htNumericUpDownLockerIndex.Value++;
            }

            // 过滤
            while (this.IsFilter(this.htTextBoxLockerFilter.Text, Convert.ToInt32(this.htNumericUpDownLockerIndex.Value)))
            {
                this.htNumericUpDownLockerIndex.Value++;
            }

            // next no
            this.htTextBoxLocker.Text = GetString(
                this.htTextBoxLockerPreFix.Text,
                this.htTextBoxLockerSufFix.Text,
                Convert.ToInt32(this.htNumericUpDownLockerLen.Value),
                Convert.ToInt32(this.htNumericUpDownLockerIndex.Value)
                );
        }

        // start
        private void Start()
        {
            string strMessage = "";
            //
            this.WriteMsg("", false);
            //
            if (this.htNumericUpDownCardShowNoLen.Value == 0)
            {
                // A display-number length of 0 is refused, because each card needs a display
                // number; a locker length of 0 is still allowed.
                strMessage = "卡显示编号长度不可为空！";
                this.WriteMsg(strMessage, true);
                return;
            }

            //
            this.EnableControl(false);

            // Both calls pass false, so the current counts, moved past any filtered values, become
            // the first numbers offered.
            this.SetNextCardShowNo(false);
            this.SetNextLocker(false);
        }

        // stop
        private void Stop()
        {
            // Only re-enables the rules. The counts and the last shown numbers stay, so the next
            // Start resumes from them unless they are edited.
            this.EnableControl(true);
        }

        // 浏览卡类型
        // brow card type
        private void BrowCardType()
        {
            // The dialog receives the list held in _listCardType as its choices.
            HTFrmBrowHandCardType frm = new HTFrmBrowHandCardType();
            frm._listModel = this._listCardType;
            //
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen type is kept only when the dialog returns OK, so cancelling leaves
                // the earlier choice in place.
                _modelCardType = frm._model;

                // 界面显示
                this.htTextBoxCardType.Text = _modelCardType.CardTypeName;
            }
        }

        // 过滤
        private bool IsFilter(string strFilter, int nIndex)
        {
            // Tokens are comma-separated and blank tokens are ignored, so an empty filter text
            // matches no count.
            string[] strFilterList = strFilter.Split(',');
            if (strFilterList.Length == 0)
            {
                return false;
            }

            // any contain
            if (strFilterList.Any(a => a.Trim() != "" && nIndex.ToString().Contains(a.Trim())))
            {
                // 存在需过滤数字的情况
                return true;
            }

            // Matching is by substring of the count's digits, not by equality: token "13" also
            // catches 113 and 1300.
            return false;
        }

        // 生成编号
        private string GetString(string strPreFix, string strSufFix, int nLen, int nIndex)
        {
            // The first nLen zeros of the 20-character template form a custom format that
            // left-pads the count; for example, prefix "L", length 3 and count 7 give L007. A
            // count with more digits than nLen is printed in full, not cut. The numeric controls
            // cap nLen at 20, the template's length.
            return "" + strPreFix + nIndex.ToString("00000000000000000000".Substring(0, nLen)) + strSufFix;
        }

        // add handcard
        private void AddHandCard()
        {
            string strMessage = "";
            //
            this.WriteMsg("", false);

            // check
            if (_modelCardType == null)
            {
                // All three checks must pass before anything is built or saved; once chosen, the
                // card type stays set across Start/Stop runs.
                strMessage = "手牌类型名称不能为空！";
                this.WriteMsg(strMessage, false);
                return;
            }
            if (htTextBoxCardShowNo.Text == "")
            {
                strMessage = "手牌显示编号不能为空！";
                this.WriteMsg(strMessage, false);
                return;
            }
            if (htTextBoxCardNo.Text == "")
            {
                // The card number is whatever was typed or scanned into the box before Enter.
                strMessage = "手牌编号不能为空！";
                this.WriteMsg(strMessage, false);
                return;
            }

            //
            SptHandCardInfo model = new SptHandCardInfo();
            //--
            model.SysID = Guid.NewGuid();
            // Each record gets a fresh Guid and is stamped as a normal row with issued card
            // status. The creator and modifier come from the operator name in HTGlobalInfo, and
            // the part Guid is parsed from its string there.
            model.RowUDTime = DateTime.Now;
            model.RowStatus = (int)HTRowStatus.Normal;
            //--
            model.CardType = _modelCardType.SysID;
            model.CardTypeName = _modelCardType.CardTypeName;
            model.CardNo = htTextBoxCardNo.Text;
            model.CardShowNo = htTextBoxCardShowNo.Text;
            // Locker is an empty string when locker numbering is off.
            model.Locker = htTextBoxLocker.Text;
            model.CardStatus = (int)HTHandCardStatus.发卡;
            model.CardStatusChgDay = DateTime.Now;
            //--
            model.Part = Guid.Parse(HTGlobalInfo.gsPartSysID);
            //--
            model.ModifyBy = HTGlobalInfo.gsOprtNoName;
            model.ModifyDay = DateTime.Now;
            model.CreateBy = HTGlobalInfo.gsOprtNoName;
            model.CreateDay = DateTime.Now;

            // exception
            try
            {
                // If FaKa throws, its message is shown and the method returns before the list,
                // grid, box and counts change, so the same numbers and typed card number remain
                // for a retry.
                _BLLModel.FaKa(model);
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
                this.WriteMsg(strMessage, false);
                return;
            }

            // 添加到数据列表的首行
            _listModel.Insert(0, model);

            // 设置表格数据绑定
            // fill dataGridView
            FillData();

            //
            htTextBoxCardNo.Text = "";
            // The new card was inserted at index 0 and the grid rebound, so the newest card heads
            // the grid; clearing and refocusing the box readies it for the next scan.
            htTextBoxCardNo.Focus();

            //
            SetNextCardShowNo();
            // Counts advance only after a successful save, each one past its own filter.
            SetNextLocker();

            return;
        }

        #region

        //
        // win load
        private void HTFrm_Load(object sender, EventArgs e)
        {
            // Form setup runs on Load, after InitializeComponent has built the controls.
            InitWin();
        }


        // stop
        private void htButtonNormalStop_Click(object sender, EventArgs e)
        {
            this.Stop();
        }

        // start
        private void htButtonNormalStart_Click(object sender, EventArgs e)
        {
            this.Start();
        }

        // 卡类型
        private void htButtonNormalBrowCardType_Click(object sender, EventArgs e)
        {
            // brow
            this.BrowCardType();
        }

        // card no keydown
        private void htTextBoxCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers a save; other keys just edit the card number.
            if (e.KeyCode == Keys.Enter)
            {
                // add handcard
                this.AddHandCard();
            }
        }
        #endregion
    }
}
