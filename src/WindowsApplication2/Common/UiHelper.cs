using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using IdeaBlade.Persistence;

namespace WindowsApplication2.Helper_Classes
{
    /// <summary>
    /// The local cache of the data for working offline: an entity set saved in a file of the
    /// program's data folder, encrypted with the key made at login.
    /// </summary>
    public static class UiHelper
    {
        /// <summary>True once the program works from the local cache instead of the data server.</summary>
        public static bool WorkingOffline { get; set; }

        /// <summary>The key the cache file is encrypted with; empty means a plain file.</summary>
        public static string EntitySetEncryptionKey { get; set; } = "";

        /// <summary>The cache file of a name: &lt;data folder&gt;/&lt;name&gt;.ibes.</summary>
        public static string GetEntitySetFileName(string pName)
        {
            return Path.Combine(cFolder.DataFolder, pName + ".ibes");
        }

        /// <summary>Restores the cache saved for logging in offline; false when there is none or it can't be read.</summary>
        public static bool RestoreEntitySetLogin(PersistenceManager pPersMgr, string pFileName)
        {
            return RestoreEntitySetFromLocalFile(pPersMgr, pFileName);
        }

        /// <summary>Reads the cache file into the manager; false when there is none or it can't be read.</summary>
        public static bool RestoreEntitySetFromLocalFile(PersistenceManager pPersMgr, string pFileName)
        {
            if (!File.Exists(pFileName)) return false;
            try
            {
                byte[] data = File.ReadAllBytes(pFileName);
                if (!String.IsNullOrEmpty(EntitySetEncryptionKey)) data = Decrypt(data, EntitySetEncryptionKey);
                using (MemoryStream stream = new MemoryStream(data))
                    pPersMgr.RestoreEntitySet(stream, RestoreStrategy.Normal, true);
                return true;
            }
            catch (Exception ex)
            {
                cDebug.log_ExMessage(ex, "UiHelper.RestoreEntitySetFromLocalFile()");
                return false;
            }
        }

        /// <summary>The file holds a 16-byte IV, then the AES-encrypted entity set.</summary>
        static byte[] Decrypt(byte[] pData, string pKey)
        {
            using (SHA256 sha = SHA256.Create())
            using (Aes aes = Aes.Create())
            {
                byte[] key = sha.ComputeHash(Encoding.UTF8.GetBytes(pKey));
                aes.Key = key;
                byte[] iv = new byte[16];
                Array.Copy(pData, iv, 16);
                aes.IV = iv;
                using (ICryptoTransform transform = aes.CreateDecryptor())
                    return transform.TransformFinalBlock(pData, 16, pData.Length - 16);
            }
        }
    }
}
