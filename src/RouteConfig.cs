/*
 * Enables friendly URLs, so pages can be reached without the .aspx extension, as in the redirects
 * to "Accettazione" or "Visite".
 */
using Microsoft.AspNet.FriendlyUrls;
using System.Web;
using System.Web.Routing;

namespace MedPred
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            var settings = new FriendlyUrlSettings();
            // With auto-redirect off, a request for the .aspx form is served as it is and is not
            // redirected to the extensionless URL.
            settings.AutoRedirectMode = RedirectMode.Off;
            routes.EnableFriendlyUrls(settings);
        }
    }
}
