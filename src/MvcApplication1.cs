/*
 * Registers areas and a single route when the application starts. The route sends
 * /Default1/Select/5 to Default1Controller.Select, and sends an empty path to Default1's Index.
 */
using System.Web.UI;

namespace MvcApplication1
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;

    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Because id is optional, /Default1 alone also matches this route.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Default1", action = "Index", id = UrlParameter.Optional });
        }
    }
}
