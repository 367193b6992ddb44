/*
 * Drives the running site through Browser and checks the results on the page and in the database
 * through Db: first visit, device enrolment with email and auth key, login from the AuthDevice
 * cookie, page rights per group, key reset requests, user administration and the header. Each test
 * makes its own user with a random email, so one test's user rows are not touched by another.
 * Mails are read back as files from /tmp/medpred-mail.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MedPred.Tests
{
    /// <summary>
    /// Avvio, registrazione del device, login da cookie, diritti di pagina, richieste di reset,
    /// amministrazione utenti, intestazione e piè di pagina.
    /// </summary>
    public class AccessoTests
    {
        /// <summary>
        /// HttpClient follows the redirects, so only the final page is checked: the enrolment page,
        /// with no patient list.
        /// </summary>
        [Fact]
        public void NuovoBrowserVaDaDefaultAdAccettazioneEPoiAUserAdmin()
        {
            Browser b = new Browser();
            b.Get("");
            Assert.EndsWith("/UserAdmin", b.Url);
            Assert.Contains("Richiedi una nuova auth key", b.Text);
            Assert.DoesNotContain("Pazienti", b.Text);
        }

        [Fact]
        public void RegistrazioneConAuthKeyPortaAllaListaPazientiEFaLoginDaCookie()
        {
            string email = Db.NuovoUtente("MEDICO");
            Browser b = new Browser("Primo/1");
            // NuovoUtente stores the auth key as "K" + email, which Registra posts to the
            // enrolment form on UserAdmin.
            b.Registra(email, "K" + email);
            Assert.EndsWith("/Accettazione", b.Url);
            Assert.Contains("Test MEDICO", b.Text);
            // The AuthDevice cookie holds the device secret, which must match the AnagDevices row
            // made for this user.
            string segreto = b.Cookie("AuthDevice");
            Assert.Equal(email, Db.Scalar("SELECT USER_NAME FROM AnagDevices WHERE DeviceSecret = @p0", segreto));

            // un nuovo browser con lo stesso cookie entra dall'intestazione, e il device prende il nuovo user agent
            Browser altro = new Browser("Secondo/2");
            // The cookie is added by hand for the host of Base, so this browser can only be
            // recognised through it. Its different user agent must then overwrite the device
            // Description.
            altro.Cookies.Add(new Uri(Browser.Base), new System.Net.Cookie("AuthDevice", segreto));
            altro.Get("Accettazione");
            Assert.EndsWith("/Accettazione", altro.Url);
            Assert.Contains("Test MEDICO", altro.Text);
            Assert.Equal("Secondo/2", Db.Scalar("SELECT Description FROM AnagDevices WHERE DeviceSecret = @p0", segreto));

            // una chiave con + & = arriva intera a jumper
            string conSegni = Db.NuovoUtente("MEDICO");
            // Post form-encodes every value, so +, & and = must arrive as part of the key instead
            // of splitting it. A key cut at one of them would not match, and the browser would not
            // reach Accettazione.
            Db.Scalar("UPDATE Utenti SET authKey = 'K+a&b=c' WHERE USER_NAME = @p0", conSegni);
            Browser terzo = new Browser();
            terzo.Registra(conSegni, "K+a&b=c");
            Assert.EndsWith("/Accettazione", terzo.Url);
        }

        /// <summary>
        /// The messages are matched as literal substrings of the page text, so they must follow its
        /// wording exactly. An empty email stands for a real new user whose key is "K" + email, so
        /// only the key is wrong.
        /// </summary>
        [Theory]
        [InlineData("senza-chiocciola", "x", "preogo inserire email valida")]
        [InlineData("nessuno@test.local", "x", "email non trovata")]
        [InlineData("", "sbagliata", "auth key NON valida")]
        public void RegistrazioneRifiutaEmailEChiaviErrate(string email, string chiave, string messaggio)
        {
            Browser b = new Browser();
            b.Registra(email == "" ? Db.NuovoUtente("MEDICO") : email, chiave);
            Assert.Contains(messaggio, b.Text);
            Assert.Null(b.Cookie("AuthDevice"));
        }

        [Fact]
        public void RegistrazioneRifiutaUtenteDisattivoOAlLimiteDeiDevice()
        {
            string disattivo = Db.NuovoUtente("MEDICO", 1, false);
            Browser b = new Browser();
            b.Registra(disattivo, "K" + disattivo);
            Assert.EndsWith("/UserAdmin", b.Url);
            Assert.Null(b.Cookie("AuthDevice"));

            // With NumAuth 1, the first enrolment takes the only slot and the second is refused.
            // COUNT(*) comes back as a long, hence 1L.
            string pieno = Db.NuovoUtente("MEDICO", 1);
            new Browser().Registra(pieno, "K" + pieno);
            Browser secondo = new Browser();
            secondo.Registra(pieno, "K" + pieno);
            Assert.EndsWith("/UserAdmin", secondo.Url);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM AnagDevices WHERE USER_NAME = @p0", pieno));
        }

        [Fact]
        public void PaginaNonAbilitataAlGruppoRimandaIndietro()
        {
            Browser b = Db.Loggato("SEGRETERIA");
            b.Get("Visite");
            Assert.EndsWith("/Accettazione", b.Url);
        }

        [Fact]
        public void RichiestaNuovaChiaveRegistrataEMandataAllAmministratore()
        {
            string email = Db.NuovoUtente("MEDICO");
            Browser b = new Browser();
            b.Get("UserAdmin");
            // Premi turns txtEmailReq into the full WebForms field name. The request is made
            // without logging in.
            b.Premi("btnReqNewKey", new System.Collections.Generic.Dictionary<string, string> { { "txtEmailReq", email } });
            Assert.Contains("Richiesta inoltrata", b.Text);
            Assert.IsType<DateTime>(Db.Scalar("SELECT ReqReset FROM Utenti WHERE USER_NAME = @p0", email));
            Assert.Contains(Directory.GetFiles("/tmp/medpred-mail").Select(File.ReadAllText), m => m.Contains("To: admin@medpred.local") && m.Contains(email));
        }

        [Fact]
        public void AmministratoreGestisceDeviceStatoRichiesteEChiavi()
        {
            string email = Db.NuovoUtente("MEDICO", 1);
            Browser admin = Db.Loggato("ADMIN");
            admin.Get("UserAdmin");
            Assert.Contains(email, admin.Text);

            // Click acts on the row of the current page that holds the email. Expected values have
            // the type the reader returns (int, bool, DBNull), since they are compared with the
            // boxed object from Scalar.
            admin.Click("+1", email);
            Assert.Equal(2, Db.Scalar("SELECT NumAuth FROM Utenti WHERE USER_NAME = @p0", email));
            admin.Click("-1", email);
            Assert.Equal(1, Db.Scalar("SELECT NumAuth FROM Utenti WHERE USER_NAME = @p0", email));
            admin.Click("Disattiva", email);
            Assert.Equal(false, Db.Scalar("SELECT Attivo FROM Utenti WHERE USER_NAME = @p0", email));
            admin.Click("Attiva", email);
            Assert.Equal(true, Db.Scalar("SELECT Attivo FROM Utenti WHERE USER_NAME = @p0", email));

            Db.Scalar("UPDATE Utenti SET ReqReset = NOW() WHERE USER_NAME = @p0", email);
            // Reloading makes the Html that Click searches show the reset request just written.
            admin.Get("UserAdmin");
            admin.Click("NoReset", email);
            Assert.Equal(DBNull.Value, Db.Scalar("SELECT ReqReset FROM Utenti WHERE USER_NAME = @p0", email));

            // A device is enrolled first, so the reset has one to remove.
            new Browser().Registra(email, (string)Db.Scalar("SELECT authKey FROM Utenti WHERE USER_NAME = @p0", email));
            admin.Click("ResetKeyAndDevices", email);
            string chiave = (string)Db.Scalar("SELECT authKey FROM Utenti WHERE USER_NAME = @p0", email);
            Assert.Equal(20, chiave.Length);
            Assert.Equal(0L, Db.Scalar("SELECT COUNT(*) FROM AnagDevices WHERE USER_NAME = @p0", email));

            // la mail di SendMail porta a jumper, che registra il device
            admin.Click("SendMail", email);
            // Single needs exactly one mail to this user, which holds because the email is random.
            // The first http link containing jumper is followed by a fresh browser.
            string mail = Directory.GetFiles("/tmp/medpred-mail").Select(File.ReadAllText).Single(m => m.Contains("To: " + email));
            Browser utente = new Browser();
            utente.Get(Regex.Match(mail, @"http://\S+jumper\S+").Value);
            Assert.EndsWith("/Accettazione", utente.Url);
            Assert.Equal(1L, Db.Scalar("SELECT COUNT(*) FROM AnagDevices WHERE USER_NAME = @p0", email));
        }

        [Fact]
        public void IntestazioneEMenuMostranoUtentePazienteEVersione()
        {
            Browser b = Db.Loggato("MEDICO");
            Db.Scalar("INSERT INTO AnagPazienti (Cognome, Nome, DataNasc) VALUES ('Intestazione', 'Prova', '1960-03-05')");
            b.Get("Accettazione");
            // NuovoUtente sets surname Test and the group as first name. The header shows - while
            // no patient is chosen.
            Assert.Matches(@"Test MEDICO \| - \| v\.\d+\.\d+", b.Text);
            Assert.Contains("href=\"Visite\" class=\" ui-state-disabled\"", b.Html);

            b.Click("Intestazione Prova");
            Assert.Contains("Intestazione Prova (05/03/1960)", b.Text);
            Assert.Contains("href=\"Visite\" class=\"\"", b.Html);
        }
    }
}
