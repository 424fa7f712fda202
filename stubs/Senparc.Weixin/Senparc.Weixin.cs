// Stand-in for Senparc.Weixin (the third-party WeChat official-account SDK, which NuGet does not serve
// here). It holds only the types and members that MIROVIA.BLL and the MIROVIA.Win windows use: the
// access-token registry, the menu, user-info and media API calls with their result classes.
// It sends nothing outside this machine: the WeChat service cannot be reached from here, so every
// API call answers as Senparc does when the request fails, with a result whose errcode is
// ReturnCode.系统繁忙此时请开发者稍候再试 (-1) and whose errmsg says why; callers show that error.
using System;
using System.Collections.Generic;
using Senparc.Weixin.Entities;
using Senparc.Weixin.MP.AdvancedAPIs.Media;
using Senparc.Weixin.MP.Entities;
using Senparc.Weixin.MP.Entities.Menu;

namespace Senparc.Weixin
{
    /// <summary>公众号接口返回码</summary>
    public enum ReturnCode
    {
        系统繁忙此时请开发者稍候再试 = -1,
        请求成功 = 0,
    }
}

namespace Senparc.Weixin.Entities
{
    /// <summary>公众号接口返回的 JSON 结果</summary>
    public class WxJsonResult
    {
        public ReturnCode errcode { get; set; }
        public string errmsg { get; set; }

        /// <summary>The answer every call gets here: the service cannot be reached.</summary>
        internal static T Unreachable<T>(string appId) where T : WxJsonResult, new()
        {
            return new T { errcode = ReturnCode.系统繁忙此时请开发者稍候再试, errmsg = "WeChat service unreachable from this machine (AppID " + appId + ")" };
        }
    }
}

namespace Senparc.Weixin.Context
{
    /// <summary>消息上下文 (this SDK part is only named by a using in MIROVIA.Win; nothing of it is called)</summary>
    public interface IMessageContext
    {
    }
}

namespace Senparc.Weixin.MP
{
    /// <summary>素材类型</summary>
    public enum UploadMediaFileType
    {
        image,
        voice,
        video,
    }

    /// <summary>菜单按钮 (all fields in one, as the menu JSON has them)</summary>
    public class MenuFull_RootButton
    {
        public string type { get; set; }
        public string key { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public List<MenuFull_RootButton> sub_button { get; set; }
    }

    public class MenuFull_ButtonGroup
    {
        public List<MenuFull_RootButton> button { get; set; }
    }

    public class GetMenuResultFull : WxJsonResult
    {
        public MenuFull_ButtonGroup menu { get; set; }
    }
}

namespace Senparc.Weixin.MP.Entities.Menu
{
    public interface IButtonGroupBase
    {
        List<BaseButton> button { get; set; }
    }

    public abstract class ButtonGroupBase : IButtonGroupBase
    {
        public List<BaseButton> button { get; set; } = new List<BaseButton>();
    }

    public class ButtonGroup : ButtonGroupBase
    {
    }

    public abstract class BaseButton
    {
        public string name { get; set; }
    }

    /// <summary>单个按钮 (click, view, scancode_*, pic_*, location_select)</summary>
    public class SingleButton : BaseButton
    {
        public string type { get; set; }
        public string key { get; set; }
        public string url { get; set; }
    }

    /// <summary>带二级菜单的按钮</summary>
    public class SubButton : BaseButton
    {
        public List<SingleButton> sub_button { get; set; } = new List<SingleButton>();
    }
}

namespace Senparc.Weixin.MP.Entities
{
    public class GetMenuResult : WxJsonResult
    {
        public ButtonGroupBase menu { get; set; }
    }

    /// <summary>用户信息</summary>
    public class UserInfoJson : WxJsonResult
    {
        public int subscribe { get; set; }
        public string openid { get; set; }
        public string nickname { get; set; }
        public int sex { get; set; }
        public string language { get; set; }
        public string city { get; set; }
        public string province { get; set; }
        public string country { get; set; }
        public string unionid { get; set; }
    }
}

namespace Senparc.Weixin.MP.CommonAPIs
{
    /// <summary>AppID 与 AppSecret 的登记处；取 access_token 要连公众平台，这里连不上。</summary>
    public static class AccessTokenContainer
    {
        private static readonly Dictionary<string, string> _appSecrets = new Dictionary<string, string>();

