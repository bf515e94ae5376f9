/*
 * Turns strings into Base64 ciphertext and back with two separate schemes: DES with an IV and key
 * the caller passes in, and RSA with OAEP padding under one key pair kept in a named key
 * container. Each method builds its own provider, runs the data through it, clears the provider
 * and returns. The methods share no state except that container name. The DES pair carries text as
 * UTF-8 through StreamWriter and StreamReader, while the RSA pair encodes it as UTF-16.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace OBDABEX.DataOperation
{
    /// <summary>
    /// 数据保护
    /// </summary>
    public class DataProtection
    {
        /// <summary>
        /// RSA的密匙容器，加密与解密使用同一密匙对
        /// </summary>
        private static readonly CspParameters rsaParameters = new CspParameters { KeyContainerName = "OBDABEX.DataProtection" };

        /// <summary>
        /// 用DES算法加密字符串
        /// </summary>
        /// <param name="text">待加密的字符串</param>
        /// <param name="iv">初始化向量</param>
        /// <param name="key">密匙</param>
        /// <returns>已加密字符串</returns>
        public static string EncryptWithDES(string text, string iv, string key)
        {
            DESCryptoServiceProvider desCsp = new DESCryptoServiceProvider();
            MemoryStream textStream = new MemoryStream();
            desCsp.IV = Encoding.ASCII.GetBytes(iv);
            // Only the first 8 characters of key are used, and a shorter key makes Substring
            // throw. The ASCII bytes of iv must come to the 8-byte DES block size, or the IV
            // setter rejects them.
            desCsp.Key = Encoding.ASCII.GetBytes(key.Substring(0, 8));
            CryptoStream cryptoStream = new CryptoStream(textStream, desCsp.CreateEncryptor(),
                CryptoStreamMode.Write);
            StreamWriter sWriter = new StreamWriter(cryptoStream);
            sWriter.Write(text);
            // Closing the writer also closes the crypto stream, which writes the final padded
            // block into textStream. ToArray still works on the closed MemoryStream.
            sWriter.Close();
            string tryText = Convert.ToBase64String(textStream.ToArray());
            cryptoStream.Close();
            textStream.Close();
            desCsp.Clear();
            return tryText;
        }

        /// <summary>
        /// 用DES算法解密字符串
        /// </summary>
        /// <param name="text">待解密的字符串</param>
        /// <param name="iv">初始化向量</param>
        /// <param name="key">密匙</param>
        /// <returns>已解密字符串</returns>
        public static string DecryptWithDES(string text, string iv, string key)
        {
            DESCryptoServiceProvider desCsp = new DESCryptoServiceProvider();
            MemoryStream textStream = new MemoryStream(Convert.FromBase64String(text));
            desCsp.IV = Encoding.ASCII.GetBytes(iv);
            desCsp.Key = Encoding.ASCII.GetBytes(key.Substring(0, 8));
            CryptoStream cryptoStream = new CryptoStream(textStream, desCsp.CreateDecryptor(),
                CryptoStreamMode.Read);
            StreamReader sReader = new StreamReader(cryptoStream);
            // Reading to the end drives the decryptor and strips the padding. A wrong key or IV
            // typically shows up here as a CryptographicException.
            string tryText = sReader.ReadToEnd();
            sReader.Close();
            cryptoStream.Close();
            textStream.Close();
            desCsp.Clear();
            return tryText;
        }

        /// <summary>
        /// 用RSA算法加密字符串
        /// </summary>
        /// <param name="text">待加密的字符串</param>
        /// <returns>已加密字符串</returns>
        public static string EncryptWithRSA(string text)
        {
            UnicodeEncoding converter = new UnicodeEncoding();
            byte[] bytes = converter.GetBytes(text);
            byte[] data = null;
            RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider(rsaParameters);
            // With OAEP the plaintext must be shorter than the modulus: a 1024-bit key allows 86
            // bytes, which is 43 UTF-16 characters.
            data = rsaCsp.Encrypt(bytes, true);
            rsaCsp.Clear();
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// 用RSA算法解密字符串
        /// </summary>
        /// <param name="text">待解密的字符串</param>
        /// <returns>已解密字符串</returns>
        public static string DecryptWithRSA(string text)
        {
            UnicodeEncoding converter = new UnicodeEncoding();
            byte[] bytes = Convert.FromBase64String(text);
            byte[] data = null;
            RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider(rsaParameters);
            data = rsaCsp.Decrypt(bytes, true);
            rsaCsp.Clear();
            // The bytes are UTF-16, so this decoding must match the UnicodeEncoding used in
            // EncryptWithRSA.
            return converter.GetString(data);
        }
    }
}
