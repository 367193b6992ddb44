/*
 * Form for requesting a new auth key. A well-formed, known e-mail triggers reqResetAuthKey, with
 * the administrator address read from the adminEmail configuration entry. lblOutUnauth reports
 * which outcome occurred.
 */
using SteamWare;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred.WebUserControls
{
    public partial class mod_enrollByEmail : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnReqNewKey_Click(object sender, EventArgs e)
        {
            string email = txtEmailReq.Text.Trim();
            // An "@" must appear after the first character, so "@x" and "x" are rejected before
            // any lookup.
            if (email != "" && email.IndexOf("@") > 0)
            {
                // The request is sent only for a registered e-mail; an unknown one gets a separate
                // message.
                if (devicesAuthProxy.stObj.checkUserEmail(email))
                {
                    // email trovata, invio info
                    devicesAuthProxy.stObj.reqResetAuthKey(email, memLayer.ML.confReadString("adminEmail"));
                    // fornisco info per l'operatore
                    lblOutUnauth.Text = "Richiesta inoltrata all'amministratore, attendere sua risposta alla casella email indicata.";
                    lblOutUnauth.Visible = true;
                }
                else
                {
                    lblOutUnauth.Text = "Attenzione! email non trovata, prego contattare amministratore!";
                    lblOutUnauth.Visible = true;
                }
            }
            else
            {
                lblOutUnauth.Text = "Attenzione! preogo inserire email valida!";
                lblOutUnauth.Visible = true;
            }
        }
    }
}
