// Stand-in for the outside file-encryption library (namespace nb) that the export/import exchange files use:
// AES over the whole file, the key and IV derived from the password.
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace nb
{
    public delegate void CryptoProgressCallBack(int min, int max, int value);

    public class CryptoHelp
    {
        public static void EncryptFile(string inFile, string outFile, string password, CryptoProgressCallBack callback)
        {
            Transform(inFile, outFile, password, true, callback);
        }

        public static void DecryptFile(string inFile, string outFile, string password, CryptoProgressCallBack callback)
        {
            Transform(inFile, outFile, password, false, callback);
        }

        private static void Transform(string inFile, string outFile, string password, bool encrypt, CryptoProgressCallBack callback)
        {
            byte[] data = File.ReadAllBytes(inFile);
            using (Rijndael aes = Rijndael.Create())
            {
                Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, Encoding.UTF8.GetBytes("nb.CryptoHelp"), 1000);
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
                ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
                byte[] result = t.TransformFinalBlock(data, 0, data.Length);
                File.WriteAllBytes(outFile, result);
            }
            if (callback != null)
                callback(0, data.Length, data.Length);
        }
    }
}
