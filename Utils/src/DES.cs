/*
 * Turns text into Base64 DES ciphertext and back, using one static key shared by all methods and
 * either the static IV or one the caller passes. Encryption writes the string through a
 * StreamWriter into a CryptoStream over a MemoryStream, then Base64-encodes the collected bytes.
 * Decryption reverses this: it Base64-decodes into a MemoryStream and reads the text back through
 * a decrypting CryptoStream. A value decrypts correctly only with the same key and IV that
 * produced it, so the iiv overloads must be paired with each other. Null or empty input and any
 * failure both return an empty string.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace Utils
{
    public static class DES
    {
        /// <summary>
        /// DES needs an 8-byte key; any other length makes CreateEncryptor or CreateDecryptor
        /// throw, and the catch blocks turn that into "".
        /// </summary>
        private static byte[] key = Encoding.ASCII.GetBytes("KEY_HERE");
        /// <summary>
        /// IV for the one-argument overloads; it must also be 8 bytes.
        /// </summary>
        private static byte[] iv = Encoding.ASCII.GetBytes("IV__HERE");

        public static string DESEncrypt(string inputString)
        {
            MemoryStream ms = null;
            CryptoStream cStream = null;
            StreamWriter sWriter = null;

            if (String.IsNullOrEmpty(inputString))
                return "";
            else
            {
                // The provider defaults to CBC mode with PKCS7 padding, so the ciphertext is the
                // UTF-8 text length rounded up to the next multiple of 8. For example, 5 bytes of
                // text give 8 bytes, which is 12 Base64 characters.
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                try
                {
                    ms = new MemoryStream();
                    cStream = new CryptoStream(ms, des.CreateEncryptor(key, iv), CryptoStreamMode.Write);

                    sWriter = new StreamWriter(cStream);
                    sWriter.Write(inputString);
                    // Flush moves the writer's buffered characters into the crypto stream.
                    // FlushFinalBlock then pads and encrypts the last partial block; without these
                    // two steps the tail would be missing from ms.
                    sWriter.Flush();
                    cStream.FlushFinalBlock();
                    // GetBuffer returns the whole internal array, which can be longer than the
                    // data written, so only the first ms.Length bytes are encoded.
                    return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
                }
                catch
                {
                    // Failures return the same "" as empty input, so callers cannot tell the two
                    // apart.
                    return "";
                }
                finally
                {
                    // Closing the writer also closes the streams beneath it, so the later Close
                    // calls repeat on closed streams, which has no effect.
                    if (sWriter != null)
                        sWriter.Close();
                    if (cStream != null)
                        cStream.Close();
                    if (ms != null)
                        ms.Close();
                }
            }
        }

        /// <summary>
        /// Same steps as DESEncrypt(string), but with the caller's IV in place of the static one.
        /// </summary>
        public static string DESEncrypt(string inputString ,byte[] iiv)
        {
            MemoryStream ms = null;
            CryptoStream cStream = null;
            StreamWriter sWriter = null;

            if (String.IsNullOrEmpty(inputString))
                return "";
            else
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                try
                {
                    ms = new MemoryStream();
                    cStream = new CryptoStream(ms, des.CreateEncryptor(key, iiv), CryptoStreamMode.Write);

                    sWriter = new StreamWriter(cStream);
                    sWriter.Write(inputString);
                    sWriter.Flush();
                    cStream.FlushFinalBlock();
                    return Convert.ToBase64String(ms.GetBuffer(), 0, (int)ms.Length);
                }
                catch
                {
                    return "";
                }
                finally
                {
                    if (sWriter != null)
                        sWriter.Close();
                    if (cStream != null)
                        cStream.Close();
                    if (ms != null)
                        ms.Close();
                }
            }
        }

        public static string DESDecrypt(string inputString)
        {
            MemoryStream ms = null;
            CryptoStream cStream = null;
            StreamReader sReader = null;

            if (String.IsNullOrEmpty(inputString))
                return "";
            else
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                try
                {
                    // Input that is not valid Base64 throws a FormatException here, and the catch
                    // turns it into "".
                    ms = new MemoryStream(Convert.FromBase64String(inputString));
                    cStream = new CryptoStream(ms, des.CreateDecryptor(key, iv), CryptoStreamMode.Read);

                    sReader = new StreamReader(cStream);
                    // ReadToEnd decodes as UTF-8, matching the writer's default. A wrong key or IV
                    // either makes padding removal throw, giving "", or returns garbled text.
                    return sReader.ReadToEnd();
                }
                catch
                {
                    return "";
                }
                finally
                {
                    if (sReader != null)
                        sReader.Close();
                    if (cStream != null)
                        cStream.Close();
                    if (ms != null)
                        ms.Close();
                }
            }
        }

        /// <summary>
        /// Reverses DESEncrypt(string, byte[]); iiv must be the one used to encrypt.
        /// </summary>
        public static string DESDecrypt(string inputString ,byte[] iiv)
        {
            MemoryStream ms = null;
            CryptoStream cStream = null;
            StreamReader sReader = null;

            if (String.IsNullOrEmpty(inputString))
                return "";
            else
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                try
                {
                    ms = new MemoryStream(Convert.FromBase64String(inputString));
                    cStream = new CryptoStream(ms, des.CreateDecryptor(key, iiv), CryptoStreamMode.Read);

                    sReader = new StreamReader(cStream);
                    return sReader.ReadToEnd();
                }
                catch
                {
                    return "";
                }
                finally
                {
                    if (sReader != null)
                        sReader.Close();
                    if (cStream != null)
                        cStream.Close();
                    if (ms != null)
                        ms.Close();
                }
            }
        }
    }
}
