using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MIROVIA.Controls
{
	public partial class HTButtonGlass
	{
        /// <summary> 
        /// 필요한 디버깅 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        /// <summary>
        /// 状态
        /// </summary>
        public enum EnumCtrlState
        {
            /// <summary>
            /// 普通
            /// </summary>
            Normal = 0x00,
            /// <summary>
            /// 选择
            /// </summary>
            Select = 0x01,
            /// <summary>
            /// 鼠标
            /// </summary>
            Mouse = 0x02,
            /// <summary>
            /// 选择与鼠标
            /// </summary>
            SelectMouse = 0x03,
        };

        /// <summary>
        /// 功能按钮
        /// </summary>
        public enum EnumFunStatus
        {
            /// <summary>
            /// 无功能
            /// </summary>
            Normal = 0x00,
            /// <summary>
            /// 锁定
            /// </summary>
            Locked,
            /// <summary>
            /// 添加
            /// </summary>
            Add,
            /// <summary>
            /// 删除
            /// </summary>
            Del,
            /// <summary>
            /// 移除
            /// </summary>
            Remove,
            /// <summary>
            /// 新增
            /// </summary>
            New,
        };

        /// <summary>
        /// 对齐方式
        /// </summary>
        public enum EnumTextAlign
        {
            /// <summary>
            /// 文字于顶端
            /// </summary>
            Top = 0x00,
            /// <summary>
            /// 文字于底端
            /// </summary>
            Bottom,
            /// <summary>
            /// 文字在左
            /// </summary>
            Left,
            /// <summary>
            /// 文字在右
            /// </summary>
            Right,
            /// <summary>
            /// 文字居中
            /// </summary>
            Center,
            // The windows' designers name these positions in other words too; each is an alias of the member it means.
            // Centred on the button:
            MiddleCenter = Center,
            CENTER = Center,
            CenterCenter = Center,
            CenterAlign = Center,
            MidCenter = Center,
            MC = Center,
            MM = Center,
            Middle = Center,
            MiddleMiddle = Center,
            Middle_Center = Center,
            Center_Middle = Center,
            Center_Mid = Center,
            Align_Middle_Middle = Center,
            TextCenter = Center,
            TextAlignCenter = Center,
            HTCenter = Center,
            HTAlignMiddleMiddle = Center,
            taMiddleCenter = Center,
            HTCHCVCT = Center,
            WC = Center,
            中间 = Center,
            居中 = Center,
            正中 = Center,
            中中 = Center,
            全部 = Center,
            等于虚拟图标面积 = Center,
            // Text above the image (the top row):
            TextTop = Top,
            顶部 = Top,
            TopLeft = Top,
            TOP_LEFT = Top,
            TL = Top,
            TopRight = Top,
            左上 = Top,
            // Text below the image (the bottom row; 默认 is the control's default, Bottom):
            BottomCenter = Bottom,
            Center_Bottom = Bottom,
            BelowCenter = Bottom,
            TextBottom = Bottom,
            BottomRight = Bottom,
            下 = Bottom,
            中下 = Bottom,
            字符下 = Bottom,
            右下 = Bottom,
            默认 = Bottom,
            // Text left of the image (the image after the text):
            MiddleLeft = Left,
            LeftCenter = Left,
            LEFT = Left,
            TextLeft = Left,
            左 = Left,
            ImageAfterText = Left,
            // Text right of the image (the image before the text):
            MiddleRight = Right,
            CenterRight = Right,
            TileRight = Right,
            右边 = Right,
            ImageBeforeText = Right,

        }

        /// <summary>
        /// 颜色(未选择)
        /// </summary>
        private Color m_clrNormal=Color.White;
        /// <summary>
        /// Alpha（选择）
        /// </summary>
        private int m_nAlphaSelect = 48;
        /// <summary>
        /// 颜色（选择）
        /// </summary>
        private Color m_clrSelect = Color.White;
        /// <summary>
        /// Alpha（鼠标）
        /// </summary>
        private int m_nAlphaMouse = 64;
        /// <summary>
        /// 颜色（鼠标）
        /// </summary>
        private Color m_clrMouse = Color.White;
        /// <summary>
        /// Alpha（选择与鼠标）
        /// </summary>
        private int m_nAlphaSelectMouse = 80;
        /// <summary>
        /// 颜色（选择与鼠标）
        /// </summary>
        private Color m_clrSelectMouse = Color.White;
        /// <summary>
        /// 外检线粗细
        /// </summary>
        private int m_nFrameWidth = 2;
        /// <summary>
        /// 外检线颜色
        /// </summary>
        private Color m_clrFrame = SystemColors.ControlDarkDark;
        /// <summary>
        /// 内部填充
        /// </summary>
        protected Padding m_padRegion = new Padding(5);
        /// <summary>
        /// 区域
        /// </summary>
        private GraphicsPath m_pathRegion = new GraphicsPath();
        /// <summary>
        /// 是否显示选择状态框
        /// </summary>
        private bool m_bShowSelect = true;
        /// <summary>
        /// 是否显示图片
        /// </summary>
        protected bool m_bShowImage = true;
        /// <summary>
        /// 是否显示文字
        /// </summary>
        protected bool m_bShowText = true;
        /// <summary>
        /// 是否显示框
        /// </summary>
        private bool m_bShowFrame = false;
        /// <summary>
        /// 文字对齐方式
        /// </summary>
        private EnumTextAlign m_alignText=EnumTextAlign.Bottom;


        /// <summary>
        /// 状态功能按钮大小
        /// </summary>
        private Size m_szStatusImgSize=new Size(16,16);
        /// <summary>
        /// 图片区域
        /// </summary>
        protected Rectangle m_rectImg=new Rectangle(0, 0, 45, 45);
        /// <summary>
        /// 状态图形区域
        /// </summary>
        private Rectangle m_rectStatusImg = new Rectangle(0, 0, 16, 16);
        /// <summary>
        /// 文字区域
        /// </summary>
        protected Rectangle m_rectText = new Rectangle(0, 0, 45, 45);
        /// <summary>
        ///  状态
        /// </summary>
        private EnumCtrlState m_statusCtrl = EnumCtrlState.Normal;
        /// <summary>
        /// 功能按钮状态
        /// </summary>
        private EnumFunStatus m_statusFun = EnumFunStatus.Normal;
        /// <summary>
        /// 状态-锁定
        /// </summary>
        private Image m_imgStatusLock = null;
        /// <summary>
        /// 状态-添加
        /// </summary>
        private Image m_imgStatusAdd = null;
        /// <summary>
        /// 状态-删除
        /// </summary>
        private Image m_imgStatusDel = null;
        /// <summary>
        /// 状态-移除
        /// </summary>
        private Image m_imgStatusRemove = null;
        /// <summary>
        /// 状态-新增
        /// </summary>
        private Image m_imgStatusNew = null;
        /// <summary>
        /// 主图片
        /// </summary>
        protected Image m_imgMain = null;
        /// <summary>
        /// 图片与文字设置差值
        /// </summary>
        protected int m_nTextDiffImage = 2;
        /// <summary>
        /// 系统ID
        /// </summary>
        private string m_strSysID = "";

	}
}
