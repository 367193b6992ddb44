// Stand-in di SteamWare (libreria del produttore, non servita da alcun registro): utenti, device
// registrati con auth key, login dal cookie AuthDevice, diritti e pagine dei gruppi, richieste di reset
// e mail. Lo stato dell'utente sta nella sessione, mai in campi statici condivisi.
using System;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text;
using System.Web;
using SteamWare.DS_AuthTableAdapters;

namespace SteamWare
{
    public class devicesAuthProxy
    {
        public static devicesAuthProxy stObj = new devicesAuthProxy();

        public UtentiTableAdapter taUtenti = new UtentiTableAdapter();
        public AnagDevicesTableAdapter taAnagDev = new AnagDevicesTableAdapter();

        #region navigazione (in sessione)
        public static string pagCorrente
        {
            get { return memLayer.ML.StringSessionObj("pagCorrente"); }
            set { memLayer.ML.setSessionVal("pagCorrente", value); }
        }

        public static string pagPrecedente
        {
            get { return memLayer.ML.StringSessionObj("pagPrecedente"); }
            set { memLayer.ML.setSessionVal("pagPrecedente", value); }
        }
        #endregion

        #region auth key nei link (base64 per URL)
        public static string decodeKey(string chiave)
        {
            try
            {
                string b64 = chiave.Replace('-', '+').Replace('_', '/');
                return Encoding.UTF8.GetString(Convert.FromBase64String(b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=')));
            }
            catch (Exception)
            {
                return "";
            }
        }

        private static string encodeKey(string chiave)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(chiave)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
        #endregion

        #region utente corrente
        public bool isAuth
        {
            get { return memLayer.ML.isInSessionObject("USER_NAME"); }
        }

        public DS_Auth.UtentiRow rigaUtente
        {
            get { return taUtenti.getByEmail(memLayer.ML.StringSessionObj("USER_NAME"))[0]; }
        }

        public string CognomeNome
        {
            get { return memLayer.ML.StringSessionObj("CognomeNome"); }
        }

        /// <summary>
        /// login: solo un utente noto e attivo
        /// </summary>
        public void startUpUtente(string username)
        {
            DS_Auth.UtentiRow[] righe = taUtenti.getByEmail(username);
            if (righe.Length > 0 && righe[0].Attivo)
            {
                memLayer.ML.setSessionVal("USER_NAME", righe[0].USER_NAME);
                memLayer.ML.setSessionVal("CognomeNome", righe[0].CognomeNome);
            }
        }

        public void clearAllUserData()
        {
            HttpContext.Current.Session.Clear();
        }

        public bool userHasRight(string diritto)
        {
            return isAuth && db.leggi("SELECT 1 FROM Utenti u JOIN GruppiDiritti g ON g.CodGruppo = u.CodGruppo WHERE u.USER_NAME = @p0 AND g.Diritto = @p1", memLayer.ML.StringSessionObj("USER_NAME"), diritto).Rows.Count > 0;
        }

        public bool isPageEnabled(string pagina)
        {
            return isAuth && db.leggi("SELECT 1 FROM Utenti u JOIN GruppiPagine g ON g.CodGruppo = u.CodGruppo WHERE u.USER_NAME = @p0 AND g.Pagina = @p1", memLayer.ML.StringSessionObj("USER_NAME"), pagina).Rows.Count > 0;
        }
        #endregion

        #region registrazione device
        public bool checkUserEmail(string email)
        {
            return taUtenti.getByEmail(email).Length > 0;
        }

        public bool checkUserEmailAK(string email, string authKey)
        {
            DS_Auth.UtentiRow[] righe = taUtenti.getByEmail(email);
            return righe.Length > 0 && righe[0].authKey == authKey;
        }

        /// <summary>
        /// registra il device se chiave giusta, utente attivo e sotto il suo numero di device (NumAuth);
        /// il segreto del device va nel cookie AuthDevice
        /// </summary>
        public bool enrollDevice(string authKey, string ipAddr, string host, string userAgent, string username)
        {
            DS_Auth.UtentiRow[] righe = taUtenti.getByEmail(username);
            if (string.IsNullOrEmpty(authKey) || righe.Length == 0 || righe[0].authKey != authKey
                || !righe[0].Attivo || taAnagDev.countByUser(username) >= righe[0].NumAuth)
            {
                return false;
            }
            string segreto = SteamwareStrings.pseudoRandomString(40);
            taAnagDev.insert(username, segreto, ipAddr, host, userAgent);
            memLayer.ML.setCookieVal("AuthDevice", segreto);
            return true;
        }

        public void reqResetAuthKey(string email, string adminEmail)
        {
            taUtenti.requestReset(email);
            inviaMail(adminEmail, "MedPred: richiesta nuova auth key", string.Format("L'utente {0} chiede una nuova auth key.", email));
        }

        /// <summary>
        /// manda all'utente il link a jumper che registra il device
        /// </summary>
        public void sendEmailAuthKey(string username, string authKey)
        {
            HttpRequest req = HttpContext.Current.Request;
            string link = string.Format("{0}{1}/jumper?UserAuthkey={2}&USER_NAME={3}", req.Url.GetLeftPart(UriPartial.Authority), req.ApplicationPath.TrimEnd('/'), encodeKey(authKey), HttpUtility.UrlEncode(username));
            inviaMail(username, "MedPred: registrazione dispositivo", string.Format("Per registrare questo dispositivo apri il link:{0}{1}", Environment.NewLine, link));
        }

        private void inviaMail(string destinatario, string oggetto, string testo)
        {
            // Mono non applica da sé la cartella di pickup di Web.config
            SmtpSection smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
            using (SmtpClient client = new SmtpClient { DeliveryMethod = smtp.DeliveryMethod, PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation })
            {
                client.Send(new MailMessage(memLayer.ML.confReadString("adminEmail"), destinatario, oggetto, testo));
            }
        }
        #endregion
    }
}
