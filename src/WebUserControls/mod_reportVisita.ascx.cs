/*
 * Renders a visit report in local processing mode for the patient whose index is stored in
 * session, building it only on the first load of the page. fixReport points the viewer at the
 * local RDLC file, fills its "dsValue" data source with rows for that patient and the requested
 * visit date, then sets the PrintPage parameter from the user's MedicoRef right.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace MedPred.WebUserControls
{
    public partial class mod_reportVisita : System.Web.UI.UserControl
    {
        #region protected members
        protected Microsoft.Reporting.WebForms.ReportViewer RepVisita;
        #endregion

        protected void Page_Load(object sender, EventArgs e) {
            if (!Page.IsPostBack) {
                fixReport();
            }
        }

        /// <summary>
        /// correttore report...
        /// </summary>
        public void fixReport() {
            RepVisita.ProcessingMode = ProcessingMode.Local;
            LocalReport localReport = RepVisita.LocalReport;
            localReport.EnableExternalImages = true;
            DateTime dataVisita = DateTime.Now;
            ReportDataSource reportDataSource;

            try {
                // A missing or unparsable DataVisita value throws, and the swallowed exception
                // leaves the visit date at the current time.
                dataVisita = DateTime.Parse(Request.QueryString["DataVisita"]);
            } catch {
            }

            localReport.ReportPath = ".\\Reports\\ReportVisita.rdlc";

            DataTable dataTable = MedPred_Data.DtProxy.man.taRepVis.GetData(SteamWare.memLayer.ML.IntSessionObj("IdxPaziente"), dataVisita);

            // Clearing first keeps exactly one "dsValue" source if fixReport runs again on the
            // same viewer.
            localReport.DataSources.Clear();
            reportDataSource = new ReportDataSource("dsValue", dataTable);
            localReport.DataSources.Add(reportDataSource);

            // check parametro stampa lato medicorif
            ReportParameter repParam;
            // Users holding MedicoRef get PrintPage "0"; everyone else gets "1".
            if (userIsMedicoRef) {
                repParam = new ReportParameter("PrintPage", "0");
            } else {
                repParam = new ReportParameter("PrintPage", "1");
            }
            localReport.SetParameters(repParam);
        }

        /// <summary>
        /// controlla se l'utente è enabled a vedere come MedicoRef
        /// </summary>
        public bool userIsMedicoRef {
            get {
                bool answ = false;
                try {
                    // Any exception from the rights lookup leaves the answer false, so the user is
                    // treated as not MedicoRef.
                    answ = SteamWare.devicesAuthProxy.stObj.userHasRight("MedicoRef");
                } catch {
                }
                return answ;
            }
        }
    }
}
