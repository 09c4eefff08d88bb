// Stand-in for the WeChatJsSdk library and the WeChat API, which can't be had here.
using System;
using System.Web;
using System.Web.Helpers;

namespace WeChatJsSdk.SdkCore
{
    public enum JsApiEnum { updateTimelineShareData }

    public class JSSDK
    {
        string appId;

        public JSSDK(string appId, string appSecret, bool isProduct)
        {
            this.appId = appId;
        }

        public object GetSignPackage(JsApiEnum jsApi)
        {
            // Random ticket here, unlike WeChat, which issues the jsapi_ticket, so signatures
            // won't verify.
            var ticket = Guid.NewGuid().ToString("N");
            var nonceStr = Guid.NewGuid().ToString("N");
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var signature = Crypto.SHA1($"jsapi_ticket={ticket}&noncestr={nonceStr}&timestamp={timestamp}&url={HttpContext.Current.Request.Url}").ToLower();
            return new { appId, timestamp, nonceStr, signature, jsApiList = new[] { jsApi.ToString() } };
        }
    }
}
