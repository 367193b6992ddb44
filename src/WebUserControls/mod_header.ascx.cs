using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SteamWare;

namespace MedPred.WebUserControls
{
    public partial class mod_header : SteamWare.UserControl
    {
        #region properties
        /// <summary>
        /// Recupero cognomeNome utente da sessione
        /// </summary>
        public string CognomeNome {
            get {
                string answ = "-";
                try {
                    // Any exception leaves "-" as the name.
                    answ = SteamWare.devicesAuthProxy.stObj.CognomeNome;
                } catch {
                }
                return answ;
            }
        }
        /// <summary>
        /// Recupero etichetta paziente selezionato da sessione
        /// </summary>
        public string pazienteSel {
            get {
                string answ = "-";
                // "-" is shown when no patient is selected.
                if (SteamWare.memLayer.ML.isInSessionObject("Paziente")) {
                    answ = SteamWare.memLayer.ML.StringSessionObj("Paziente");
                }
                return answ;
            }
        }
        #endregion
        #region protected members
        protected System.Web.UI.Timer Timer1;
        protected System.Web.UI.WebControls.Label lblVers;
        #endregion

        /// <summary>
        /// Verifica autenticazione utente e autorizzazione pagina
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // Set on first load only; the Timer keeps its interval through view state.
                Timer1.Interval = SteamWare.memLayer.ML.confReadInt("intUpdatePagina_ms");

                this.Page.Title = Request.Url.ToString();
                if (SteamWare.devicesAuthProxy.pagPrecedente != titolo)
                {
                    // Order matters: the previous page is copied from pagCorrente before
                    // pagCorrente is overwritten with titolo below.
                    SteamWare.devicesAuthProxy.pagPrecedente = SteamWare.devicesAuthProxy.pagCorrente;
                }

                SteamWare.devicesAuthProxy.pagCorrente = titolo;
                // versione
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.Version version = assembly.GetName().Version;
                lblVers.Text = string.Format("v.{0}.{1}", version.Major, version.Minor);
                // MinorRevision is the low 16 bits of the revision number.
                lblVers.ToolTip = version.MinorRevision.ToString();
            }

