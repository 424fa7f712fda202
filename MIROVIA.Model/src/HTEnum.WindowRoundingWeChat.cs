/*
 * Declares the model's enumerations for window edit state, for rounding off amounts (precision and
 * mode), and for WeChat request, response, text-match and menu kinds, each type and member tagged
 * with a Chinese description through EnumDescription. Primary members use values mostly spaced by
 * ten, and every member assigned from another member is an alias that shares its number. Because
 * aliases share the underlying value, Enum.Parse with any alias name yields the primary value,
 * while Enum.ToString of such a value may return any of the names that share it, so a stable label
 * comes from comparing values rather than names.
 */
namespace MIROVIA.Model
{
    /// <summary>
    /// 窗口状态
    /// </summary>
    [EnumDescription("窗口状态")]	
    public enum WinStatus
    {
        /// <summary>
        /// 新增
        /// </summary>
        [EnumDescription("新增")]	
        New = 10,
        /// <summary>
        /// 修改
        /// </summary>
        [EnumDescription("修改")]	
        Modify = 20,
        /// <summary>
        /// 其它
        /// </summary>
        [EnumDescription("其它")]	
        Other = 30,
        /// <summary>
        /// Aliases from here on let many spellings of new, edit and browse map onto the three
        /// states, and each repeats the description of the member it equals so the two attributes
        /// agree; for example Enum.Parse(typeof(WinStatus), "WIN_UPDATE") gives 20, the same as
        /// Modify, and "Append" gives 10, the same as New.
        /// </summary>
        [EnumDescription("新增")]
        ADD = New,
        [EnumDescription("新增")]
        Add = New,
        [EnumDescription("新增")]
        AddNew = New,
        [EnumDescription("新增")]
        Append = New,
        /// <summary>
        /// Browse is the only alias of Other (30); every other alias in this enum equals New or
        /// Modify.
        /// </summary>
        [EnumDescription("其它")]
        Browse = Other,
        [EnumDescription("新增")]
        Creat = New,
        [EnumDescription("新增")]
        Create = New,
        [EnumDescription("修改")]
        EDIT = Modify,
        [EnumDescription("修改")]
        Edit = Modify,
        [EnumDescription("新增")]
        HTAppend = New,
        [EnumDescription("修改")]
        HTModify = Modify,
        /// <summary>
        /// Save-named aliases still map onto the plain states, so a saving step carries no value of
        /// its own: HTModifySave equals Modify, 20, and HTNewSave equals New, 10.
        /// </summary>
        [EnumDescription("修改")]
        HTModifySave = Modify,
        [EnumDescription("新增")]
        HTNewSave = New,
        [EnumDescription("修改")]
        Mod = Modify,
        [EnumDescription("修改")]
        ModifyRec = Modify,
        [EnumDescription("新增")]
        NewAdd = New,
        [EnumDescription("新增")]
        NewNext = New,
        [EnumDescription("新增")]
        NormalAdd = New,
        [EnumDescription("修改")]
        NormalEdit = Modify,
        [EnumDescription("新增")]
        State_Add = New,
        [EnumDescription("修改")]
        State_Upd = Modify,
        /// <summary>
        /// C# enum names are case-sensitive, so UPDATE and Update, like ADD and Add or EDIT and
        /// Edit, are separate aliases with the same value; Enum.Parse without ignoreCase accepts
        /// each only in its own casing.
        /// </summary>
        [EnumDescription("修改")]
        UPDATE = Modify,
        [EnumDescription("修改")]
        Update = Modify,
        [EnumDescription("新增")]
        WIN_ADDNEW = New,
        [EnumDescription("修改")]
        WIN_UPDATE = Modify,
        [EnumDescription("新增")]
        WinAdd = New,
        [EnumDescription("修改")]
        WinModi = Modify,
        [EnumDescription("修改")]
        WinModify = Modify,
        [EnumDescription("新增")]
        WinStatusAdd = New,
        [EnumDescription("修改")]
        WinStatusEdit = Modify,
        [EnumDescription("新增")]
        WinStatusNew = New,
        /// <summary>
        /// Underscore and plain forms such as WinStatusAdd and WinStatus_Add are distinct names
        /// that both resolve to 10.
        /// </summary>
        [EnumDescription("新增")]
        WinStatus_Add = New,
        [EnumDescription("修改")]
        WinStatus_Edit = Modify,
        [EnumDescription("新增")]
        WinStatus_New = New,
        [EnumDescription("修改")]
        WinUpdate = Modify,
        [EnumDescription("新增")]
        toAdd = New,
        [EnumDescription("修改")]
        toAmend = Modify,
        /// <summary>
        /// Chinese identifiers are legal C# enum names; 修改显示 and 新增显示 fold the display wording into
        /// the same Modify and New values, so a display state cannot be told apart from an edit
        /// state by its value.
        /// </summary>
        [EnumDescription("修改")]
        修改 = Modify,
        [EnumDescription("修改")]
        修改显示 = Modify,
        [EnumDescription("新增")]
        新增 = New,
        [EnumDescription("新增")]
        新增显示 = New,
        [EnumDescription("新增")]
        新建 = New,
        [EnumDescription("新增")]
        添加 = New,
        [EnumDescription("修改")]
        编辑 = Modify,
    }

