/*
 * Entry page. On every load it clears all stored user data through devicesAuthProxy, then
 * redirects to Accettazione, so it never renders content of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // pulisco dati utente
            SteamWare.devicesAuthProxy.stObj.clearAllUserData();
            // ridireziona a pagina di accettazione
            Response.Redirect("Accettazione");
        }
    }
}
