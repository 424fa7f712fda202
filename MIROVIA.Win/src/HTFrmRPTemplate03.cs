/*
 * Preview window that draws one record through a print template onto a bitmap and shows it in a
 * scrollable picture box. HTTemplate and HTRecordNo must be set before the form loads, because
 * Load passes them straight to PreviewRecord.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIROVIA.Model;
using MIROVIA.Fun;
using MIROVIA.Service;

namespace MIROVIA.Win
{
    public partial class HTFrmRPTemplate03 : MIROVIA.Controls.HTBaseWinShow04
    {
        #region 定义变量
        SVRRecordPrint _SVRRecordPrint = SVRRecordPrint.GetInstance();
        #endregion

        #region 初始化过程 及 属性定义
        private string _strRecordNo = "";
        private int _nPrintWidth;
        private RPTemplateInfo _modelTemplate;

        public HTFrmRPTemplate03()
        {
            InitializeComponent();
            this.Load += new EventHandler(HTFrm_Load);
        }

        public int HTPrintWidth
        {
            get { return _nPrintWidth; }
            set { _nPrintWidth = value; }
        }

        public string HTRecordNo
        {
            get { return _strRecordNo; }
            set { _strRecordNo = value; }
        }

        public RPTemplateInfo HTTemplate
        {
            get { return _modelTemplate; }
            set { _modelTemplate = value; }
        }

        private void InitWin()
        {
            SetFrmImageTitle("模板预览", null);

            // The bitmap takes the picture box's designer size of 400 by 2970, so anything
            // PreviewRecord draws beyond that is clipped; the auto-scrolling panel lets the full
            // height be viewed.
            Bitmap bitmap = new Bitmap(htPictureBox1.Width, htPictureBox1.Height);
            Graphics g = Graphics.FromImage(bitmap);

            _SVRRecordPrint.PreviewRecord(g, _modelTemplate, _strRecordNo);

            htPictureBox1.Image = bitmap;
        }
        #endregion

        #region 事件 及 方法
        private void HTFrm_Load(object sender, EventArgs e)
        {
            InitWin();
        }
        #endregion
    }
}
