/*
 * Encrypts and decrypts strings with AES, using a 256-bit key made by hashing any key string with
 * SHA-256, so keys of any length, and null, are accepted. EncryptStr writes a fresh random IV
 * first and then the ciphertext, and Base64-encodes both together. DecryptStr splits that IV back
 * off before decrypting, so the two methods must keep the same layout. CsWay only creates and
 * disposes an Aes instance, which makes an unusable platform fail early. No state is kept between
 * calls.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JsPay.WSLib
{
    /// <summary>
    /// 字符串加密解密:AES-256(CBC),密钥为参数 key 的 SHA-256,随机向量放在密文前面,结果为 Base64 文本。
    /// DecryptStr(EncryptStr(x, k), k) == x;密钥不对或密文有误时抛出异常。
    /// </summary>
    public static class WsEncryptHelper2
    {
        /// <summary>
        /// 初始化:检查本机能否创建所用的加密算法(不能时抛出异常)
        /// </summary>
        public static void CsWay()
        {
            using (Aes aes = Aes.Create())
            {
            }
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="text">明文</param>
        /// <param name="key">密钥</param>
        /// <returns>Base64 密文</returns>
        public static string EncryptStr(string text, string key)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(key);
                // A new random IV on each call means the same text and key give different output
                // every time.
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    // The IV is written before any encrypted bytes and is not encrypted, so it
                    // fills the first 16 bytes of the buffer, where DecryptStr reads it.
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (ICryptoTransform enc = aes.CreateEncryptor())
                    using (CryptoStream cs = new CryptoStream(ms, enc, CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(text);
                        cs.Write(data, 0, data.Length);
                        // FlushFinalBlock writes the padded last block, so ToArray must come after
                        // it. For example, 5 bytes of text become 16 IV bytes plus one 16-byte
                        // block, which is 32 bytes or 44 Base64 characters; empty text still gives
                        // one full padding block.
                        cs.FlushFinalBlock();
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="text">Base64 密文</param>
        /// <param name="key">密钥</param>
        /// <returns>明文</returns>
        public static string DecryptStr(string text, string key)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            // Text that is not valid Base64 throws a FormatException here, before any key work.
            byte[] all = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                // AES blocks are 128 bits, so the IV takes the first 16 bytes.
                int ivLength = aes.BlockSize / 8;
                // At least one byte must follow the IV. Output from EncryptStr is always at least
                // 32 bytes.
                if (all.Length <= ivLength)
                {
                    throw new CryptographicException("密文有误");
                }
                byte[] iv = new byte[ivLength];
                Array.Copy(all, iv, ivLength);
                aes.Key = DeriveKey(key);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Decryption skips the IV prefix. A wrong key or damaged data usually fails
                    // the padding check and throws CryptographicException.
                    byte[] plain = dec.TransformFinalBlock(all, ivLength, all.Length - ivLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static byte[] DeriveKey(string key)
        {
            using (SHA256 sha = SHA256.Create())
            {
                // A null key is hashed as an empty string, so null and "" give the same key.
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            }
        }
    }
}
