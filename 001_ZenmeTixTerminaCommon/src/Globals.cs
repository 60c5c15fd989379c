using System;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace ZenmeTix.Termina.Common
{
    /// <summary>
    /// Program-wide values. The database file, the internet page and the help file come from the
    /// appSettings of the program's config file (DbFile, Internetseite, Helpfile); without a
    /// DbFile setting the database lies in the data folder that Common.CheckDirectories makes.
    /// </summary>
    public class Globals
    {
        internal static readonly string strDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenmeTix", "Termina");

        public static string strDbServer = "localhost";
        public static string strDbFile = ConfigurationManager.AppSettings["DbFile"] ?? Path.Combine(strDataDir, "termina.fdb");
        public static string strProgramname = "Termina";
        public static string strVersion = "1.0";
        public static string strInternetseite = ConfigurationManager.AppSettings["Internetseite"];
        public static string strHelpfile = ConfigurationManager.AppSettings["Helpfile"];

        public static string LastForm = "";
        public static int ErfassStatus = 0;

        // Hidden values, passed through Common.Crypt by their readers. Their contents are not
        // known here, so they stay empty.
        public static string strS = "";
        public static string strE = "";
        public static string strPE = "";
        public static string strPi = "";
        public static string strPv = "";
        public static string strK1 = "";
        public static string strK2 = "";

        public static string GetCulture()
        {
            return CultureInfo.CurrentCulture.Name;
        }
    }
}
