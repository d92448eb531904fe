/*
 * At startup the application registers one route and puts the precompiled view engine first, so
 * views compiled into this assembly are found before other engines search for files.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using HC.Web.AppStart;
using RazorGenerator.Mvc;

namespace ASP
{
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
            ViewEngines.Engines.Insert(0, new PrecompiledMvcEngine(typeof(global_asax).Assembly));
        }
    }
}

namespace HC.Web.AppStart
{
    public static class RouteConfig
    {
        /// <summary>
        /// Only id has a default, so the URL must contain both controller and action segments to
        /// match; for example, /MessageCenter/ReceivedMessages matches but the site root does not.
        /// </summary>
        public static void RegisterRoutes(RouteCollection routes) => routes.MapRoute("Default", "{controller}/{action}/{id}", new { id = UrlParameter.Optional });
    }
}
