/*
 * Builds a tabbed goods-management host on the HTBaseFrm base form, showing only the buttons whose
 * codes pass CheckOprtFun. InitWin hides all six buttons, then lays out each allowed one from left
 * to right and passes it with a new page object to AddDictValue. Finally it calls SetDictValue on
 * one allowed button, chosen by a fixed priority.
 */
namespace MIROVIA.SLMng
{
    public partial class HTFrmSLGoods : MIROVIA.Controls.HTBaseFrm
    {
        public HTFrmSLGoods()
        {
            // InitWin must run after InitializeComponent, because it reads and moves the buttons
            // that InitializeComponent creates.
            InitializeComponent();
            InitWin();
        }

        private void InitWin()
        {
            // Each code decides whether one button is shown. The codes map in order to the Param,
            // GoodsType, Goods, GoodsVoucher, PartGoods and ShopGoods buttons.
            bool canParam = MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmSLGoods01", false);
            bool canGoodsType = MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmSLGoods02", false);
            bool canGoods = MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmSLGoods03", false);
            bool canGoodsVoucher = MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmSLGoods04", false);
            bool canPartGoods = MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmSLGoods05", false);
            bool canShopGoods = MIROVIA.Global.PelraRiaData.CheckOprtFun("HTFrmSLGoods06", false);

            // Hiding every button first means one whose check fails stays hidden, whatever the
            // designer set.
            this.htButtonGlassWinParam.Visible = false;
            this.htButtonGlassWinGoodsType.Visible = false;
            this.htButtonGlassWinGoods.Visible = false;
            this.htButtonGlassWinGoodsVoucher.Visible = false;
            this.htButtonGlassWinPartGoods.Visible = false;
            this.htButtonGlassWinShopGoods.Visible = false;

            // Buttons are packed in a fixed order, each Width - 5 to the right of the last, so
            // neighbours overlap by 5 px. With the designer width of 140, if only Param and Goods
            // are allowed, Param sits at 20 and Goods at 155. Skipped buttons leave no gap.
            int left = 20;
            if (canParam)
            {
                this.htButtonGlassWinParam.Visible = true;
                this.htButtonGlassWinParam.Left = left;
                left += this.htButtonGlassWinParam.Width - 5;
                // A page object is built here only when its button is allowed, so the constructor
                // builds every allowed page at once.
                HTFrmSLGoods01 frmParam = new HTFrmSLGoods01();
                this.AddDictValue(this.htButtonGlassWinParam, frmParam);
            }
            if (canGoodsType)
            {
                this.htButtonGlassWinGoodsType.Visible = true;
                this.htButtonGlassWinGoodsType.Left = left;
                left += this.htButtonGlassWinGoodsType.Width - 5;
                HTFrmSLGoods02 frmGoodsType = new HTFrmSLGoods02();
                this.AddDictValue(this.htButtonGlassWinGoodsType, frmGoodsType);
            }
            if (canGoods)
            {
                this.htButtonGlassWinGoods.Visible = true;
                this.htButtonGlassWinGoods.Left = left;
                left += this.htButtonGlassWinGoods.Width - 5;
                HTFrmSLGoods03 frmGoods = new HTFrmSLGoods03();
                this.AddDictValue(this.htButtonGlassWinGoods, frmGoods);
            }
            if (canGoodsVoucher)
            {
                this.htButtonGlassWinGoodsVoucher.Visible = true;
                this.htButtonGlassWinGoodsVoucher.Left = left;
                left += this.htButtonGlassWinGoodsVoucher.Width - 5;
                HTFrmSLGoods04 frmGoodsVoucher = new HTFrmSLGoods04();
                this.AddDictValue(this.htButtonGlassWinGoodsVoucher, frmGoodsVoucher);
            }
            if (canPartGoods)
            {
                this.htButtonGlassWinPartGoods.Visible = true;
                this.htButtonGlassWinPartGoods.Left = left;
                left += this.htButtonGlassWinPartGoods.Width - 5;
                HTFrmSLGoods05 frmPartGoods = new HTFrmSLGoods05();
                this.AddDictValue(this.htButtonGlassWinPartGoods, frmPartGoods);
            }
            if (canShopGoods)
            {
                this.htButtonGlassWinShopGoods.Visible = true;
                this.htButtonGlassWinShopGoods.Left = left;
                left += this.htButtonGlassWinShopGoods.Width - 5;
                HTFrmSLGoods06 frmShopGoods = new HTFrmSLGoods06();
                this.AddDictValue(this.htButtonGlassWinShopGoods, frmShopGoods);
            }

            // The starting button follows its own priority, not the layout order: Goods,
            // GoodsVoucher, GoodsType, PartGoods, ShopGoods, then Param. For example, with
            // GoodsType and ShopGoods allowed, GoodsType is selected even though other buttons may
            // sit left of it.
            if (canGoods)
            {
                this.SetDictValue(this.htButtonGlassWinGoods);
                return;
            }
            if (canGoodsVoucher)
            {
                this.SetDictValue(this.htButtonGlassWinGoodsVoucher);
                return;
            }
            if (canGoodsType)
            {
                this.SetDictValue(this.htButtonGlassWinGoodsType);
                return;
            }
            if (canPartGoods)
            {
                this.SetDictValue(this.htButtonGlassWinPartGoods);
                return;
            }
            if (canShopGoods)
            {
                this.SetDictValue(this.htButtonGlassWinShopGoods);
                return;
            }
            // If no code passes, SetDictValue is never called and every button stays hidden.
            if (canParam)
            {
                this.SetDictValue(this.htButtonGlassWinParam);
            }
        }
    }
}
