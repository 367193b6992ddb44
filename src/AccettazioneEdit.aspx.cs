/*
 * Edit page for one patient. On first load the FormView opens in Insert mode when the IdxPaziente
 * query value is missing or empty, and in Edit mode otherwise. Whenever the form switches to
 * ReadOnly, the user is sent back to the Accettazione list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class AccettazioneEdit : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                var idxPaziente = Request.QueryString["IdxPaziente"];
                // A null value and an empty value both mean a new patient.
                if (idxPaziente == "" || idxPaziente == null)
                {
                    frmView.ChangeMode(FormViewMode.Insert);
                }
                else
                {
                    frmView.ChangeMode(FormViewMode.Edit);
                }
            }
        }

        protected void frmView_ModeChanged(object sender, EventArgs e)
        {
            // Only ReadOnly triggers the return; Insert and Edit stay on this page.
            if (frmView.CurrentMode == FormViewMode.ReadOnly) 
            {
                Response.Redirect("Accettazione");
            }
        }
    }
}
