/*
 * Visit-section page that pairs a FormView with a report control. On first load cmd chooses the
 * mode as in the other visit pages. The report is visible only while the form is ReadOnly. Each
 * mode change toggles the report and asks it to rebuild, logging any failure instead of throwing.
 * A successful delete returns to Visite.
 */
using SteamWare;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class VRF : UserPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                string cmd = Request.QueryString["cmd"];
                // Any other cmd value leaves both the markup's mode and the report's visibility
                // unchanged.
                if (cmd == "" || cmd == null || cmd == "sel")
                {
                    frmView.ChangeMode(FormViewMode.ReadOnly);
                }
                else if (cmd == "new")
                {
                    if (isWriteEnabled)
                    {
                        frmView.ChangeMode(FormViewMode.Insert);
                        // Hidden when insertion starts, in line with frmView_ModeChanged, which
                        // shows the report only in ReadOnly.
                        mod_reportVisita.Visible = false;
                    }
                    else
                    {
                        frmView.ChangeMode(FormViewMode.ReadOnly);
                    }
                }
            }
        }

        protected void frmView_ModeChanged(object sender, EventArgs e)
        {
            // se non sono in inserimento mostro report
            if (frmView.CurrentMode == FormViewMode.ReadOnly)
            {
                mod_reportVisita.Visible = true;
            }
            else
            {
                mod_reportVisita.Visible = false;
            }
            // Called after every mode change, including into Insert or Edit while the report is
            // hidden.
            refreshReport();
        }

        /// <summary>
        /// Forza aggiornamento del report se serve
        /// </summary>
        private void refreshReport()
        {
            try
            {
                // Any exception from fixReport is logged as an error, with the full exception text
                // on a new line, so a report failure does not break the form.
                mod_reportVisita.fixReport();
            }
            catch (Exception exc)
            {
                logger.lg.scriviLog(string.Format("Eccezione:{0}{1}", Environment.NewLine, exc), tipoLog.Errore);
            }
        }

        protected void ods_Deleted(object sender, ObjectDataSourceStatusEventArgs e)
        {
            // A delete that reported an exception does not redirect.
            if (e.Exception == null)
                Response.Redirect("Visite");
        }

        /// <summary>
        /// Set by frmView_ModeChanging to the mode being left; it is not kept across requests.
        /// </summary>
        public FormViewMode prevMode { get; set; }

        protected void frmView_ModeChanging(object sender, FormViewModeEventArgs e)
        {
            prevMode = frmView.CurrentMode;
        }

        /// <summary>
        /// Insert and update completions need no handling here; the report is refreshed only
        /// through frmView_ModeChanged.
        /// </summary>
        protected void ods_Inserted(object sender, ObjectDataSourceStatusEventArgs e)
        {
        }

        protected void ods_Updated(object sender, ObjectDataSourceStatusEventArgs e)
        {
        }
    }
}
