// Stand-in di SteamWare (libreria del produttore, non servita da alcun registro): valori di sessione,
// cookie e appSettings dell'utente corrente.
using System;
using System.Configuration;
using System.Web;

namespace SteamWare
{
    public class memLayer
    {
        public static memLayer ML = new memLayer();

        #region configurazione
        public string confReadString(string chiave)
        {
            return ConfigurationManager.AppSettings[chiave] ?? "";
        }

        public bool confReadBool(string chiave)
        {
            bool answ;
            bool.TryParse(confReadString(chiave), out answ);
            return answ;
        }

        public int confReadInt(string chiave)
        {
            int answ;
            int.TryParse(confReadString(chiave), out answ);
            return answ;
        }
        #endregion

        #region sessione
        public bool isInSessionObject(string chiave)
        {
            return HttpContext.Current.Session[chiave] != null;
        }

        public string StringSessionObj(string chiave)
        {
            return Convert.ToString(HttpContext.Current.Session[chiave]);
        }

        public int IntSessionObj(string chiave)
        {
            return Convert.ToInt32(HttpContext.Current.Session[chiave]);
        }

        public void setSessionVal(string chiave, object valore)
        {
            HttpContext.Current.Session[chiave] = valore;
        }

        public void emptySessionVal(string chiave)
        {
            HttpContext.Current.Session.Remove(chiave);
        }
        #endregion

        #region cookie
        public void setCookieVal(string chiave, string valore)
        {
            HttpCookie cookie = HttpContext.Current.Response.Cookies[chiave];
            cookie.Value = valore;
            cookie.HttpOnly = true;
            cookie.Expires = DateTime.Now.AddYears(1);
        }

        public void emptyCookieVal(string chiave)
        {
            HttpCookie cookie = HttpContext.Current.Response.Cookies[chiave];
            cookie.Value = "";
            cookie.Expires = DateTime.Now.AddDays(-1);
        }
        #endregion
    }
}
