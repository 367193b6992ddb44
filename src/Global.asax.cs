/*
 * Application lifecycle handlers. Only Application_Start does work: once, when the application
 * starts, it registers the script bundles and the friendly-URL routes. The session, request,
 * authentication, error and end handlers are empty.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Optimization;
using System.Web.Routing;

namespace MedPred
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // Both registrations write to static tables, so they must complete before requests are
            // served; this handler runs once per application start.
            BundleConfig.RegisterBundles(BundleTable.Bundles);
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }

        protected void Session_Start(object sender, EventArgs e)
        {

        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {

        }

        protected void Application_Error(object sender, EventArgs e)
        {

        }

        protected void Session_End(object sender, EventArgs e)
        {

        }

        protected void Application_End(object sender, EventArgs e)
        {

        }
    }
}