    /// <summary>
    /// 抹零精度
    /// </summary>
    [EnumDescription("抹零精度")]	
    public enum HTZeroAccuracy
    {
        /// <summary>
        /// 抹零到百元
        /// </summary>
        [EnumDescription("抹零到百元")]	
        Hundred = 10,
        /// <summary>
        /// 抹零到拾元
        /// </summary>
        [EnumDescription("抹零到拾元")]	
        Ten = 20,
        /// <summary>
        /// 抹零到元
        /// </summary>
        [EnumDescription("抹零到元")]	
        One = 30,
        /// <summary>
        /// 抹零到角
        /// </summary>
        [EnumDescription("抹零到角")]	
        Dime = 40,
        /// <summary>
        /// Values rise as the rounding step gets finer, from Hundred at 10 to Dime at 40; the
        /// AccuracyNN aliases carry their target's number in the name, so Accuracy20 equals Ten,
        /// 20, and Accuracy40 equals Dime, 40.
        /// </summary>
        [EnumDescription("抹零到百元")]
        Accuracy10 = Hundred,
        [EnumDescription("抹零到拾元")]
        Accuracy20 = Ten,
        [EnumDescription("抹零到元")]
        Accuracy30 = One,
        [EnumDescription("抹零到角")]
        Accuracy40 = Dime,
        /// <summary>
        /// Dot01 resolves to Dime, so parsing "Dot01" gives 40.
        /// </summary>
        [EnumDescription("抹零到角")]
        Dot01 = Dime,
        [EnumDescription("抹零到百元")]
        Dot1 = Hundred,
        [EnumDescription("抹零到元")]
        ZERO_SECOND = One,
    }
    /// <summary>
    /// 抹零类型
    /// </summary>
    [EnumDescription("抹零类型")]
    public enum HTZeroTpye
    {
        /// <summary>
        /// 不抹零
        /// </summary>
        [EnumDescription("不抹零")]		
        NoZero = 10,
        /// <summary>
        /// 四舍五入
        /// </summary>
        [EnumDescription("四舍五入")]		
        Round = 20,
        /// <summary>
        /// 零头进位
        /// </summary>
        [EnumDescription("零头进位")]		
        Carry = 30,
        /// <summary>
        /// 抹去零头
        /// </summary>
        [EnumDescription("抹去零头")]		
        Erase = 40,
        /// <summary>
        /// Aliases fold several English and Chinese names for the four modes onto the primary
        /// values: NATURAL, ZeroNone and 关闭 all give NoZero, 10, while ZeroUp and 进位 both give
        /// Carry, 30.
        /// </summary>
        [EnumDescription("不抹零")]
        NATURAL = NoZero,
        [EnumDescription("抹去零头")]
        ZeroCut = Erase,
        [EnumDescription("四舍五入")]
        ZeroNearNum = Round,
        [EnumDescription("不抹零")]
        ZeroNone = NoZero,
        [EnumDescription("零头进位")]
        ZeroUp = Carry,
        /// <summary>
        /// 关闭 maps to NoZero, so a setting stored under that name is read as no rounding off at
        /// all.
        /// </summary>
        [EnumDescription("不抹零")]
        关闭 = NoZero,
        [EnumDescription("抹去零头")]
        去除 = Erase,
        [EnumDescription("四舍五入")]
        四舍五入 = Round,
        [EnumDescription("零头进位")]
        进位 = Carry,
    }
    /// <summary>
    /// 微信回复请求类型
    /// </summary>
    [EnumDescription("微信回复请求类型")]
    public enum HTWXRequestType
    {
        /// <summary>
        /// 关注
        /// </summary>
        [EnumDescription("关注")]		
        Focus = 10,
        /// <summary>
        /// 取消关注
        /// </summary>
        [EnumDescription("取消关注")]		
        NotFocus = 11,
        /// <summary>
        /// 默认
        /// </summary>
        [EnumDescription("默认")]		
        Default = 20,
        /// <summary>
        /// 文本
        /// </summary>
         [EnumDescription("文本")]		
        Text = 30,
        /// <summary>
        /// 事件
        /// </summary>
        [EnumDescription("事件")]		
        Event = 40,
        /// <summary>
        /// 链接
        /// </summary>
        [EnumDescription("链接")]		
        Link = 50,
        /// <summary>
        /// 位置
        /// </summary>
         [EnumDescription("位置")]		
        Address = 60,
        /// <summary>
        /// 图片
        /// </summary>
        [EnumDescription("图片")]		
        Image = 70,
        /// <summary>
        /// 语音
        /// </summary>
        [EnumDescription("语音")]		
        Voice = 80,
        /// <summary>
        /// 视频
        /// </summary>
        [EnumDescription("视频")]		
        Video = 90,
    }
    /// <summary>
    /// 微信回复类型
    /// </summary>
    [EnumDescription("微信回复类型")]
    public enum HTWXResponseType
    {
        /// <summary>
        /// 文本
        /// </summary>
        [EnumDescription("文本")]		
        Text = 10,
        /// <summary>
        /// 位置
        /// </summary>
        [EnumDescription("位置")]		
        Address = 20,
        /// <summary>
        /// 图文
        /// </summary>
        [EnumDescription("图文")]		
        News = 30,
        /// <summary>
        /// 图片
        /// </summary>
        [EnumDescription("图片")]		
        Image = 40,
        /// <summary>
        /// 语音
        /// </summary>
        [EnumDescription("语音")]		
        Voice = 50,
        /// <summary>
        /// 视频
        /// </summary>
        [EnumDescription("视频")]		
        Video = 60,
    }
    /// <summary>
    /// 微信回复请求文本匹配类型
    /// </summary>
    [EnumDescription("微信回复请求文本匹配类型")]
    public enum HTWXRequestTextType
    {
        /// <summary>
        /// 完全匹配
        /// </summary>
        [EnumDescription("完全匹配")]		
        Equel = 10,
        /// <summary>
        /// 包含
        /// </summary>
        [EnumDescription("包含")]		
        Like = 20,
        /// <summary>
        /// Normal is an alias of exact matching, so parsing "Normal" yields Equel, 10, never Like,
        /// 20.
        /// </summary>
        [EnumDescription("完全匹配")]
        Normal = Equel,
    }

