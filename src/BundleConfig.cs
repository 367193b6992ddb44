/*
 * Registers three script bundles under virtual paths. Global.Application_Start calls it once at
 * startup.
 */
using System.Web;
using System.Web.Optimization;

namespace MedPred
{
    public class BundleConfig
    {
        // For more information on bundling, visit http://go.microsoft.com/fwlink/?LinkId=301862
        public static void RegisterBundles(BundleCollection bundles)
        {
            // The {version} token matches whichever versioned jQuery file is present, so changing
            // the script version needs no edit here.
            bundles.Add(new ScriptBundle("~/bundles/jquery").Include(
                        "~/Scripts/jquery-{version}.js"));

            bundles.Add(new ScriptBundle("~/bundles/jquerymobile").Include(
                       "~/Scripts/jquery.mobile-{version}.js"));

            // The trailing wildcard includes every script whose name starts with jSteamware.
            bundles.Add(new ScriptBundle("~/bundles/jSteamware").Include(
                       "~/Scripts/jSteamware*"));
        }
    }
}
