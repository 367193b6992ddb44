/*
 * Exercises the patient file list on Attivita: uploads as multipart posts, replacement of a file,
 * a post with no file chosen, download with a byte-by-byte comparison, and the hidden upload
 * controls for a group without write rights.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Xunit;

namespace MedPred.Tests
{
    /// <summary>
    /// Attivita: i file del paziente.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Presses btnUpload by its full field name and sends the bytes under the full name of
        /// FileUpload1, with no event target.
        /// </summary>
        private static void carica(Browser b, string nome, byte[] dati)
        {
            ByteArrayContent file = new ByteArrayContent(dati);
            file.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            b.Post(new System.Collections.Generic.Dictionary<string, string> { { b.Campo("btnUpload"), "x" } }, "", "", file, b.Campo("FileUpload1"), nome);
        }

        [Fact]
        public void CaricaSostituisceEScaricaIFile()
        {
            Browser b = Db.Loggato("MEDICO");
            b.SelezionaNuovoPaziente();
            b.Get("Attivita");
            // The bytes 0 and 255 check that binary content comes back unchanged.
            byte[] primo = { 0, 1, 2, 255, 254 };
            byte[] secondo = Encoding.UTF8.GetBytes("secondo file");
            byte[] nuovo = Encoding.UTF8.GetBytes("primo, nuova versione");
            b.Premi("btnAdd");
            carica(b, "primo.bin", primo);
            b.Premi("btnAdd");
            carica(b, "secondo.txt", secondo);
            Assert.Contains("primo.bin", b.Text);
            Assert.Contains("secondo.txt", b.Text);

            b.Click("Sostituisci", "primo.bin");
            Assert.Contains("Aggiorna File", b.Html);
            carica(b, "primo-v2.bin", nuovo);
            Assert.DoesNotContain("primo.bin", b.Text);

            // caricamento senza file scelto: niente riga nuova, come manda il browser (filename vuoto)
            object prima = Db.Scalar("SELECT COUNT(*) FROM tblFiles");
            b.Premi("btnAdd");
            // MultipartFormDataContent rejects an empty file name, so the quoted "" is passed to
            // get filename="" in the header.
            carica(b, "\"\"", new byte[0]);
            Assert.Equal(prima, Db.Scalar("SELECT COUNT(*) FROM tblFiles"));

            b.Click("primo-v2.bin");
            Assert.Equal(nuovo, b.Bytes);
            // After a download, Html holds the file bytes rather than a page, so Attivita is
            // fetched again before the next Click.
            b.Get("Attivita");
            b.Click("secondo.txt");
            Assert.Equal(secondo, b.Bytes);
        }

        [Fact]
        public void SenzaDirittoDiScritturaNienteCaricamento()
        {
            Browser b = Db.Loggato("MEDICOREF");
            b.SelezionaNuovoPaziente();
            b.Get("Attivita");
            Assert.DoesNotContain("btnAdd", b.Html);
            Assert.DoesNotContain("FileUpload1", b.Html);
        }
    }
}
