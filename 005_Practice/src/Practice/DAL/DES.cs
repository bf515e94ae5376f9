/*
 * Holds a DES IV and key as strings and uses them to encrypt or decrypt either a string, with
 * Base64 ciphertext, or a whole file written to a destination path. Every method turns the current
 * iv and key strings into bytes with Encoding.Default at call time. Changing IV or Key therefore
 * affects only later calls, and both sides must use the same values. Strings and files both pass
 * through a CryptoStream in write mode into a memory or file stream, and FlushFinalBlock adds or
 * strips the padding.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Practice.DAL
{
    /// <summary>
    /// 加密文件类
    /// </summary>
    public sealed class DES
    {
        /// <summary>
        /// Every method uses this value as given until the IV property is set. DataHandle sets both
        /// IV and Key before each use.
        /// </summary>
        private string iv = "IV_DEFAULT12";
        /// <summary>
        /// 初始化向量
        /// </summary>
        public string IV { get { return iv; } set { iv = value; } }

        private string key = "DEFKEY08";
        /// <summary>
        /// 密匙
        /// </summary>
        public string Key { get { return key; } set { key = value; } }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="sourceString">未加密的字符</param>
        /// <returns>加密过的字符</returns>
        public string Encrypt(string sourceString)
        {
            // Key and IV bytes come from Encoding.Default, like the text. Decrypt uses the same
            // encoding, so the round trip matches.
            byte[] bytesKey = Encoding.Default.GetBytes(key);
            byte[] bytesIV = Encoding.Default.GetBytes(iv);
            DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                byte[] bytesSourceString = Encoding.Default.GetBytes(sourceString);
                try
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream,
                        dCSP.CreateEncryptor(bytesKey, bytesIV), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(bytesSourceString, 0, bytesSourceString.Length);
                        // FlushFinalBlock writes the last padded block. Disposing the crypto
                        // stream afterwards closes memoryStream, but ToArray can still read a
                        // closed MemoryStream.
                        cryptoStream.FlushFinalBlock();
                    }
                    return Convert.ToBase64String(memoryStream.ToArray());
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="encryptedString">已加密的字符</param>
        /// <returns>未加密的字符</returns>
        public string Decrypt(string encryptedString)
        {
            byte[] bytesKey = Encoding.Default.GetBytes(key);
            byte[] bytesIV = Encoding.Default.GetBytes(iv);
            DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
            using (MemoryStream memoryStream = new MemoryStream())
            {
                // The input must be valid Base64, or FromBase64String throws FormatException
                // before any decryption.
                byte[] bytesEncryptedString = Convert.FromBase64String(encryptedString);
                try
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream,
                        dCSP.CreateDecryptor(bytesKey, bytesIV), CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(bytesEncryptedString, 0, bytesEncryptedString.Length);
                        // FlushFinalBlock removes the padding, and a wrong key or IV usually fails
                        // here with a CryptographicException.
                        cryptoStream.FlushFinalBlock();
                    }
                    // Decoding with Encoding.Default mirrors Encrypt, so the text comes back
                    // unchanged only if both ran under the same default encoding.
                    return Encoding.Default.GetString(memoryStream.ToArray());
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 加密文件
        /// </summary>
        /// <param name="sourceFile">指定的加密文件路径</param>
        /// <param name="destFile">生成的加密文件路径</param>
        public void EncryptFile(string sourceFile, string destFile)
        {
            if (!File.Exists(sourceFile))
                throw new FileNotFoundException("指定的文件路径不存在！", sourceFile);
            byte[] bytesKey = Encoding.Default.GetBytes(key);
            byte[] bytesIV = Encoding.Default.GetBytes(iv);
            DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
            // The whole source is read into memory before destFile is opened with FileMode.Create.
            // This is what lets the source and destination be the same path, as in the
            // one-argument overload.
            byte[] bytesSourceFile = File.ReadAllBytes(sourceFile);
            using (FileStream fs = new FileStream(destFile, FileMode.Create, FileAccess.Write))
            {
                try
                {
                    using (CryptoStream cryptoStream = new CryptoStream(fs, dCSP.CreateEncryptor(bytesKey, bytesIV),
                        CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(bytesSourceFile, 0, bytesSourceFile.Length);
                        cryptoStream.FlushFinalBlock();
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 加密文件
        /// </summary>
        /// <param name="sourceFile">指定的加密文件路径</param>
        public void EncryptFile(string sourceFile)
        { EncryptFile(sourceFile, sourceFile); }

        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="sourceFile">指定的解密文件路径</param>
        /// <param name="destFile">生成的解密文件路径</param>
        public void DecryptFile(string sourceFile, string destFile)
        {
            if (!File.Exists(sourceFile))
                throw new FileNotFoundException("指定的文件路径不存在！", sourceFile);
            byte[] bytesKey = Encoding.Default.GetBytes(key);
            byte[] bytesIV = Encoding.Default.GetBytes(iv);
            DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
            byte[] bytesSourceFile = File.ReadAllBytes(sourceFile);
            // FileMode.Create truncates destFile before anything is decrypted. If decryption
            // throws, the destination holds partial or no output, and through the one-argument
            // overload that destination is the source file.
            using (FileStream fs = new FileStream(destFile, FileMode.Create, FileAccess.Write))
            {
                try
                {
                    using (CryptoStream cryptoStream = new CryptoStream(fs, dCSP.CreateDecryptor(bytesKey, bytesIV),
                        CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(bytesSourceFile, 0, bytesSourceFile.Length);
                        cryptoStream.FlushFinalBlock();
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="sourceFile">指定的解密文件路径</param>
        public void DecryptFile(string sourceFile)
        { DecryptFile(sourceFile, sourceFile); }
    }
}
