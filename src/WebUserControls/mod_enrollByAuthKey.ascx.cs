/*
 * Enrolment form that checks an e-mail and auth-key pair. When both match, it forwards the user to
 * the jumper page with both values in the query string. Each failed step shows its own message in
 * lblOutRegAuthKey: malformed e-mail, unknown e-mail, or wrong key.
 */
using SteamWare;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred.WebUserControls
{
    public partial class mod_enrollByAuthKey : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnEnrollByAK_Click(object sender, EventArgs e)
        {
            string email = txtEmailAK.Text.Trim();
            string authK = txtAuthKey.Text.Trim();
            // Requires an "@" after the first character: "a@b" passes, while "@b" and "ab" fail.
            // The key itself is not checked for emptiness here.
            if (email != "" && email.IndexOf("@") > 0)
            {
                // The e-mail is checked on its own first, so an unknown address gets a different
                // message from a wrong key.
                if (devicesAuthProxy.stObj.checkUserEmail(email))
                {
                    // email trovata, verifico AK...
                    if (devicesAuthProxy.stObj.checkUserEmailAK(email, authK))
                    {
                        // The key and email go on to jumper in its query string, encoded.
                        Response.Redirect(string.Format("jumper?UserAuthkey={0}&USER_NAME={1}", HttpUtility.UrlEncode(authK), HttpUtility.UrlEncode(email)));
                    }
                    else
                    {
                        // auth key errata
                        lblOutRegAuthKey.Text = "Attenzione! auth key NON valida, prego contattare amministratore!";
                        // The label is shown only on failure; a success leaves the page through
                        // the redirect.
                        lblOutRegAuthKey.Visible = true;
                    }
                }
                else
                {
                    lblOutRegAuthKey.Text = "Attenzione! email non trovata, prego contattare amministratore!";
                    lblOutRegAuthKey.Visible = true;
                }
            }
            else
            {
                lblOutRegAuthKey.Text = "Attenzione! preogo inserire email valida!";
                lblOutRegAuthKey.Visible = true;
            }
        }
    }
}
