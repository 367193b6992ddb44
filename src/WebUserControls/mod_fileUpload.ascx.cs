using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

namespace MedPred.WebUserControls
{
    public partial class mod_fileUpload : SteamWare.UserControl
    {
        #region protected members
        protected System.Web.UI.HtmlControls.HtmlGenericControl divNewEdit;
        protected System.Web.UI.WebControls.Button btnAdd;
        protected System.Web.UI.WebControls.Button btnCancel;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divFileUpl;
        protected System.Web.UI.WebControls.FileUpload FileUpload1;
        protected System.Web.UI.WebControls.Button btnUpload;
        protected System.Web.UI.WebControls.GridView grView;
        protected System.Web.UI.WebControls.ObjectDataSource odsFile;
        #endregion

        #region routines private

        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                // default visibility
                fisVisFU(false);

                // Bound only on first load. Postbacks rely on view state to keep the grid rows and
                // selection that Upload reads.
                grView.DataBind();
            }
            // visibilità in base a ruolo
            divNewEdit.Visible = isWriteEnabled;
        }

        /// <summary>
        /// Handles the Click event of the btnUpload control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Upload(object sender, EventArgs e) {
            // nessun file scelto: niente da caricare
            if (!FileUpload1.HasFile) return;
            // Read the file and convert it to Byte Array
            string fileName = Path.GetFileName(FileUpload1.PostedFile.FileName);
            string contentType = FileUpload1.PostedFile.ContentType;
            string gruppo = SteamWare.memLayer.ML.StringSessionObj("Gruppo");
            // The session group and patient are attached to the file, so a file is stored under
            // whatever patient is currently selected.
            int idxPaziente = SteamWare.memLayer.ML.IntSessionObj("IdxPaziente");

            using (Stream fs = FileUpload1.PostedFile.InputStream) {
                using (BinaryReader br = new BinaryReader(fs)) {
                    // The whole upload is read into a single array, with the stream length cast to
                    // Int32.
                    Byte[] bytes = br.ReadBytes((Int32)fs.Length);

                    // verifico se è una insert o un update
                    if (grView.SelectedIndex != -1) {
                        // core update
                        try {
                            // Any failure here is swallowed, including a key that is not a number,
                            // and the redirect below still runs.
                            int idxFile = Convert.ToInt32(grView.SelectedValue);
                            MedPred_Data.DtProxy.man.taFile.UpdateQuery(gruppo, idxPaziente, fileName, contentType, bytes, idxFile);
                        } catch {
                            // silent error
                        }
                    } else {
                        // core insert
                        MedPred_Data.DtProxy.man.taFile.InsertQuery(gruppo, idxPaziente, fileName, contentType, bytes);
                    }
                }
            }
            // redirect after update...
            Response.Redirect(Request.Url.AbsoluteUri);
        }
        /// <summary>
        /// Handles the Click event of the DownloadFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void DownloadFile(object sender, EventArgs e) {
            // The sender must be a LinkButton whose CommandArgument holds the file key as an
            // integer.
            int id = int.Parse((sender as LinkButton).CommandArgument);
            byte[] bytes;
            string fileName, contentType;

            // Indexing [0] throws when no row has this key.
            MedPred_Data.DS_Utility.tblFilesRow currFile = MedPred_Data.DtProxy.man.taFile.getByKey(id)[0];
            // read file...
            bytes = currFile.Data;
            contentType = currFile.ContentType;
            fileName = currFile.FileName;

            Response.Clear();
            Response.Buffer = true;
            Response.Charset = "";
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.ContentType = contentType;
            // The name is sent twice: quoted as-is, and as UTF-8 percent-encoded filename* for
            // non-ASCII names, e.g. "è" becomes "%C3%A8".
            Response.AppendHeader("Content-Disposition", string.Format("attachment; filename=\"{0}\"; filename*=UTF-8''{1}", fileName, Uri.EscapeDataString(fileName)));
            Response.BinaryWrite(bytes);
            Response.Flush();
            // Ending the response stops the page markup from being appended to the file bytes.
            Response.End();
        }

        /// <summary>
        /// Opens the panel for the selected row, so Upload then updates that row instead of
        /// inserting.
        /// </summary>
        protected void grView_SelectedIndexChanged(object sender, EventArgs e) {
            // visualizzo pannello acquisizione con dati precedenti...
            fisVisFU(true);
            // imposto testo pulsante 
            btnUpload.Text = "Aggiorna File";
        }

        protected void btnAdd_Click(object sender, EventArgs e) {
            // visualizzo pannello acquisizione...
            fisVisFU(true);
            // imposto testo pulsante 
            btnUpload.Text = "Carica Nuovo";
        }
        /// <summary>
        /// fissa visibilità innesco aggiunta file e visibilità acquisizione
        /// </summary>
        /// <param name="showAdd">monta pannello aggiunta file?</param>
        private void fisVisFU(bool showAdd) {
            divFileUpl.Visible = showAdd;
            btnAdd.Visible = !showAdd;
            btnCancel.Visible = showAdd;
            // è in modifica?
            if (grView.SelectedIndex != -1 && !showAdd) {
                // Closing the panel clears the selection, so the next Upload is an insert.
                grView.SelectedIndex = -1;
            }
        }


        protected void btnCancel_Click(object sender, EventArgs e) {
            fisVisFU(false);
        }
        #endregion
    }
}
