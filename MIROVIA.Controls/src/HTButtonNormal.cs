/*
 * A toolbar-style variant of HTButtonGlass that changes only default settings: frame shown,
 * selection highlighting off, text to the right of the image, an 80×27 size and a left margin of
 * 10.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MIROVIA.Controls {
    ///<summary>
    /// 普通风格按钮 工具条按钮
    ///<summary>
    public partial class HTButtonNormal:HTButtonGlass {
        ///<summary>
        /// 构造函数
        ///<summary>
        public HTButtonNormal() {
            InitializeComponent();
            Init();
        }

        #region 初始化
        ///<summary>
        /// 初始化
        ///<summary>
        private void Init() {
            this.HTColorFrame = SystemColors.Highlight;
            this.HTShowFrame = true;
            // Hover differs from normal only in alpha (140 against 180), since both colours are
            // forest green.
            this.HTAlphaNormal = 180;
            this.HTColorNormal = Color.ForestGreen;
            this.HTAlphaMouse = 140;
            this.HTColorMouse = Color.ForestGreen;
            this.HTAlphaSelect = 48;
            this.HTColorSelect = Color.White;
            this.HTAlphaSelectMouse= 80;
            this.HTColorSelectMouse = Color.White;
            this.HTShowSelect = false;
            this.HTShowImage = true;
            this.HTShowText = true;
            this.HTTextAlign = EnumTextAlign.Right;
            this.HTTextDiffImage = 5;
            this.HTRegionPad = new Padding(3);
            this.Margin = new Padding(10,3,3,3);
            this.ForeColor = Color.White;
            this.Size = new Size(80,27);
        }
        #endregion
    }
}
