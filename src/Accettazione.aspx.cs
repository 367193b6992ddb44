/*
 * Patient acceptance list page. A first, non-postback load clears the session's patient label.
 * Selecting a grid row stores the chosen patient's index and a "surname name (birth date)" label
 * in session. A row command records its argument in lastCmd before the selection handler runs, so
 * an "edit" command also redirects to AccettazioneEdit with that patient's index.
 */
using MedPred_Data;
using SteamWare;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class Accettazione : UserPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                memLayer.ML.emptySessionVal("Paziente"); // reset paziente
            }
        }

        /// <summary>
        /// Holds the CommandArgument of the last row command. It is written by grView_RowCommand
        /// and read by grView_SelectedIndexChanged in the same postback, and it is not persisted
        /// between requests.
        /// </summary>
        public string lastCmd { get; set; }

        protected void btnNew_Click(object sender, EventArgs e)
        {
            Response.Redirect("AccettazioneEdit");
        }

        protected void grView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int idxPaziente = 0;
            try
            {
                // If the later lookup fails, IdxPaziente is already stored in session but Paziente
                // keeps its old value, because the exception is swallowed.
                idxPaziente = Convert.ToInt32(grView.SelectedDataKey["IdxPaziente"]);
                memLayer.ML.setSessionVal("IdxPaziente", idxPaziente);
                // recupere anagrafica Paziente
                var anagP = DtProxy.man.taAP.getByKey(idxPaziente)[0];

                // For example, Cognome X, Nome Y and DataNasc 5 March 1970 give "X Y
                // (05/03/1970)".
                memLayer.ML.setSessionVal("Paziente", string.Format("{0} {1} ({2:dd/MM/yyyy})", anagP.Cognome, anagP.Nome, anagP.DataNasc));
            }
            catch (Exception)
            { }
            // This runs even when the lookup above failed, because it reads the key from the grid
            // again.
            if (lastCmd == "edit")
                Response.Redirect(string.Format("AccettazioneEdit?IdxPaziente={0}", grView.SelectedDataKey["IdxPaziente"]));
        }

        protected void grView_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            lastCmd = e.CommandArgument.ToString();
        }

        /// <summary>
        /// Returns the text cut to _maxChar characters plus "[...]", so "abcdefgh" with 5 gives
        /// "abcde[...]". A null value returns "", and a non-numeric limit returns the full text,
        /// because the exception is swallowed.
        /// </summary>
        public string stringTrim(object _stringa, object _maxChar)
        {
            string result = "";
            try
            {
                result = _stringa.ToString();
                if (result.Length > Convert.ToInt32(_maxChar))
                {
                    result = result.Substring(0, Convert.ToInt32(_maxChar)) + "[...]";
                }
            }
            catch (Exception)
            { }
            return result;
        }
    }
}
