/*
 * Covers the patient list and form in the browser: creation, search, selection, editing and
 * cancel. It also calls stringTrim directly on an Accettazione instance built outside the web
 * server.
 */
using System.Collections.Generic;
using Xunit;

namespace MedPred.Tests
{
    /// <summary>
    /// Pazienti: nuovo, ricerca, selezione e modifica da Accettazione e AccettazioneEdit.
    /// </summary>
    public class PazientiTests
    {
        [Fact]
        public void NuovoPazienteSiTrovaSiSelezionaESiModifica()
        {
            Browser b = Db.Loggato("MEDICO");
            // A random surname makes searches match only this patient.
            string cognome = "Nuovo" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            b.Premi("btnNew");
            Assert.EndsWith("/AccettazioneEdit", b.Url);
            b.Premi("btnSalva", new Dictionary<string, string> { { "txtCognome", cognome }, { "txtNome", "Lucia" }, { "txtDataNasc", "1975-04-09" }, { "txtNote", "prima visita" } });
            Assert.EndsWith("/Accettazione", b.Url);

            // la ricerca trova per parte del cognome o del nome, e non gli altri
            b.Post(new Dictionary<string, string> { { b.Campo("txtSearch"), cognome.Substring(2) } }, b.Campo("txtSearch"));
            Assert.Contains(cognome + " Lucia", b.Text);
            Assert.DoesNotContain("Anna", b.Text);
            b.Post(new Dictionary<string, string> { { b.Campo("txtSearch"), "Lucia" } }, b.Campo("txtSearch"));
            Assert.Contains(cognome + " Lucia", b.Text);

            b.Click(cognome + " Lucia");
            Assert.Contains(cognome + " Lucia (09/04/1975)", b.Text);

            b.Click("Modifica", cognome);
            Assert.Contains("AccettazioneEdit?IdxPaziente=", b.Url);
            Assert.Contains("value=\"1975-04-09\"", b.Html);
            // Only the phone is given. Post resends the other fields as read from the form.
            b.Premi("btnSalva", new Dictionary<string, string> { { "txtTelefono", "0123 456" } });
            Assert.EndsWith("/Accettazione", b.Url);
            Assert.Equal("0123 456", Db.Scalar("SELECT Telefono FROM AnagPazienti WHERE Cognome = @p0", cognome));

            // annulla torna alla lista senza salvare
            b.Premi("btnNew");
            b.Premi("btnAnnulla");
            Assert.EndsWith("/Accettazione", b.Url);
        }

        [Fact]
        public void StringTrimTaglia()
        {
            Accettazione pagina = new Accettazione();
            // Text longer than the limit is cut to it and gets "[...]": 12 characters at 10 give
            // "abcdefghij[...]". Null gives "", and a negative limit leaves the text whole.
            Assert.Equal("abcdefghij[...]", pagina.stringTrim("abcdefghijkl", 10));
            Assert.Equal("abcdefghij", pagina.stringTrim("abcdefghij", 10));
            Assert.Equal("", pagina.stringTrim(null, 10));
            Assert.Equal("abc", pagina.stringTrim("abc", -1));
        }
    }
}
