/*
 * Gives the pages access to a MySQL database through table adapters that share one helper base.
 * leggi fills a DataTable from a SELECT and esegui runs a command and returns its affected-row
 * count; each opens its own connection from MedPredConnectionString and binds the arguments by
 * position as @p0, @p1 and so on. The patient, file and visit-report adapters build their SQL on
 * these helpers, and some wrap each DataRow in a small typed row class. RepVisitaTableAdapter
 * reads every visit section through SezioneTableAdapter and flattens the columns into
 * Sezione/Campo/Valore rows.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Linq;

namespace MedPred_Data
{
    /// <summary>
    /// adapter condivisi dalle pagine
    /// </summary>
    public class DtProxy
    {
        /// <summary>
        /// One instance per application domain, shared by every caller. The three adapters keep no
        /// fields of their own, so sharing them carries no state between requests.
        /// </summary>
        public static DtProxy man = new DtProxy();

        public AnagPazientiTableAdapter taAP = new AnagPazientiTableAdapter();
        public tblFilesTableAdapter taFile = new tblFilesTableAdapter();
        public RepVisitaTableAdapter taRepVis = new RepVisitaTableAdapter();
    }

    /// <summary>
    /// base degli adapter: select e comandi con parametri @p0, @p1, ... su MedPredConnectionString
    /// </summary>
    public abstract class TableAdapterBase
    {
        /// <summary>
        /// Fill opens and closes the connection itself, so no Open call is needed here. When no row
        /// matches, the table comes back empty but still has the query's columns.
        /// </summary>
        protected static DataTable leggi(string sql, params object[] valori)
        {
            DataTable tabella = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(MedPred.Properties.Settings.Default.MedPredConnectionString))
            {
                new MySqlDataAdapter(comando(conn, sql, valori)).Fill(tabella);
            }
            return tabella;
        }

        /// <summary>
        /// ExecuteNonQuery needs an open connection, hence the explicit Open. The using block
        /// closes the connection even when the command throws.
        /// </summary>
        protected static int esegui(string sql, params object[] valori)
        {
            using (MySqlConnection conn = new MySqlConnection(MedPred.Properties.Settings.Default.MedPredConnectionString))
            {
                conn.Open();
                return comando(conn, sql, valori).ExecuteNonQuery();
            }
        }

        private static MySqlCommand comando(MySqlConnection conn, string sql, object[] valori)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < valori.Length; i++)
            {
                // Binds valori[i] to @pi, so the SQL must number its placeholders in the order of
                // the arguments. A placeholder may appear twice, as GetData below does with @p0. A
                // null argument is bound as DBNull.Value so that it reaches the database as SQL
                // NULL.
                cmd.Parameters.AddWithValue("@p" + i, valori[i] ?? DBNull.Value);
            }
            return cmd;
        }
    }

    public class DS_Anagrafica
    {
        /// <summary>
        /// Typed view that reads the wrapped DataRow on every access. Cognome, Nome and DataNasc
        /// are plain casts and throw InvalidCastException on a NULL column, whereas the
        /// Convert.ToString properties give an empty string for DBNull.
        /// </summary>
        public class AnagPazientiRow
        {
            private readonly DataRow riga;
            public AnagPazientiRow(DataRow riga) { this.riga = riga; }
            public int IdxPaziente { get { return Convert.ToInt32(riga["IdxPaziente"]); } }
            public string Cognome { get { return (string)riga["Cognome"]; } }
            public string Nome { get { return (string)riga["Nome"]; } }
            public DateTime DataNasc { get { return (DateTime)riga["DataNasc"]; } }
            public string CodFisc { get { return Convert.ToString(riga["CodFisc"]); } }
            public string Telefono { get { return Convert.ToString(riga["Telefono"]); } }
            public string Note { get { return Convert.ToString(riga["Note"]); } }
        }
    }

    public class AnagPazientiTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// pazienti con cognome o nome che contiene il testo cercato
        /// </summary>
        public DataTable GetData(string ricerca)
        {
            // A null search becomes "", so both patterns are '%%' and every patient is returned.
            // Otherwise 'ar' matches any surname or name containing ar. A % or _ in the input acts
            // as a LIKE wildcard.
            return leggi("SELECT * FROM AnagPazienti WHERE Cognome LIKE CONCAT('%', @p0, '%') OR Nome LIKE CONCAT('%', @p0, '%') ORDER BY Cognome, Nome", ricerca ?? "");
        }

        public DS_Anagrafica.AnagPazientiRow[] getByKey(int IdxPaziente)
        {
            // Gives an empty array when no patient has that key, so callers must check Length
            // before taking element 0.
            return leggi("SELECT * FROM AnagPazienti WHERE IdxPaziente = @p0", IdxPaziente).Rows.Cast<DataRow>().Select(r => new DS_Anagrafica.AnagPazientiRow(r)).ToArray();
        }

        public int Insert(string Cognome, string Nome, DateTime DataNasc, string CodFisc, string Telefono, string Note)
        {
            // IdxPaziente is not written, so the database must assign it. The return value is the
            // affected-row count, not the new key.
            return esegui("INSERT INTO AnagPazienti (Cognome, Nome, DataNasc, CodFisc, Telefono, Note) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", Cognome, Nome, DataNasc, CodFisc, Telefono, Note);
        }

        public int Update(string Cognome, string Nome, DateTime DataNasc, string CodFisc, string Telefono, string Note, int IdxPaziente)
        {
            // The key goes last so that it binds to @p6 in the WHERE clause.
            return esegui("UPDATE AnagPazienti SET Cognome = @p0, Nome = @p1, DataNasc = @p2, CodFisc = @p3, Telefono = @p4, Note = @p5 WHERE IdxPaziente = @p6", Cognome, Nome, DataNasc, CodFisc, Telefono, Note, IdxPaziente);
        }
    }

    public class DS_Utility
    {
        public class tblFilesRow
        {
            private readonly DataRow riga;
            public tblFilesRow(DataRow riga) { this.riga = riga; }
            public int IdxFile { get { return Convert.ToInt32(riga["IdxFile"]); } }
            public DateTime DataMod { get { return (DateTime)riga["DataMod"]; } }
            public string FileName { get { return (string)riga["FileName"]; } }
            public string ContentType { get { return (string)riga["ContentType"]; } }
            public byte[] Data { get { return (byte[])riga["Data"]; } }
        }
    }

    public class tblFilesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// file del paziente, senza il contenuto (righe tipizzate: il GridView di Mono, legato due volte
        /// nella stessa richiesta, non rilegge le colonne di un secondo DataTable)
        /// </summary>
        public DS_Utility.tblFilesRow[] GetData(int IdxPaziente)
        {
            // No Data column is selected, so reading Data on these rows throws ArgumentException
            // from the DataRow indexer. Only rows from getByKey carry the file content.
            return leggi("SELECT IdxFile, FileName, ContentType, DataMod FROM tblFiles WHERE IdxPaziente = @p0 ORDER BY IdxFile", IdxPaziente).Rows.Cast<DataRow>().Select(r => new DS_Utility.tblFilesRow(r)).ToArray();
        }

        public DS_Utility.tblFilesRow[] getByKey(int IdxFile)
        {
            return leggi("SELECT * FROM tblFiles WHERE IdxFile = @p0", IdxFile).Rows.Cast<DataRow>().Select(r => new DS_Utility.tblFilesRow(r)).ToArray();
        }

        public int InsertQuery(string Gruppo, int IdxPaziente, string FileName, string ContentType, byte[] Data)
        {
            // DataMod comes from the server clock via NOW(), not from the caller.
            return esegui("INSERT INTO tblFiles (Gruppo, IdxPaziente, FileName, ContentType, Data, DataMod) VALUES (@p0, @p1, @p2, @p3, @p4, NOW())", Gruppo, IdxPaziente, FileName, ContentType, Data);
        }

        public int UpdateQuery(string Gruppo, int IdxPaziente, string FileName, string ContentType, byte[] Data, int IdxFile)
        {
            return esegui("UPDATE tblFiles SET Gruppo = @p0, IdxPaziente = @p1, FileName = @p2, ContentType = @p3, Data = @p4, DataMod = NOW() WHERE IdxFile = @p5", Gruppo, IdxPaziente, FileName, ContentType, Data, IdxFile);
        }
    }

    public class RepVisitaTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// i valori di ogni sezione della visita, una riga per campo: Sezione, Campo, Valore
        /// </summary>
        public DataTable GetData(int IdxPaziente, DateTime DataVisita)
        {
            // Columns added by name alone are string columns, so each Valore is stored as text.
            DataTable answ = new DataTable("dsValue");
            answ.Columns.Add("Sezione");
            answ.Columns.Add("Campo");
            answ.Columns.Add("Valore");
            foreach (string sezione in SezioneTableAdapter.sezioni)
            {
                // Sections follow the order of SezioneTableAdapter.sezioni. A section with no row
                // for that patient and day adds nothing.
                foreach (DataRow riga in SezioneTableAdapter.leggiVisita(sezione, IdxPaziente, DataVisita).Rows)
                {
                    // Skip(2) drops the first two columns that SELECT * returns, and each later
                    // column becomes one row. Example: a VRF row with IdxPaziente, DataVisita and
                    // Referto gives the single row (VRF, Referto, value).
                    foreach (DataColumn col in riga.Table.Columns.Cast<DataColumn>().Skip(2))
                    {
                        answ.Rows.Add(sezione, col.ColumnName, riga[col]);
                    }
                }
            }
            return answ;
        }
    }
}
