/*
 * Grid of the current patient's visits that turns a row click into navigation to one visit-section
 * page. A row command first stores its argument in lastCmd. The selection handler then stores the
 * row's visit date in session. For a Sel or New command it redirects to the matching page, passing
 * cmd=sel or cmd=new and the date. IdxPaziente reads the patient index that the Accettazione page
 * put in session.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred.WebUserControls
{
    public partial class mod_ElencoVisitePaziente : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Written by grView_RowCommand and read by grView_SelectedIndexChanged in the same
        /// postback; it is not persisted.
        /// </summary>
        public string lastCmd { get; set; }

        protected void grView_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            lastCmd = e.CommandArgument.ToString();
        }

        protected int IdxPaziente
        {
            get
            {
                // Read from session on every access, so it reflects the last patient selected in
                // Accettazione.
                return SteamWare.memLayer.ML.IntSessionObj("IdxPaziente");
            }
        }

        protected void grView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Falls back to the current time. If the key cannot be read, the redirect still
            // carries today's date and session DataVisita keeps its old value.
            DateTime dataVisita = DateTime.Now;
            // recupero record selezionato
            try
            {
                dataVisita = Convert.ToDateTime(grView.SelectedDataKey["DataVisita"]);
                SteamWare.memLayer.ML.setSessionVal("DataVisita", dataVisita);
            }
            catch (Exception)
            { }
            // scelta subvisita visita
            switch (lastCmd)
            {
                case "SelVAC":
                    // The date is written as year-month-day with a four-digit year and no time
                    // part; the target page also receives it through session DataVisita.
                    Response.Redirect(string.Format("VAC?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVAC":
                    Response.Redirect(string.Format("VAC?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "SelVBMA":
                    Response.Redirect(string.Format("VBMA?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVBMA":
                    Response.Redirect(string.Format("VBMA?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "SelVCP":
                    Response.Redirect(string.Format("VCP?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVCP":
                    Response.Redirect(string.Format("VCP?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "SelVL":
                    Response.Redirect(string.Format("VL?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVL":
                    Response.Redirect(string.Format("VL?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "SelVP":
                    Response.Redirect(string.Format("VP?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVP":
                    Response.Redirect(string.Format("VP?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "SelVSV":
                    Response.Redirect(string.Format("VSV?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVSV":
                    Response.Redirect(string.Format("VSV?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "SelVRF":
                    Response.Redirect(string.Format("VRF?cmd=sel&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                case "NewVRF":
                    Response.Redirect(string.Format("VRF?cmd=new&DataVisita={0:yyyy-MM-dd}", dataVisita));
                    break;
                // Unknown commands, including "edit", fall through here without redirecting.
                default:
                    break;
            }

            // Response.Redirect ends the request by default, so this check is reached only when
            // the switch did not redirect.
            if (lastCmd == "edit")
                Response.Redirect(string.Format("AccettazioneEdit?IdxPaziente={0}", grView.SelectedDataKey["IdxPaziente"]));
        }
    }
}
