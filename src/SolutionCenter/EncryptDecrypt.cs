using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SolutionCenter
{
    /// <summary>
    /// The file format of SysConfig.dat: the file encrypted with AES, key and IV derived from
    /// the password (PBKDF2).
    /// </summary>
    public static class EncryptDecrypt
    {
        /// <summary>
        /// The salt is fixed, so the same password always derives the same key and IV. Files stay
        /// readable across runs.
        /// </summary>
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("SolutionCenter.SysConfig");

        public static void EncryptFile(string inputFile, string outputFile, string password)
        {
            byte[] data = File.ReadAllBytes(inputFile);
            // The CryptoStream is disposed before the FileStream, which writes the final padded
            // block before the file closes.
            using (Aes aes = CreateAes(password))
            using (FileStream fs = new FileStream(outputFile, FileMode.Create))
            using (CryptoStream cs = new CryptoStream(fs, aes.CreateEncryptor(), CryptoStreamMode.Write))
            {
                cs.Write(data, 0, data.Length);
            }
        }

        public static void DecryptFile(string inputFile, string outputFile, string password)
        {
            byte[] data = File.ReadAllBytes(inputFile);
            using (Aes aes = CreateAes(password))
            using (CryptoStream cs = new CryptoStream(new MemoryStream(data), aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (FileStream fs = new FileStream(outputFile, FileMode.Create))
            {
                cs.CopyTo(fs);
            }
        }

        private static Aes CreateAes(string password)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, Salt))
            {
                // Key (32 bytes, AES-256) and IV come from one derivation stream in this order.
                // Swapping the two calls makes existing files unreadable.
                aes.Key = key.GetBytes(32);
                aes.IV = key.GetBytes(16);
            }
            return aes;
        }
    }
}
