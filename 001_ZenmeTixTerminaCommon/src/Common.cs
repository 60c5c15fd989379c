using System;
using System.IO;

namespace ZenmeTix.Termina.Common
{
    public class Common
    {
        /// <summary>
        /// A new unique key for a row, as a GUID string.
        /// </summary>
        public static string CreateOID()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Makes the program's data folder, where the database lies by default.
        /// </summary>
        public static void CheckDirectories()
        {
            Directory.CreateDirectory(Globals.strDataDir);
        }

        /// <summary>
        /// Stand-in: the real decoding of the program's hidden values is not part of this code.
        /// It decodes nothing and always returns an empty string, so no hidden value is revealed
        /// and no licence key can ever pass a check made against its result.
        /// </summary>
        public static string Crypt(string text, string key, bool flag)
        {
            return "";
        }
    }
}
