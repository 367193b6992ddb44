/*
 * Admin grid of user accounts, where each row button applies one account operation.
 * grView_RowCommand stores the button's CommandArgument in lastCmd. The selection handler reads
 * the row's USER_NAME key and dispatches on that command to the user table adapter: change the
 * auth count by one, toggle activation, reject a reset, reset key and devices, or e-mail the
 * stored auth key. The grid is then rebound so the changed data shows.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred.WebUserControls
{
    public partial class mod_elencoRichResetUtenti : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Set by grView_RowCommand and read in the same postback; it is not persisted.
        /// </summary>
        public string lastCmd { get; set; }

        protected void btnNew_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns false for null and for any value that cannot be converted; "True" gives true,
        /// while "yes" gives false through the swallowed exception.
        /// </summary>
        public bool toBool(object value)
        {
            bool result = false;
            try
            {
                result = Convert.ToBoolean(value);
            }
            catch (Exception)
            { }
            return result;
        }

        protected void grView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // get username
            string username = "";
            try
            {
                // A missing key or a null value leaves username empty, which skips every operation
                // below.
                username = grView.SelectedDataKey["USER_NAME"].ToString();
            }
            catch (Exception)
            { }
            // operazione da effettuare...
            if (username != "")
            {
                string authKey;
                switch (lastCmd)
                {
                    // The two count commands pass +1 or -1 as the amount for the same adapter
                    // call.
                    case "+1":
                        SteamWare.devicesAuthProxy.stObj.taUtenti.UpdateNumAuth(1, username);
                        break;
                    case "-1":
                        SteamWare.devicesAuthProxy.stObj.taUtenti.UpdateNumAuth(-1, username);
                        break;
                    case "Attiva":
                    case "Disattiva":
                        // Both commands make the same call with a fresh 20-character pseudo-random
                        // string; the adapter method decides the resulting state.
                        SteamWare.devicesAuthProxy.stObj.taUtenti.ToggleAttivo(SteamWare.SteamwareStrings.pseudoRandomString(20), username);
                        break;
                    case "NoReset":
                        SteamWare.devicesAuthProxy.stObj.taUtenti.rejectResetAK(username);
                        break;
                    case "ResetKeyAndDevices":
                        // A new 20-character pseudo-random string is generated for each reset.
                        SteamWare.devicesAuthProxy.stObj.taUtenti.ResetKeyAndDevices(SteamWare.SteamwareStrings.pseudoRandomString(20), username);
                        break;
                    case "SendMail":
                        authKey = "";
                        try
                        {
                            // The username is used as the e-mail lookup key. No match, or any
                            // error, leaves authKey empty, and then no mail is sent.
                            authKey = SteamWare.devicesAuthProxy.stObj.taUtenti.getByEmail(username)[0].authKey;
                        }
                        catch (Exception)
                        { }
                        // se trovata invia
                        if (username != "" && authKey != "")
                        {
                            SteamWare.devicesAuthProxy.stObj.sendEmailAuthKey(username, authKey);
                        }
                        break;
                    default:
                        break;
                }
            }
            // forzo refresh
            grView.DataBind();
        }

        protected void grView_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            lastCmd = e.CommandArgument.ToString();
        }
    }
}
