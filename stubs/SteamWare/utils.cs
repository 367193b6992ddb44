// Stand-in di SteamWare (libreria del produttore, non servita da alcun registro): log, stringhe casuali,
// DNS inverso, pagine e controlli che conoscono l'utente corrente.
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace SteamWare
{
    public enum tipoLog { Info, Errore }

    public class logger
    {
        public static logger lg = new logger();

        /// <summary>
        /// scrive sullo stderr del server web
        /// </summary>
        public void scriviLog(string testo, tipoLog tipo)
        {
            Console.Error.WriteLine("{0:s} {1}: {2}", DateTime.Now, tipo, testo);
        }
    }

    public static class SteamwareStrings
    {
        private const string caratteri = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";

        public static string pseudoRandomString(int lunghezza)
        {
            byte[] casuali = new byte[lunghezza];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(casuali);
            }
            char[] answ = new char[lunghezza];
            for (int i = 0; i < lunghezza; i++)
            {
                answ[i] = caratteri[casuali[i] % caratteri.Length];
            }
            return new string(answ);
        }
    }

    public static class dnsUtils
    {
        /// <summary>
        /// nome host dell'IP, o l'IP stesso se non risolve
        /// </summary>
        public static string ReverseLookup(string ipAddr)
        {
            try
            {
                return Dns.GetHostEntry(ipAddr).HostName;
            }
            catch (Exception)
            {
                return ipAddr;
            }
        }
    }

    public class user_std
    {
        public static user_std UtSn = new user_std();

        public bool isAuth
        {
            get { return devicesAuthProxy.stObj.isAuth; }
        }
    }

    public class UserPage : System.Web.UI.Page
    {
        public bool isWriteEnabled
        {
            get { return devicesAuthProxy.stObj.userHasRight("Write"); }
        }
    }

    public class UserControl : System.Web.UI.UserControl
    {
        public bool isWriteEnabled
        {
            get { return devicesAuthProxy.stObj.userHasRight("Write"); }
        }

        /// <summary>
        /// nome della pagina dall'URL, "Accettazione" per /Accettazione o /Accettazione.aspx
        /// </summary>
        public string titolo
        {
            get { return Path.GetFileNameWithoutExtension(Request.Url.LocalPath); }
        }
    }
}
