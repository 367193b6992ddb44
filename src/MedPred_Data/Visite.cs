using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace MedPred_Data
{
    /// <summary>
    /// base delle sezioni di visita: una tabella col nome della classe (VAC per VACTableAdapter), chiave
    /// IdxPaziente e DataVisita; insert e update prendono i nomi dei campi dai parametri del metodo chiamante
    /// </summary>
    public abstract class SezioneTableAdapter : TableAdapterBase
    {
        public static readonly string[] sezioni = { "VAC", "VBMA", "VCP", "VL", "VP", "VSV", "VRF" };

        private string tabella
        {
            get { return GetType().Name.Replace("TableAdapter", ""); }
        }

        public DataTable GetData(int IdxPaziente, DateTime DataVisita)
        {
            return leggiVisita(tabella, IdxPaziente, DataVisita);
        }

        /// <summary>
        /// la riga di una sezione per paziente e data di visita
        /// </summary>
        internal static DataTable leggiVisita(string sezione, int IdxPaziente, DateTime DataVisita)
        {
            return leggi(string.Format("SELECT * FROM {0} WHERE IdxPaziente = @p0 AND DataVisita = @p1", sezione), IdxPaziente, DataVisita.Date);
        }

        public int Delete(int IdxPaziente, DateTime DataVisita)
        {
            return esegui(string.Format("DELETE FROM {0} WHERE IdxPaziente = @p0 AND DataVisita = @p1", tabella), IdxPaziente, DataVisita.Date);
        }

        /// <summary>
        /// valori nell'ordine dei parametri del metodo: IdxPaziente, DataVisita, campi
        /// </summary>
        protected int inserisci(MethodBase metodo, params object[] valori)
        {
            string[] campi = metodo.GetParameters().Select(p => p.Name).ToArray();
            return esegui(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tabella, string.Join(", ", campi), string.Join(", ", campi.Select((c, i) => "@p" + i))), valori);
        }

        /// <summary>
        /// valori nell'ordine dei parametri del metodo: campi, IdxPaziente, DataVisita
        /// </summary>
        protected int aggiorna(MethodBase metodo, params object[] valori)
        {
            string[] campi = metodo.GetParameters().Select(p => p.Name).ToArray();
            int n = campi.Length;
            return esegui(string.Format("UPDATE {0} SET {1} WHERE IdxPaziente = @p{2} AND DataVisita = @p{3}", tabella, string.Join(", ", campi.Take(n - 2).Select((c, i) => string.Format("{0} = @p{1}", c, i))), n - 2, n - 1), valori);
        }
    }

    /// <summary>
    /// date di visita del paziente (quelle di ogni sezione, più oggi)
    /// </summary>
    public class VisiteTableAdapter : TableAdapterBase
    {
        public DataTable GetData(int IdxPaziente)
        {
            string date = string.Join(" UNION ", SezioneTableAdapter.sezioni.Select(s => string.Format("SELECT DataVisita FROM {0} WHERE IdxPaziente = @p0", s)));
            return leggi(string.Format("SELECT DataVisita, @p0 AS IdxPaziente FROM ({0} UNION SELECT CURDATE()) v ORDER BY DataVisita DESC", date), IdxPaziente);
        }
    }

    /// <summary>
    /// valori delle liste a discesa
    /// </summary>
    public class ListeTableAdapter : TableAdapterBase
    {
        public DataTable GetData(string Tipo)
        {
            return leggi("SELECT Valore FROM Liste WHERE Tipo = @p0 ORDER BY Valore", Tipo);
        }
    }
}
