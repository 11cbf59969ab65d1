/*
 * Encrypts and decrypts with AES (RijndaelManaged with its default 128-bit block) in ECB mode with
 * zero padding. The key is the UTF-8 bytes of a key string. The two AESEncrypt2 overloads differ
 * only in whether the plaintext arrives as a string, which is UTF-8 encoded first, or as raw
 * bytes. AESDecrypt2 reverses either one and always returns a UTF-8 string with trailing NUL
 * characters removed.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NetworkMonitorTool.SunnyUI.ExtensionClass
{
    public class AESHelper
    {
        #region  AES 可用的加密解密
        /// <summary>
        /// AES 加密
        /// </summary>
        /// <param name="str">需要加密字符串</param>
        /// <param name="key">密钥且必须为32位</param>
        /// <returns>加密后的字节数组</returns>
        public static byte[] AESEncrypt2(string str, string key)
        {
            // The key's UTF-8 byte count must be 16, 24 or 32, or setting Key throws; 32 ASCII
            // characters give a 256-bit key.
            var keyArray = Encoding.UTF8.GetBytes(key);
            var toEncryptArray = Encoding.UTF8.GetBytes(str);

            var rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.Zeros;
            ICryptoTransform cTransform = rDel.CreateEncryptor();
            // Zero padding fills the input out to a whole 16-byte block, so a 5-byte input gives
            // 16 bytes of output and a 20-byte input gives 32.
            return cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
        }

        /// <summary>
        /// AES 加密
        /// </summary>
        /// <param name="bytes">需要加密的字节数组</param>
        /// <param name="key">密钥且必须为32位</param>
        /// <returns>加密后的字节数组</returns>
        public static byte[] AESEncrypt2(byte[] bytes, string key)
        {
            var keyArray = Encoding.UTF8.GetBytes(key);
            var toEncryptArray = bytes;

            var rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.Zeros;
            ICryptoTransform cTransform = rDel.CreateEncryptor();
            return cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
        }

        /// <summary>
        /// AES 解密 
        /// </summary>
        /// <param name="encryptArr">需要解密的字节数组</param>
        /// <param name="key">密钥</param>
        /// <returns>解密后的字符串</returns>
        public static string AESDecrypt2(byte[] encryptArr, string key)
        {
            var keyArray = Encoding.UTF8.GetBytes(key);
            // Decryption works on this copy, so the caller's array is not passed to the transform.
            byte[] toEncryptArray = new byte[encryptArr.Length];
            Array.Copy(encryptArr, toEncryptArray, encryptArr.Length);

            var rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.Zeros;
            ICryptoTransform cTransform = rDel.CreateDecryptor();

            var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            // Trimming removes the zero padding, but it also strips any NUL characters that really
            // were at the end of the plaintext.
            return Encoding.UTF8.GetString(resultArray).TrimEnd('\0');
        }
        #endregion
    }
}
