namespace MedPred.WebUserControls {
    using System;
    using System.Web;
    

    
    public class mod_enrollByJumperAuthKey : System.Web.UI.UserControl {
        
        /// <summary>
        /// Runs on every load, postbacks included. Without both request values it does nothing.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            tryAutoEnroll();
        }
        /// <summary>
        /// tenta autoEnroll grafico
        /// </summary>
        public void tryAutoEnroll() {
            string authKey = "";
            string username = "";
            string userAgent = "";
            bool enrollResult = false;
            string host = "";
            string ipAddr = "";

            // tento autoEnroll...
            try {
                // leggo possibile authKey...
                authKey = Request["UserAuthkey"];
                // leggo possibile nomeutente passato in precedente login fail...
                username = Request["USER_NAME"];
                // reprendo dati extra...
                userAgent = Request.UserAgent;
            } catch {
            }
            // Controllo se ci sono...
            if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(authKey)) {
                // primo check su authKey (solo se può essere un hash)...
                ipAddr = Request.UserHostAddress;
                // lettura host da IP a mano (perchè VS in alcuni casi fa casino!)...
                host = SteamWare.dnsUtils.ReverseLookup(ipAddr);
                // The decoded key is always tried first; the raw key is a fallback, used only when
                // "enablePlain" is on and the decoded attempt failed.
                enrollResult = SteamWare.devicesAuthProxy.stObj.enrollDevice(SteamWare.devicesAuthProxy.decodeKey(authKey), ipAddr, host, userAgent, username);
                if (SteamWare.memLayer.ML.confReadBool("enablePlain") && !enrollResult) {
                    // secondo check su authKey in chiaro...
                    enrollResult = SteamWare.devicesAuthProxy.stObj.enrollDevice(authKey, ipAddr, host, userAgent, username);
                }
                // applico risultato in termini UI
                if (enrollResult) {
                    // Redirect(url) ends the response, so nothing after it runs. When both
                    // username and key are present, the request always leaves this page.
                    Response.Redirect("Default");
                } else {
                    Response.Redirect("UserAdmin");
                }
            }
        }
    }
}
