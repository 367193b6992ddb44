// Stand-in di System.Web.Optimization e Microsoft.AspNet.Web.Optimization.WebForms (non serviti da alcun
// registro qui): bundle con i pattern {version} e *, resi con un tag per ogni file che corrisponde.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;

namespace System.Web.Optimization
{
    public class Bundle
    {
        private readonly List<string> inclusi = new List<string>();

        public Bundle(string virtualPath) { Path = virtualPath; }

        public string Path { get; private set; }

        public Bundle Include(params string[] virtualPaths)
        {
            inclusi.AddRange(virtualPaths);
            return this;
        }

        /// <summary>
        /// i file presenti che corrispondono ai pattern, in ordine di nome
        /// </summary>
        internal IEnumerable<string> files()
        {
            foreach (string incluso in inclusi)
            {
                string cartella = incluso.Substring(0, incluso.LastIndexOf('/') + 1);
                string pattern = "^" + Regex.Escape(incluso.Substring(cartella.Length)).Replace(Regex.Escape("{version}"), @"\d+(\.\d+)*").Replace(@"\*", ".*") + "$";
                string dir = HostingEnvironment.MapPath(cartella);
                if (!Directory.Exists(dir)) continue;
                foreach (string file in Directory.GetFiles(dir).Select(f => IO.Path.GetFileName(f)).Where(f => Regex.IsMatch(f, pattern)).OrderBy(f => f))
                {
                    yield return cartella + file;
                }
            }
        }
    }

    /// <summary>
    /// ScriptBundle adds no minification here, unlike the real one, which minifies JavaScript.
    /// </summary>
    public class ScriptBundle : Bundle
    {
        public ScriptBundle(string virtualPath) : base(virtualPath) { }
    }

    public class BundleCollection : List<Bundle>
    {
        internal IEnumerable<string> files(string virtualPath)
        {
            Bundle bundle = this.FirstOrDefault(b => b.Path == virtualPath);
            return bundle == null ? new[] { virtualPath } : bundle.files();
        }
    }

    public static class BundleTable
    {
        public static readonly BundleCollection Bundles = new BundleCollection();
    }

    public static class Scripts
    {
        public static IHtmlString Render(params string[] paths)
        {
            return tags("<script src=\"{0}\"></script>", paths);
        }

        /// <summary>
        /// Writes one tag per matching file, in name order, and never a bundle URL. The real
        /// Scripts and Styles Render emit one versioned, minified bundle URL when optimizations are
        /// on.
        /// </summary>
        internal static IHtmlString tags(string formato, string[] paths)
        {
            StringBuilder answ = new StringBuilder();
            foreach (string file in paths.SelectMany(p => BundleTable.Bundles.files(p)))
            {
                answ.AppendLine(string.Format(formato, VirtualPathUtility.ToAbsolute(file)));
            }
            return new HtmlString(answ.ToString());
        }
    }

    public static class Styles
    {
        public static IHtmlString Render(params string[] paths)
        {
            return Scripts.tags("<link href=\"{0}\" rel=\"stylesheet\"/>", paths);
        }
    }
}

namespace Microsoft.AspNet.Web.Optimization.WebForms
{
    public class BundleReference : System.Web.UI.Control
    {
        public string Path { get; set; }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write(System.Web.Optimization.Styles.Render(Path));
        }
    }
}
