/*
 * Reads the app ID, secret and production flag from app settings, builds a signature package for
 * the timeline-share API, and passes it to the view as JSON.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Web.Script.Serialization;
using WeChatJsSdk.SdkCore;

namespace PelbeDor.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult index()
        {
            var _appId = ConfigurationManager.AppSettings["WeChatAppId"];
            var _appsecret = ConfigurationManager.AppSettings["WeChatAppSecret"];
            // Only "true" in any casing sets the flag; a missing key makes ToLower throw on null.
            var _isproduct = ConfigurationManager.AppSettings["WeChatIsProduct"].ToLower() == "true";
            var jssdk = new JSSDK(_appId, _appsecret, _isproduct);
            var signPackage = jssdk.GetSignPackage(JsApiEnum.updateTimelineShareData);

            ViewBag.config = new JavaScriptSerializer().Serialize(signPackage);

            return View();
        }
    }
}