    /// <summary>
    /// 微信菜单类型
    /// </summary>
    [EnumDescription("微信菜单类型")]
    public  enum HTWXMenuType
    {
                /// <summary>
        /// 表示单击按钮后，微信服务器会通过消息接口推送消息类型为event 的结构给开发者（参考消息接口指南），并且带上按钮中开
        ///发者填写的key 值，开发者可以通过自定义的key 值与用户进行交互；
        /// </summary>
        [EnumDescription("事件")]		
        Click=10,
         /// <summary>
        /// 微授权页面 表示该VIEW 跳转到URL 对应的网页，用于菜单的时候，URL 大小不能超过25 个字节；
        /// </summary>
        [EnumDescription("链接")]		
        View = 20,

           /// <summary>
        ///scancode_push：扫码推事件，用户扫码后，微信客户端将扫描结果推送至开发者服务器,并不弹出“消息接收
        ///中”等提示框
        /// </summary>
        [EnumDescription("扫码推事件")]		
        ScanCode_Push = 30,

          /// <summary>
        ///scancode_waitmsg:扫码推事件，用户扫码后，微信客户端将扫描结果推送至开发者服务器，并弹出“消息接收
        ///中”提示框；
        /// </summary>
        [EnumDescription("扫码推事件提示框")]		
        ScanCode_WaitMsg = 40,
         /// <summary>
        ///pic_sysphoto：弹出系统拍照发图后，微软控制器推送消息至服务器；
        /// </summary>
        [EnumDescription("拍照发图")]		
        Pic_SysPhoto = 50,

         /// <summary>
        ///pic_photo_or_album：弹出系统拍照或者相册发图后，微软控制器推送消息至服务器；
        /// </summary>
        [EnumDescription("拍照或选图")]		
        Pic_Photo_Or_Album = 60,
       /// <summary>
        ///pic_weixin：微信相册发图器后微软控制器推送送至服务器；
        /// </summary>
        [EnumDescription("相册发图")]		
        Pic_Weixin = 70,
       /// <summary>
        ///location_select：弹出微信位置选择器后微软控制器推送消息至服务器；
        /// </summary>
        [EnumDescription("地理位置")]		
        Location_Select = 80,
      /// <summary>
        ///media_id：下发永久消息素材以及临时消息素材；
        /// </summary>
         [EnumDescription("下发素材")]		
        Media_ID = 90,
        /// <summary>
        ///view_limited： 微授权页面 跳转图文素材；
        /// </summary>
        [EnumDescription("图文消息")]		
        View_Limited = 100,
        /// <summary>
        /// Chinese aliases cover eight of the ten menu kinds; Media_ID and View_Limited have no
        /// alias and can only be named in English, and each alias repeats the description of the
        /// kind it equals.
        /// </summary>
        [EnumDescription("相册发图")]
        从微信相册查看图片 = Pic_Weixin,
        [EnumDescription("链接")]
        打开页面 = View,
        [EnumDescription("扫码推事件")]
        扫码发送编码 = ScanCode_Push,
        [EnumDescription("扫码推事件提示框")]
        扫码发送编码并等待结果 = ScanCode_WaitMsg,
        [EnumDescription("拍照或选图")]
        拍照或者从相册中选择图片 = Pic_Photo_Or_Album,
        /// <summary>
        /// 点击发送服务内容 resolves to Click, 10, the lowest menu value, while the other aliases fall
        /// between 20 and 80.
        /// </summary>
        [EnumDescription("事件")]
        点击发送服务内容 = Click,
        [EnumDescription("拍照发图")]
        系统拍照并上传 = Pic_SysPhoto,
        [EnumDescription("地理位置")]
        选择地理位置 = Location_Select,
    }
}
