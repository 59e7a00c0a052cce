/*
 * Encrypts strings with DES into Base64 text and decrypts such text back, using a class-wide key
 * and either the class-wide IV or one the caller supplies. Encryption chains a StreamWriter into a
 * CryptoStream over a MemoryStream, and decryption reverses that chain with a StreamReader. A
 * string only decrypts correctly with the same IV it was encrypted with, so calls must be paired
 * by overload or by IV.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Zennoren.AutoUpdate
{
    public static class DES
    {
        
        //密钥
        private static byte[] key = ASCIIEncoding.ASCII.GetBytes("KEY_HERE");
        //向量
        private static byte[] iv = ASCIIEncoding.ASCII.GetBytes("IV_VALUE");

        /// <summary>
        /// DES加密算法
        /// </summary>
        /// <param name="inputString">加密字符</param>
        /// <returns></returns>
        public static string DESEncrypt(string inputString)
        {
            // Null or empty input gives an empty string without touching the cipher, so empty
            // values survive a round trip through DESDecrypt unchanged.
            if (string.IsNullOrEmpty(inputString))
                return "";
            DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
            MemoryStream memoryStream = null;
            CryptoStream cryptoStream = null;
            StreamWriter sw = null;
            try
            {
                
                memoryStream = new MemoryStream();
                //创建写入流
                cryptoStream = new CryptoStream(memoryStream, dsp.CreateEncryptor(key, iv), CryptoStreamMode.Write);
                //把传入的字符串写入到流中
                sw = new StreamWriter(cryptoStream);                sw.Write(inputString);
                // The writer must be flushed before FlushFinalBlock so its buffered characters
                // reach the cipher; in the reverse order the tail of the text would be missing
                // from the output.
                sw.Flush();
                cryptoStream.FlushFinalBlock();
                // GetBuffer can return an array longer than the data written, so only Length bytes
                // are encoded. For example, "hello" is 5 bytes, padded to one 8-byte block, which
                // gives 12 Base64 characters; an 8-byte input gains a full padding block and gives
                // 16 bytes, or 24 characters.
                return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
            }
            finally
            {
                // Streams are closed from the outermost wrapper inward; this runs even when
                // encryption throws.
                if (sw != null)
                    sw.Close();
                if (cryptoStream!=null)
                    cryptoStream.Close();
                if (memoryStream!=null)
                    memoryStream.Close();
            }
        }
        /// <summary>
        /// DES加密算法
        /// </summary>
        /// <param name="inputString">加密字符</param>
        /// <returns></returns>
        public static string DESEncrypt(string inputString, byte[] iiv)
        {
            // Same steps as the single-argument overload, but with the caller's IV; the result
            // must be decrypted with DESDecrypt(string, byte[]) and the same IV.
            if (string.IsNullOrEmpty(inputString))
                return "";
            DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
            MemoryStream memoryStream = null;
            CryptoStream cryptoStream = null;
            StreamWriter sw = null;
            try
            {

                memoryStream = new MemoryStream();
                //创建写入流
                cryptoStream = new CryptoStream(memoryStream, dsp.CreateEncryptor(key, iiv), CryptoStreamMode.Write);
                //把传入的字符串写入到流中
                sw = new StreamWriter(cryptoStream);
                sw.Write(inputString);
                sw.Flush();
                cryptoStream.FlushFinalBlock();
                return Convert.ToBase64String(memoryStream.GetBuffer(), 0, (int)memoryStream.Length);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (cryptoStream != null)
                    cryptoStream.Close();
                if (memoryStream != null)
                    memoryStream.Close();
            }
        }

        /// <summary>
        /// DES解密算法
        /// </summary>
        /// <param name="inputString">解密的数据</param>
        /// <returns></returns>
        public static string DESDecrypt(string inputString)
        {
            if (string.IsNullOrEmpty(inputString))
                return "";
            DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
            MemoryStream memoryStream = null;
            CryptoStream cryptoStream = null;
            StreamReader reader = null;
            try
            {
                // Input that is not valid Base64 throws FormatException here; the finally block
                // still closes whatever streams were opened.
                byte[] bytes = Convert.FromBase64String(inputString);
                memoryStream = new MemoryStream(bytes);
                //流的读取
                cryptoStream = new CryptoStream(memoryStream, dsp.CreateDecryptor(key, iv), CryptoStreamMode.Read);
                //返回解密后的数据
                reader = new StreamReader(cryptoStream);
                // ReadToEnd pulls every block through the decryptor and strips the padding at the
                // end; a wrong key usually fails there with a CryptographicException.
                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (cryptoStream!=null)
                    cryptoStream.Close();
                if (memoryStream!=null)
                    memoryStream.Close();
            }
        }
        /// <summary>
        /// DES解密算法
        /// </summary>
        /// <param name="inputString">解密的数据</param>
        /// <returns></returns>
        public static string DESDecrypt(string inputString, byte[] iiv)
        {
            // Counterpart of DESEncrypt(string, byte[]); with CBC, a mismatched IV garbles only
            // the first 8 bytes of the text.
            if (string.IsNullOrEmpty(inputString))
                return "";
            DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
            MemoryStream memoryStream = null;
            CryptoStream cryptoStream = null;
            StreamReader reader = null;
            try
            {
                byte[] bytes = Convert.FromBase64String(inputString);
                memoryStream = new MemoryStream(bytes);
                //流的读取
                cryptoStream = new CryptoStream(memoryStream, dsp.CreateDecryptor(key, iiv), CryptoStreamMode.Read);
                //返回解密后的数据
                reader = new StreamReader(cryptoStream);
                return reader.ReadToEnd();
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (cryptoStream != null)
                    cryptoStream.Close();
                if (memoryStream != null)
                    memoryStream.Close();
            }
        }
    }
}