        public static void Register(string appId, string appSecret)
        {
            lock (_appSecrets)
            {
                _appSecrets[appId ?? ""] = appSecret;
            }
        }
    }

    public static class CommonApi
    {
        /// <summary>把完整菜单（所有字段）转成按类型区分的按钮组</summary>
        public static GetMenuResult GetMenuFromJsonResult(GetMenuResultFull resultFull, ButtonGroupBase buttonGroupBase)
        {
            foreach (MP.MenuFull_RootButton rootButton in resultFull.menu.button)
            {
                if (rootButton.sub_button != null && rootButton.sub_button.Count > 0)
                {
                    SubButton subButton = new SubButton { name = rootButton.name };
                    foreach (MP.MenuFull_RootButton item in rootButton.sub_button)
                    {
                        subButton.sub_button.Add(new SingleButton { name = item.name, type = item.type, key = item.key, url = item.url });
                    }
                    buttonGroupBase.button.Add(subButton);
                }
                else
                {
                    buttonGroupBase.button.Add(new SingleButton { name = rootButton.name, type = rootButton.type, key = rootButton.key, url = rootButton.url });
                }
            }
            return new GetMenuResult { menu = buttonGroupBase };
        }

        public static WxJsonResult CreateMenu(string accessTokenOrAppId, IButtonGroupBase buttonData, int timeOut = 10000)
        {
            return WxJsonResult.Unreachable<WxJsonResult>(accessTokenOrAppId);
        }

        /// <summary>用户信息：subscribe 为 0，与未关注一样</summary>
        public static UserInfoJson GetUserInfo(string accessTokenOrAppId, string openId)
        {
            UserInfoJson result = WxJsonResult.Unreachable<UserInfoJson>(accessTokenOrAppId);
            result.openid = openId;
            return result;
        }
    }
}

namespace Senparc.Weixin.MP.AdvancedAPIs.Media
{
    public class GetMediaCountResultJson : WxJsonResult
    {
        public int voice_count { get; set; }
        public int video_count { get; set; }
        public int image_count { get; set; }
        public int news_count { get; set; }
    }

    public class Media_News_Content_Item
    {
        public string title { get; set; }
        public string thumb_url { get; set; }
        public string digest { get; set; }
        public string url { get; set; }
    }

    public class MediaList_News_Content
    {
        public List<Media_News_Content_Item> news_item { get; set; } = new List<Media_News_Content_Item>();
    }

    public class MediaList_News_Item
    {
        public string media_id { get; set; }
        public MediaList_News_Content content { get; set; }
        public long update_time { get; set; }
    }

    public class MediaList_NewsResult : WxJsonResult
    {
        public List<MediaList_News_Item> item { get; set; } = new List<MediaList_News_Item>();
    }

    public class MediaList_Others_Item
    {
        public string media_id { get; set; }
        public string name { get; set; }
        public long update_time { get; set; }
        public string url { get; set; }
    }

    public class MediaList_OthersResult : WxJsonResult
    {
        public List<MediaList_Others_Item> item { get; set; } = new List<MediaList_Others_Item>();
    }
}

namespace Senparc.Weixin.MP.AdvancedAPIs
{
    public static class MediaApi
    {
        public static GetMediaCountResultJson GetMediaCount(string accessTokenOrAppId, int timeOut = 10000)
        {
            return WxJsonResult.Unreachable<GetMediaCountResultJson>(accessTokenOrAppId);
        }

        public static MediaList_NewsResult GetNewsMediaList(string accessTokenOrAppId, int offset, int count, int timeOut = 10000)
        {
            return WxJsonResult.Unreachable<MediaList_NewsResult>(accessTokenOrAppId);
        }

        public static MediaList_OthersResult GetOthersMediaList(string accessTokenOrAppId, MP.UploadMediaFileType type, int offset, int count, int timeOut = 10000)
        {
            return WxJsonResult.Unreachable<MediaList_OthersResult>(accessTokenOrAppId);
        }
    }
}

namespace Senparc.Weixin.MP.AdvancedAPIs.GetPoi.Result
{
    /// <summary>门店信息结果 (only its namespace is named, by a using in BLLGLRecordType)</summary>
    public class GetPoiResultJson : WxJsonResult
    {
    }
}
