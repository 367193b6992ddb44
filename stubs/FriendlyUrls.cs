// Stand-in di Microsoft.AspNet.FriendlyUrls (non servito da alcun registro qui): una route che serve
// "/Pagina" (e "/" come Default) con la pagina "~/Pagina.aspx", se esiste. Redirect automatici non gestiti.
using System.IO;
using System.Web;
using System.Web.Compilation;
using System.Web.Routing;
using System.Web.UI;

namespace Microsoft.AspNet.FriendlyUrls
{
    public enum RedirectMode { Off, Permanent }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class RouteCollectionExtensions
    {
        /// <summary>
        /// Ignores settings: AutoRedirectMode does nothing here, while the real EnableFriendlyUrls
        /// with RedirectMode.Permanent redirects .aspx requests to the extensionless URL.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            FriendlyUrlRouteHandler handler = new FriendlyUrlRouteHandler();
            routes.Add(new Route("{*pagina}", null, new RouteValueDictionary { { "pagina", handler } }, handler));
        }
    }

    internal class FriendlyUrlRouteHandler : IRouteHandler, IRouteConstraint
    {
        private static string percorso(RouteValueDictionary values)
        {
            string pagina = (string)values["pagina"];
            return string.Format("~/{0}.aspx", string.IsNullOrEmpty(pagina) ? "Default" : pagina);
        }

        public bool Match(HttpContextBase httpContext, Route route, string parameterName, RouteValueDictionary values, RouteDirection routeDirection)
        {
            return File.Exists(httpContext.Server.MapPath(percorso(values)));
        }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return (IHttpHandler)BuildManager.CreateInstanceFromVirtualPath(percorso(requestContext.RouteData.Values), typeof(Page));
        }
    }
}
