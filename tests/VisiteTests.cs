/*
 * Drives the visit pages for one new patient. For each section a row of today's visit is added,
 * saved, shown, edited and deleted. Which buttons appear depends on cmd and on the group's write
 * right. The VRF report, built from rows inserted straight into the database, must list only the
 * sections of its own date.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace MedPred.Tests
{
    /// <summary>
    /// Visite, le sezioni VAC, VBMA, VCP, VL, VP, VSV e VRF col report.
    /// </summary>
    public class VisiteTests
    {
        /// <summary>
        /// Matches the dd/MM/yyyy dates in the Visite rows. It is computed once, when the class is
        /// first used, while other lines read DateTime.Today again.
        /// </summary>
        private static readonly string oggi = DateTime.Today.ToString("dd/MM/yyyy");

        [Theory]
        [InlineData("VAC", "ddlFumo", "Si", "No")]
        [InlineData("VBMA", "ddlFukudaIpot", "Si", "Non noto")]
        [InlineData("VCP", "ddlPlaccheVas", "No", "Si")]
        [InlineData("VL", "txtEsami", "emocromo", "glicemia")]
        [InlineData("VP", "ddlStroopTestInterfErr", "Normale", "Patologico")]
        [InlineData("VSV", "ddlCarneLatt", "Mai", "Giornaliero")]
        public void SezioneSalvataMostrataModificataEdEliminata(string sezione, string campo, string valore, string nuovo)
        {
            Browser b = Db.Loggato("MEDICO");
            b.SelezionaNuovoPaziente();
            b.Get("Visite");
            Assert.Contains(oggi, b.Text);

            // Clicks the +section link in the row for today's date, which opens the section with
            // cmd=new and the ISO date.
            b.Click("+" + sezione, oggi);
            Assert.Contains(sezione + "?cmd=new&DataVisita=" + DateTime.Today.ToString("yyyy-MM-dd"), b.Url);
            b.Premi("btnSalva", new Dictionary<string, string> { { campo, valore } });
            // The page shows the field id without its three-letter prefix: "ddlFumo" with "Si"
            // reads "Fumo: Si".
            Assert.Contains(campo.Substring(3) + ": " + valore, b.Text);

            b.Get("Visite");
            b.Click(sezione, oggi);
            Assert.Contains(campo.Substring(3) + ": " + valore, b.Text);
            b.Premi("btnModifica");
            b.Premi("btnSalva", new Dictionary<string, string> { { campo, nuovo } });
            Assert.Contains(campo.Substring(3) + ": " + nuovo, b.Text);

            b.Premi("btnElimina");
            Assert.EndsWith("/Visite", b.Url);
            b.Click(sezione, oggi);
            Assert.Contains("Nessun dato per questa visita", b.Text);
        }

        [Fact]
        public void ModalitaDaCmdEDirittoDiScrittura()
        {
            Browser medico = Db.Loggato("MEDICO");
            medico.SelezionaNuovoPaziente();
            string data = "DataVisita=" + DateTime.Today.ToString("yyyy-MM-dd");
            medico.Get("VBMA?cmd=new&" + data);
            // cmd=new shows the save button. cmd=sel shows only btnNuova, and any other cmd shows
            // no save button.
            Assert.Contains("btnSalva", medico.Html);
            medico.Get("VBMA?cmd=sel&" + data);
            Assert.DoesNotContain("btnSalva", medico.Html);
            Assert.Contains("btnNuova", medico.Html);
            medico.Get("VBMA?cmd=altro&" + data);
            Assert.DoesNotContain("btnSalva", medico.Html);

            Browser lettore = Db.Loggato("MEDICOREF");
            lettore.SelezionaNuovoPaziente();
            // For a group without write rights, even cmd=new shows no data and neither button.
            lettore.Get("VBMA?cmd=new&" + data);
            Assert.Contains("Nessun dato per questa visita", lettore.Text);
            Assert.DoesNotContain("btnSalva", lettore.Html);
            Assert.DoesNotContain("btnNuova", lettore.Html);
        }

        [Fact]
        public void RefertoMostraLeSezioniDellaVisitaESalvaIlSuoCampo()
        {
            Browser b = Db.Loggato("MEDICO");
            string cognome = b.SelezionaNuovoPaziente();
            int idx = Convert.ToInt32(Db.Scalar("SELECT IdxPaziente FROM AnagPazienti WHERE Cognome = @p0", cognome));
            // Two sections on 2024-05-06 and one on the next day. The report for the 6th must list
            // the first two and leave out PlaccheVas.
            Db.Scalar("INSERT INTO VAC (IdxPaziente, DataVisita, Ipertens) VALUES (@p0, '2024-05-06', 'Si')", idx);
            Db.Scalar("INSERT INTO VSV (IdxPaziente, DataVisita, Pesce) VALUES (@p0, '2024-05-06', 'Settimanale')", idx);
            Db.Scalar("INSERT INTO VCP (IdxPaziente, DataVisita, PlaccheVas) VALUES (@p0, '2024-05-07', 'No')", idx);

            b.Get("Visite");
            b.Click("+VRF", "06/05/2024");
            Assert.DoesNotContain("class=\"report\"", b.Html);
            b.Premi("btnSalva", new Dictionary<string, string> { { "txtReferto", "Nessuna criticità" } });
            Assert.Contains("VAC Ipertens Si", b.Text);
            Assert.Contains("VSV Pesce Settimanale", b.Text);
            Assert.Contains("VRF Referto Nessuna criticità", b.Text);
            Assert.DoesNotContain("PlaccheVas", b.Text);
            Assert.Contains("data-PrintPage=\"1\"", b.Html);

            Browser medicoRef = Db.Loggato("MEDICOREF");
            medicoRef.SelezionaPaziente(cognome);
            medicoRef.Get("VRF?cmd=sel&DataVisita=2024-05-06");
            Assert.Contains("VAC Ipertens Si", medicoRef.Text);
            // Data-PrintPage is 1 for the writing group and 0 for MEDICOREF.
            Assert.Contains("data-PrintPage=\"0\"", medicoRef.Html);
        }
    }
}
