// Stand-in for the outside licensing library (namespace PcConfig) that the program calls at
// start. It is not the real library: it never finds a licence, so the program always runs
// unlicensed (NoLicense stays in force), and it offers no way to enter or make a key.
using System;
using System.Security.Cryptography;
using System.Text;

namespace PcConfig
{
    public static class License
    {
        public enum LicenseTypes
        {
            Nothing
        }

        /// <summary>
        /// Always answers Nothing: this stand-in holds no licence.
        /// </summary>
        public static LicenseTypes GetLicense()
        {
            return LicenseTypes.Nothing;
        }

        /// <summary>
        /// The code that identifies this machine to the supplier: a hash of the machine and user
        /// names, shown as four groups of four hexadecimal digits.
        /// </summary>
        public static string GetCode()
        {
            byte[] hash;
            using (SHA1 sha = SHA1.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserName));
            }
            StringBuilder code = new StringBuilder();
            for (int i = 0; i < 8; i++)
            {
                if (i > 0 && i % 2 == 0) code.Append('-');
                code.Append(hash[i].ToString("X2"));
            }
            return code.ToString();
        }
    }
}
