using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace MedPred.WebUserControls
{
    public partial class mod_footer : System.Web.UI.UserControl
    {
        #region protected members
        protected System.Web.UI.HtmlControls.HtmlGenericControl divFooterMenu;
        #endregion

        #region properties
        /// <summary>
        /// controllo se ha un paziente selezionato...
        /// </summary>
        public bool hasPaziente {
            // Only the presence of the session key counts, not its value.
            get {
                bool answ = false;
                if (SteamWare.memLayer.ML.isInSessionObject("Paziente")) {
                    answ = true;
                }
                return answ;
            }

        }
        #endregion

        #region routines pubbliche

        /// <summary>
        /// Gestisco testo LI di outline in base alla pagina corrente
        /// </summary>
        /// <param name="nomeElem">nome elemento</param>
        /// <returns>classe CSS da impostare</returns>
        public string liClass(object nomeElem)
        {
            string answ = "";
            // nomeElem must not be null.
            string elemName = nomeElem.ToString();


            // This is a substring match on the full URL, query string included, so one element
            // name contained in another can mark both active.
            if (Request.Url.ToString().Contains(elemName))
            {
                answ = "ui-btn-active";
            }

            // oscuro per tutti tranne opzione paziente se sto in fase di accettazione/inserimento...
            if(!elemName.Contains("Accettazione"))
                if (!SteamWare.memLayer.ML.isInSessionObject("Paziente"))
                {
                    // The leading space lets this class combine with "ui-btn-active". With no
                    // patient in session, every element whose name lacks "Accettazione" is
                    // disabled.
                    answ += " ui-state-disabled";
                }

            return answ;
        }
        #endregion

        #region routines private

        protected void Page_Load(object sender, EventArgs e) {
            // With no user in session the menu is hidden, even though the items are still
            // computed.
            if (!SteamWare.memLayer.ML.isInSessionObject("USER_NAME")) {
                divFooterMenu.Visible = false;
            }
        }
        #endregion

    }
}
