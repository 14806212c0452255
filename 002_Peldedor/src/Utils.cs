using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Peldedor
{
    public partial class Utils
    {
        /// <summary>Deletes the folder with everything in it.</summary>
        public static void DeleteFolder(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>DES-CBC of the UTF-8 text; key and IV are the key's first 8 UTF-8 bytes. Base64 out.</summary>
        public static string DES_Encrypt(string text, string key)
        {
            using (DES des = NewDes(key))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>The reverse of DES_Encrypt; throws on text that is not its output.</summary>
        public static string DES_Decrypt(string text, string key)
        {
            using (DES des = NewDes(key))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static DES NewDes(string key)
        {
            byte[] k = new byte[8];
            byte[] src = Encoding.UTF8.GetBytes(key);
            Array.Copy(src, k, Math.Min(8, src.Length));
            DES des = DES.Create();
            des.Key = k;
            des.IV = k;
            return des;
        }
    }
}
