// Stand-in di SteamWare (libreria del produttore, non servita da alcun registro): accesso al database
// MariaDB degli utenti, con la stringa di connessione "SteamWare" di Web.config.
using MySqlConnector;
using System.Configuration;
using System.Data;

namespace SteamWare
{
    internal static class db
    {
        /// <summary>
        /// esegue una select con parametri @p0, @p1, ...
        /// </summary>
        internal static DataTable leggi(string sql, params object[] valori)
        {
            DataTable tabella = new DataTable();
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["SteamWare"].ConnectionString))
            {
                new MySqlDataAdapter(comando(conn, sql, valori)).Fill(tabella);
            }
            return tabella;
        }

        /// <summary>
        /// esegue un comando con parametri @p0, @p1, ...
        /// </summary>
        internal static int esegui(string sql, params object[] valori)
        {
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["SteamWare"].ConnectionString))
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
                cmd.Parameters.AddWithValue("@p" + i, valori[i]);
            }
            return cmd;
        }
    }
}
