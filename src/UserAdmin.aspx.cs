/*
 * Admin page. It shows the admin section only to users with the SuperAdmin right, and the
 * unauthorised section to everyone else. The enrol-by-key control appears only when the
 * addDeviceByKey query value equals a fixed literal.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MedPred
{
    public partial class UserAdmin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks too, so visibility follows the user's current rights on every
            // request.
            checkVisibCtrl();
        }

        #region private method
        private void checkVisibCtrl()
        {
            // forzo a nascondere se non entro per chiave
            mod_enrollByAuthKey1.Visible = (Request.QueryString["addDeviceByKey"] == "lvabe");

            // Visible admin
            divAdmin.Visible = userIsAdmin;
            // The two sections are always opposite, so exactly one of them is visible.
            divUnauth.Visible = !userIsAdmin;
        }
        #endregion

        #region props
        /// <summary>
        /// restituisce vero se l'utente corrente ha SupeAdmin
        /// </summary>
        public bool userIsAdmin
        {
            get
            {
                // Any exception from the rights check counts as not admin, so the page falls back
                // to the unauthorised view.
                bool answ = false;
                try
                {
                    answ = SteamWare.devicesAuthProxy.stObj.userHasRight("SuperAdmin");
                }
                catch (Exception)
                { }
                return answ;
            }
        }
        #endregion
    }
}
