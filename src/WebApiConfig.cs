/*
 * Sets up Web API routing, with attribute routes plus a conventional route whose id may be
 * omitted.
 */
using System.Web.Http;

namespace PelbeDor
{
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            // Web API 路由
            config.MapHttpAttributeRoutes();

            // Mapped after the attribute routes, so those are matched first.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
