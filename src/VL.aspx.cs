/*
 * Visit-section page. On first load the cmd query value picks the FormView mode: missing, empty or
 * "sel" gives ReadOnly. "new" gives Insert only if the inherited isWriteEnabled allows it,
 * otherwise ReadOnly. Only a delete without an exception redirects to Visite.
 */
using SteamWare;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class VL : UserPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                string cmd = Request.QueryString["cmd"];
                // Any other cmd value leaves the markup's mode in place.
                if (cmd == "" || cmd == null || cmd == "sel")
                {
                    frmView.ChangeMode(FormViewMode.ReadOnly);
                }
                else if (cmd == "new")
                {
                    if (isWriteEnabled)
                    {
                        frmView.ChangeMode(FormViewMode.Insert);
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
        }

        protected void ods_Deleted(object sender, ObjectDataSourceStatusEventArgs e)
        {
            // Any exception stops the redirect, keeping the user here.
            if (e.Exception == null)
                Response.Redirect("Visite");
        }

        /// <summary>
        /// Captured by frmView_ModeChanging as the mode being left; it is not persisted between
        /// requests.
        /// </summary>
        public FormViewMode prevMode { get; set; }

        protected void frmView_ModeChanging(object sender, FormViewModeEventArgs e)
        {
            prevMode = frmView.CurrentMode;
        }
    }
}
