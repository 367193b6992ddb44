// Stand-in di SteamWare (libreria del produttore, non servita da alcun registro): righe e adapter
// delle tabelle Utenti e AnagDevices.
using System;
using System.Data;
using System.Linq;

namespace SteamWare
{
    public class DS_Auth
    {
        public class UtentiRow
        {
            private readonly DataRow riga;
            public UtentiRow(DataRow riga) { this.riga = riga; }
            public string USER_NAME { get { return (string)riga["USER_NAME"]; } }
            public string CodGruppo { get { return (string)riga["CodGruppo"]; } }
            public string authKey { get { return (string)riga["authKey"]; } }
            public int NumAuth { get { return Convert.ToInt32(riga["NumAuth"]); } }
            public bool Attivo { get { return Convert.ToBoolean(riga["Attivo"]); } }
            public string CognomeNome { get { return string.Format("{0} {1}", riga["Cognome"], riga["Nome"]); } }
        }

        public class AnagDevicesRow
        {
            private readonly DataRow riga;
            public AnagDevicesRow(DataRow riga) { this.riga = riga; }
            public int IdxDevice { get { return Convert.ToInt32(riga["IdxDevice"]); } }
            public string USER_NAME { get { return (string)riga["USER_NAME"]; } }
            public string lastIPv4 { get { return Convert.ToString(riga["lastIPv4"]); } }
            public string Description { get { return Convert.ToString(riga["Description"]); } }
        }
    }

    namespace DS_AuthTableAdapters
    {
        public class UtentiTableAdapter
        {
            /// <summary>
            /// elenco utenti con numero device e richiesta di reset (per l'amministrazione)
            /// </summary>
            public DataTable GetData()
            {
                return db.leggi("SELECT u.*, (SELECT COUNT(*) FROM AnagDevices d WHERE d.USER_NAME = u.USER_NAME) AS NumDevices FROM Utenti u ORDER BY u.USER_NAME");
            }

            public DS_Auth.UtentiRow[] getByEmail(string email)
            {
                return db.leggi("SELECT * FROM Utenti WHERE USER_NAME = @p0", email).Rows.Cast<DataRow>().Select(r => new DS_Auth.UtentiRow(r)).ToArray();
            }

            public int UpdateNumAuth(int delta, string username)
            {
                return db.esegui("UPDATE Utenti SET NumAuth = NumAuth + @p0 WHERE USER_NAME = @p1", delta, username);
            }

            /// <summary>
            /// attiva/disattiva l'utente, con nuova auth key
            /// </summary>
            public int ToggleAttivo(string authKey, string username)
            {
                return db.esegui("UPDATE Utenti SET Attivo = NOT Attivo, authKey = @p0 WHERE USER_NAME = @p1", authKey, username);
            }

            public int rejectResetAK(string username)
            {
                return db.esegui("UPDATE Utenti SET ReqReset = NULL WHERE USER_NAME = @p0", username);
            }

            /// <summary>
            /// nuova auth key, via tutti i device e la richiesta di reset
            /// </summary>
            public int ResetKeyAndDevices(string authKey, string username)
            {
                db.esegui("DELETE FROM AnagDevices WHERE USER_NAME = @p0", username);
                return db.esegui("UPDATE Utenti SET authKey = @p0, ReqReset = NULL WHERE USER_NAME = @p1", authKey, username);
            }

            internal int requestReset(string username)
            {
                return db.esegui("UPDATE Utenti SET ReqReset = NOW() WHERE USER_NAME = @p0", username);
            }
        }

        public class AnagDevicesTableAdapter
        {
            public DS_Auth.AnagDevicesRow[] getByDeviceSecret(string deviceSecret)
            {
                return db.leggi("SELECT * FROM AnagDevices WHERE DeviceSecret = @p0", deviceSecret).Rows.Cast<DataRow>().Select(r => new DS_Auth.AnagDevicesRow(r)).ToArray();
            }

            public int updateIP(int idxDevice, DateTime lastAccess, string ipAddr, string userAgent)
            {
                return db.esegui("UPDATE AnagDevices SET lastAccess = @p0, lastIPv4 = @p1, Description = @p2 WHERE IdxDevice = @p3", lastAccess, ipAddr, userAgent, idxDevice);
            }

            internal int countByUser(string username)
            {
                return Convert.ToInt32(db.leggi("SELECT COUNT(*) FROM AnagDevices WHERE USER_NAME = @p0", username).Rows[0][0]);
            }

            internal int insert(string username, string deviceSecret, string ipAddr, string host, string userAgent)
            {
                return db.esegui("INSERT INTO AnagDevices (USER_NAME, DeviceSecret, lastIPv4, Host, Description, lastAccess) VALUES (@p0, @p1, @p2, @p3, @p4, NOW())", username, deviceSecret, ipAddr, host, userAgent);
            }
        }
    }
}
