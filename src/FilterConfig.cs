/*
 * Registers a global HandleErrorAttribute so unhandled action exceptions go through MVC error
 * handling.
 */
using System.Web;
using System.Web.Mvc;

namespace PelbeDor
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
