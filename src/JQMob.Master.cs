using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class JQMob : System.Web.UI.MasterPage
    {
        /// <summary>
        /// The footer shows when either the platform identity or user_std is authenticated. With
        /// AutoAuth on it shows on every page except Unauth. Otherwise it is hidden.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // se connesso, mostro info connessioen e pulsanti di logout...
            if ((Page.User.Identity.IsAuthenticated) || (SteamWare.user_std.UtSn.isAuth))
            {
                mod_footer.Visible = true;
            }
            // se non connesso ma in AutoAuth mostro tranne che in pagina unauth...
            else if (SteamWare.memLayer.ML.confReadBool("AutoAuth"))
            {
                // Last path segment, so "/x/Unauth" gives "Unauth". "Unauth.aspx" would not match.
                var ultimoElemento = this.Request.Url.LocalPath.Split('/').Last();
                mod_footer.Visible = (ultimoElemento != "Unauth");
            }
            // altrimenti nascondo...
            else
            {
                mod_footer.Visible = false;
            }
        }

        /// <summary>
        /// Plain substring test on the full URL, query string included, so any URL containing
        /// nomeElem is marked active.
        /// </summary>
        public string liClass(object nomeElem)
        {
            string result = "";
            if (Request.Url.ToString().Contains(nomeElem.ToString()))
            {
                result = "ui-btn-active";
            }
            return result;
        }
    }
}
