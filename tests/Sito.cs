using MySqlConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;

namespace MedPred.Tests
{
    /// <summary>
    /// Un browser sul sito avviato da test.sh: cookie, redirect, campi nascosti e postback WebForms.
    /// </summary>
    public class Browser
    {
        public static readonly string Base = Environment.GetEnvironmentVariable("MEDPRED_URL") ?? "http://127.0.0.1:8080/";
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient http;
        public string Html { get; private set; }
        public string Url { get; private set; }
        public byte[] Bytes { get; private set; }

        public Browser(string userAgent = "MedPredTest/1")
        {
            http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies }) { BaseAddress = new Uri(Base) };
            http.DefaultRequestHeaders.UserAgent.ParseAdd(userAgent);
        }

        /// <summary>testo visibile, senza tag e script</summary>
        public string Text
        {
            get { return Regex.Replace(HttpUtility.HtmlDecode(Regex.Replace(Regex.Replace(Html, "<script.*?</script>", "", RegexOptions.Singleline), "<[^>]+>", " ")), @"\s+", " "); }
        }

        public string Cookie(string nome)
        {
            Cookie c = Cookies.GetCookies(new Uri(Base))[nome];
            return c == null ? null : c.Value;
        }

        public string Get(string url)
        {
            return leggi(http.GetAsync(url).Result);
        }

        /// <summary>posta il form della pagina con i suoi campi nascosti e quelli dati</summary>
        public string Post(Dictionary<string, string> campi = null, string target = "", string argomento = "", HttpContent file = null, string campoFile = null, string nomeFile = null)
        {
            // come un browser: campi nascosti e di testo, aree di testo, opzione scelta delle liste
            Dictionary<string, string> dati = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input ([^>]*)>"))
            {
                string tipo = attributo(m.Value, "type"), nome = attributo(m.Value, "name");
                if (nome != null && (tipo == null || tipo == "text" || tipo == "hidden")) dati[nome] = attributo(m.Value, "value") ?? "";
            }
            foreach (Match m in Regex.Matches(Html, "<textarea [^>]*name=\"([^\"]+)\"[^>]*>(.*?)</textarea>", RegexOptions.Singleline))
                dati[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Value).TrimStart('\r', '\n');
            foreach (Match m in Regex.Matches(Html, "<select [^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                Match scelta = Regex.Match(m.Groups[2].Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
                dati[m.Groups[1].Value] = HttpUtility.HtmlDecode(scelta.Success ? scelta.Groups[1].Value : Regex.Match(m.Groups[2].Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            foreach (var c in campi ?? new Dictionary<string, string>()) dati[c.Key] = c.Value;
            dati["__EVENTTARGET"] = target;
            dati["__EVENTARGUMENT"] = argomento;
            string action = HttpUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
            // FormUrlEncodedContent rifiuta valori oltre 65519 caratteri (il viewstate di una lista lunga)
            HttpContent corpo = new StringContent(string.Join("&", dati.Select(d => HttpUtility.UrlEncode(d.Key) + "=" + HttpUtility.UrlEncode(d.Value))), System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            if (file != null)
            {
                MultipartFormDataContent multi = new MultipartFormDataContent();
                foreach (var d in dati) multi.Add(new StringContent(d.Value), d.Key);
                multi.Add(file, campoFile, nomeFile);
                corpo = multi;
            }
            return leggi(http.PostAsync(new Uri(new Uri(Url), action), corpo).Result);
        }

        /// <summary>clic sul link di postback (LinkButton) col testo dato, nella riga che contiene "riga"</summary>
        public string Click(string testo, string riga = "")
        {
            string html = riga == "" ? Html : Regex.Match(Html, "<tr[^>]*>((?:(?!</tr>).)*" + Regex.Escape(riga) + ".*?)</tr>", RegexOptions.Singleline).Groups[1].Value;
            Match m = Regex.Match(html, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;([^&]*)&#39;\\)\"[^>]*>" + Regex.Escape(testo) + "<");
            Assert(m.Success, "link " + testo + " non trovato");
            return Post(null, m.Groups[1].Value, m.Groups[2].Value);
        }

        /// <summary>nome completo del campo il cui nome finisce con "id"</summary>
        public string Campo(string id)
        {
            Match m = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
            Assert(m.Success, "campo " + id + " non trovato");
            return m.Groups[1].Value;
        }

        /// <summary>posta il form premendo il pulsante il cui nome finisce con "id"</summary>
        public string Premi(string id, Dictionary<string, string> campi = null)
        {
            Dictionary<string, string> tutti = (campi ?? new Dictionary<string, string>()).ToDictionary(c => Campo(c.Key), c => c.Value);
            tutti[Campo(id)] = "x";
            return Post(tutti);
        }

        /// <summary>un paziente nuovo, cercato e selezionato su Accettazione; restituisce il cognome</summary>
        public string SelezionaNuovoPaziente()
        {
            string cognome = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Db.Scalar("INSERT INTO AnagPazienti (Cognome, Nome, DataNasc) VALUES (@p0, 'Anna', '1950-01-31')", cognome);
            SelezionaPaziente(cognome);
            return cognome;
        }

        /// <summary>cerca il paziente "cognome Anna" su Accettazione e lo seleziona</summary>
        public void SelezionaPaziente(string cognome)
        {
            Get("Accettazione");
            Post(new Dictionary<string, string> { { Campo("txtSearch"), cognome } }, Campo("txtSearch"));
            Click(cognome + " Anna");
        }

        /// <summary>registra il device con email e auth key, come un utente da UserAdmin?addDeviceByKey=lvabe</summary>
        public string Registra(string email, string authKey)
        {
            Get("UserAdmin?addDeviceByKey=lvabe");
            return Premi("btnEnrollByAK", new Dictionary<string, string> { { "txtEmailAK", email }, { "txtAuthKey", authKey } });
        }

        private static string attributo(string tag, string nome)
        {
            Match m = Regex.Match(tag, " " + nome + "=\"([^\"]*)\"");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        private string leggi(HttpResponseMessage r)
        {
            Url = r.RequestMessage.RequestUri.ToString();
            Bytes = r.Content.ReadAsByteArrayAsync().Result;
            Html = System.Text.Encoding.UTF8.GetString(Bytes);
            return Html;
        }

        private static void Assert(bool ok, string msg)
        {
            if (!ok) throw new Exception(msg);
        }
    }

    /// <summary>
    /// Il database del sito, per preparare utenti e leggere ciò che le pagine scrivono.
    /// </summary>
    public static class Db
    {
        public static readonly string Conn = Environment.GetEnvironmentVariable("MEDPRED_DB") ?? "Server=127.0.0.1;Database=medpred;User ID=medpred;Password=medpred;SslMode=None";

        public static object Scalar(string sql, params object[] valori)
        {
            using (MySqlConnection conn = new MySqlConnection(Conn))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand(sql, conn);
                for (int i = 0; i < valori.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valori[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>un utente nuovo del gruppo dato; restituisce la sua email (l'auth key è "K" + email)</summary>
        public static string NuovoUtente(string gruppo, int numAuth = 1, bool attivo = true)
        {
            string email = string.Format("{0}{1}@test.local", gruppo.ToLower(), Guid.NewGuid().ToString("N").Substring(0, 10));
            Scalar("INSERT INTO Utenti (USER_NAME, Cognome, Nome, CodGruppo, authKey, NumAuth, Attivo) VALUES (@p0, 'Test', @p1, @p2, @p3, @p4, @p5)", email, gruppo, gruppo, "K" + email, numAuth, attivo);
            return email;
        }

        /// <summary>un browser con device registrato e utente loggato, sulla lista pazienti</summary>
        public static Browser Loggato(string gruppo)
        {
            string email = NuovoUtente(gruppo);
            Browser b = new Browser();
            b.Registra(email, "K" + email);
            b.Get("Accettazione");
            return b;
        }
    }
}