            // default: non inde = non filter
            if (SteamWare.memLayer.ML.confReadString("PageNoIndex").IndexOf(titolo) < 0)
            {
                // prima di tutto gestico autenticazione...
                bool userAuth = checkUser();
                // Both checks run before the filter so that checkUser can restore a cookie login,
                // or reset the user, first.
                bool pageAuth = checkPageIsAuth();

                // ok se authOK ...
                #region filter a seconda che sia o meno autenticato
                if (userAuth)
                {
                    // è autenticato ma la pagina presumibilmente non è autorizzata...
                    if (!pageAuth)
                    {
                        // se è attivata malus allora ritorno indietro dove posso
                        if (SteamWare.devicesAuthProxy.stObj.isPageEnabled(SteamWare.devicesAuthProxy.pagPrecedente))
                        {
                            // Redirect ends the response, so the fallback to "Accettazione" is
                            // used only when the previous page is not enabled.
                            Response.Redirect(SteamWare.devicesAuthProxy.pagPrecedente);
                        }
                        else
                        {
                            // pagina base...
                            Response.Redirect("Accettazione");
                        }
                    }
                }
                else
                {
                    // va mandato ad autenticarsi SE e solo se non è già autenticato!
                    Response.Redirect("UserAdmin");
                }
                #endregion
            }
        }
        /// <summary>
        /// innesco filtering su menu e pagine abilitate
        /// </summary>
        /// <returns></returns>
        private bool checkPageIsAuth()
        {
            bool answ = false;
            // IndexOf matches substrings, so a title found anywhere inside the configured string
            // counts as no-index.
            bool isPageNoIndex = (SteamWare.memLayer.ML.confReadString("PageNoIndex").IndexOf(titolo) >= 0);
            bool isPageAuth = SteamWare.devicesAuthProxy.stObj.isPageEnabled(titolo); //abilitazione sul generatore di userRights
            // check diretto e canocio tra v/m
            if (isPageNoIndex)
                answ = true;
            else
                answ = isPageAuth;


            return answ;
        }

        /// <summary>
        /// routine che controlla stato login
        /// </summary>
        /// <returns>true se risulta OK, false se invece da mandare ad AUTH</returns>
        private bool checkUser() {
            // verifica
            bool userAuth = SteamWare.devicesAuthProxy.stObj.isAuth;
            // se non è autenticato come utente, provo a controllare se ho fatto login con cookie...
            if (!SteamWare.devicesAuthProxy.stObj.isAuth) {
                // controllo cookie...
                userAuth = checkAuthCookieMedPred();
                // When neither the session nor the cookie authenticates, user data and the cookie
                // are cleared so the stale cookie is not tried again.
                if (!userAuth) {
                    ResetUser();
                }
            }

            return userAuth;
        }

        #region gestione cookie di autenticazione per autologon
        /// <summary>
        /// verifica presenza un cookie di autenticazione associa a/un device
        /// </summary>
        private bool checkAuthCookieMedPred() {
            bool answ = false;

            // Any exception is logged and returns false, which makes checkUser call ResetUser.
            try {
                // legge cookie
                HttpCookie cookieMedPred = Request.Cookies["AuthDevice"];
                if (cookieMedPred != null) {
                    // A missing or empty cookie returns false without a database lookup.
                    if (cookieMedPred.Value != "") {
                        string userAgent = "";
                        string ipAddr = "";
                        // legge da cookie la chiave univoca del device...
                        string devSecretKey = cookieMedPred.Value;

                        // genero
                        DS_Auth.AnagDevicesRow rigaDev = null;
                        // Stays "" when the lookup throws, for example when no device has this
                        // secret, and then no login happens.
                        string username = "";
                        try {
                            // recupero la riga dalla tabella a mia disposizione
                            rigaDev = SteamWare.devicesAuthProxy.stObj.taAnagDev.getByDeviceSecret(devSecretKey)[0];
                            // leggo datil username
                            username = rigaDev.USER_NAME;
                        } catch {
                            // silent error
                        }
                        // controlla se non fallisce...
                        if (username != "") {
                            // recupero dati extra...
                            userAgent = Request.UserAgent;
                            ipAddr = Request.UserHostAddress;

                            // Se è cambiato l'IP/SO updato nel record user...
                            if (rigaDev.lastIPv4 != ipAddr || rigaDev.Description != userAgent) {
                                // The device row is written only when the IP or user agent
                                // changed, stamped with local time.
                                SteamWare.devicesAuthProxy.stObj.taAnagDev.updateIP(rigaDev.IdxDevice, DateTime.Now, ipAddr, userAgent);
                            }

                            // effettua login
                            SteamWare.memLayer.ML.setSessionVal("email", username);
                            // carico altre variabili: gruppo, cognome nome....
                            SteamWare.devicesAuthProxy.stObj.startUpUtente(username);

                            // startUpUtente may still leave the user unauthenticated. Only then is
                            // Gruppo left unset and false returned.
                            if (SteamWare.devicesAuthProxy.stObj.isAuth) {
                                // carico SessionObj vari
                                SteamWare.memLayer.ML.setSessionVal("Gruppo", SteamWare.devicesAuthProxy.stObj.rigaUtente.CodGruppo);
                                answ = true;
                            }
                        }
                    }
                }
            } catch (Exception exc) {
                // siamo ruvidi!
                logger.lg.scriviLog(string.Format("Errore in checkAuthCookie:{1}{0}", exc, System.Environment.NewLine), tipoLog.Errore);
            }
            return answ;
        }
        #endregion
        #region push setup new user (via resetUser)...
        /// <summary>
        /// preparo un nuovo utente non noto...
        /// </summary>
        private void ResetUser() {
            // User data is cleared first; the cookie is then set empty and emptied, so later
            // cookie checks find no key.
            SteamWare.devicesAuthProxy.stObj.clearAllUserData();
            // aggiorno userName
            SteamWare.memLayer.ML.setCookieVal("AuthDevice", "");
            SteamWare.memLayer.ML.emptyCookieVal("AuthDevice");
        }
        #endregion
    }
}
