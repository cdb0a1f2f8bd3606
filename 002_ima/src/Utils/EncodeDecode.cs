/*
 * Offers two kinds of reversible scrambling. One is a private hex-digit swap that appends a key
 * and later checks for it; the other is Rijndael encryption of byte arrays, strings and files.
 * Every password overload takes the key as the first 32 bytes and the IV as the next 16 bytes of
 * one PasswordDeriveBytes instance, so encryption and decryption match only with the same password
 * and the same order. Strings pass through UTF-16 (Encoding.Unicode) and Base64. Only
 * DecryptNew(string, string) turns failures into an empty result; the other methods throw.
 */
using Utils.Definitions;
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace Utils
{

    public class EncodeDecode
    {
        /// <summary>
        /// Jelszó karakterlistájának kódolása
        /// </summary>
        /// <param name="Password">Karakterlista</param>
        /// <param name="Key">"Só"</param>
        /// <returns>Kódolt karakterlista</returns>
        private static string EncryptText(string Password, string Key)
        {
            char c, c1;
            string Result2 = "";
            try
            {
                // The key is appended so that DecryptText can check for it at the end of the
                // decoded text.
                Password += Key;

                // Each character code is written as two hex digits in swapped order: 'A' = 0x41
                // gives "14". A code below 0x10, such as tab 0x09, has only one digit, so index
                // [1] throws and the catch returns the exception message as the result. Codes
                // above 0xFF keep only their first two hex digits.
                for (int i = 0; i < Password.Length; i++)
                {
                    c = (Convert.ToString((int)Password[i], 16))[0];
                    c1 = (Convert.ToString((int)Password[i], 16))[1];

                    Result2 += c1 + "" + c;
                }//for i
                return Result2;
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }




        /// <summary>
        /// Nem hagyományos kódolás dekódolása
        /// </summary>
        /// <param name="Password">Karakterlista</param>
        /// <param name="Key">"Só"</param>
        /// <returns>Dekódolt karakterlista</returns>
        private static string DecryptText(string Password, string Key)
        {
            char zn;
            string Result = "";
            string Tmp;
            try
            {
                // Reads the text in pairs and swaps each pair back, so "14" becomes 0x41, which is
                // 'A'; an odd trailing character is ignored.
                for (int i = 0; i < Password.Length / 2; i++)
                {
                    zn = Convert.ToChar(Convert.ToInt32(Password.Substring(i * 2 + 1, 1) + Password.Substring(i * 2, 1), 16));
                    Result += zn;
                }
                // The decoded text must end with Key, or "" is returned; text shorter than Key
                // makes Substring throw, and the catch then returns the exception message.
                Tmp = Result.Substring(Result.Length - Key.Length, Key.Length);
                if (Tmp != Key)
                    return "";
                Result = Result.Remove(Result.Length - Key.Length, Key.Length);
                return Result;

            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Byte array kódolása Rijndael algoritmussal
        /// </summary>
        /// <param name="clearData">Encode-olandó byte array</param>
        /// <param name="Key">Jelszó</param>
        /// <param name="IV">Initialization Vector (vektor)  http://hu.wikipedia.org/wiki/Inicializ%C3%A1l%C3%B3_vektor</param>
        /// <returns>Encode-olt byte array</returns>
        public static byte[] EncryptNew(byte[] clearData, byte[] Key, byte[] IV)
        {

            // Rijndael.Create uses its defaults: a 128-bit block, CBC mode and PKCS7 padding. IV
            // must therefore be 16 bytes and Key 16, 24 or 32 bytes; other lengths throw when
            // assigned.
            MemoryStream TheMemoryStream = new MemoryStream();

            Rijndael Algorithm = Rijndael.Create();
            Algorithm.Key = Key;
            Algorithm.IV = IV;

            CryptoStream TheCryptoStream =
                new CryptoStream(
                                    TheMemoryStream,
                                    Algorithm.CreateEncryptor(),
                                    CryptoStreamMode.Write
                                );

            TheCryptoStream.Write(clearData, 0, clearData.Length);

            // Close flushes the final padded block and must come before ToArray, or that block is
            // missing. Output is rounded up to the next multiple of 16 and always gets padding, so
            // both 20 and 16 input bytes give 32. ToArray still works although Close also closes
            // the MemoryStream.
            TheCryptoStream.Close();
            byte[] cipherData = TheMemoryStream.ToArray();

            return cipherData;

        }

        /// <summary>
        /// String kódolása jelszóval
        /// </summary>
        /// <param name="clearText">Encode-olandó </param>
        /// <param name="Password">Jelszó</param>
        /// <returns>Encode-olt vektor byte array-t képez belőle http://hu.wikipedia.org/wiki/Inicializ%C3%A1l%C3%B3_vektor</returns>
        public static string EncryptNew(string clearText, string Password)
        {
            
            // First we need to turn the input string into a bytearray.
            byte[] clearBytes = System.Text.Encoding.Unicode.GetBytes(clearText);

            // then, if possible, turn the password into a key and IV
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(
                                                                Password,
                                                                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 } // salt placeholder
                                                                );

            // Now get the key/IV and do the encryption using the function 
            // that accepts byte arrays.
            byte[] encryptedData =
                EncryptNew(
                            clearBytes,
                            pdb.GetBytes(32),
                            pdb.GetBytes(16)
                        );

            // Now we need to turn the resulting byte array into a string.
            // A common mistake would be to use an Encoding class for that.
            // It does not work because not all byte values can be
            // represented by characters. We are going to be using Base64 encoding
            // That is designed exactly for what we are trying to do.
            return Convert.ToBase64String(encryptedData);

        }

        /// <summary>
        /// Byte array kódolása jelszóval
        /// </summary>
        /// <param name="clearData">Bytearray amit encode-olandó</param>
        /// <param name="Password">Jelszó</param>
        /// <returns>Encode-olt byte array</returns>
        public static byte[] EncryptNew(byte[] clearData, string Password)
        {
            // First we need to turn the password into Key and IV.
            // We are using salt to make it harder to guess our key
            // using a dictionary attack.
            PasswordDeriveBytes pdb = new
                PasswordDeriveBytes(Password,
                                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }); // salt placeholder

            // Now get the key/IV and do the encryption using the
            // function that accepts byte arrays.
            byte[] encryptedData =
                EncryptNew(clearData, pdb.GetBytes(32), pdb.GetBytes(16));

            // Key and IV are derived exactly as in the string overload, so this output decrypts
            // with DecryptNew(byte[], string) and the same password.
            return encryptedData;

        }

        /// <summary>
        /// File kódolása jelszóval
        /// </summary>
        /// <param name="fileIn">Input</param>
        /// <param name="fileOut">Output</param>
        /// <param name="Password">Encode-oláshoz jelszó</param>
        public static void EncryptNew(string fileIn, string fileOut, string Password)
        {
            // First we are going to open the file streams 
            FileStream fsIn = new FileStream(fileIn,
                                FileMode.Open, FileAccess.Read);
            // The input is opened first, so a missing input file throws before the output exists;
            // an existing output file is overwritten.
            FileStream fsOut = new FileStream(fileOut,
                                FileMode.Create, FileAccess.Write);

            // Then we will create a CryptoStream to do the encryption.

            PasswordDeriveBytes pdb = new
                PasswordDeriveBytes(Password,
                                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }); // salt placeholder

            Rijndael RMCrypto = Rijndael.Create();

            // Key first, then IV, from the same PasswordDeriveBytes; Decrypt must take them in
            // this order.
            RMCrypto.Key = pdb.GetBytes(32);
            RMCrypto.IV = pdb.GetBytes(16);


            // The CryptoStream wraps fsOut, and closing it below also closes the output file.
            CryptoStream cs = new CryptoStream(fsOut,
                RMCrypto.CreateEncryptor(), CryptoStreamMode.Write);
            // Now will will initialize a buffer and will be
            // processing the input file in chunks.
            int bufferLen = 4096;
            // The array must be at least bufferLen long, or Read throws.
            byte[] buffer = new byte[4096];
            int bytesRead;


            // Reads up to 4096 bytes at a time until Read returns 0, and the last pass writes zero
            // bytes. An empty input file still yields one 16-byte padded block when the stream
            // closes.
            do
            {
                // read a chunk of data from the input file
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                // encrypt it
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            // close everything

            cs.Close();
            // cs.Close has already written the final block and closed fsOut, so only the input is
            // closed here.
            fsIn.Close();
        }

        /// <summary>
        /// Byte array dekódolása Rijndael algoritmussal
        /// </summary>
        /// <param name="cipherData">Dekódolandó byte array</param>
        /// <param name="Key">Jelszó</param>
        /// <param name="IV">Initialization Vector (vektor)  http://hu.wikipedia.org/wiki/Inicializ%C3%A1l%C3%B3_vektor</param>
        /// <returns>Dekódolt String-é képezett byte array</returns>
        public static byte[] DecryptNew(byte[] cipherData, byte[] Key, byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            // Decrypts in write mode: ciphertext is written in and plaintext collects in ms.
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // Close processes the last block and strips the padding; a wrong key or truncated data
            // usually throws CryptographicException here.
            cs.Close();
            return ms.ToArray();

        }

        /// <summary>
        /// String dekódolása jelszóval
        /// </summary>
        /// <param name="cipherText">Encode-olt kiindulási String-ből képezett byte array-ből előállított String</param>
        /// <param name="Password">Jelszó</param>
        /// <returns>Visszafejtett String, ha nem sikerült, akkor üres string adatot adunk vissza</returns>
        public static string DecryptNew(string cipherText, string Password)
        {
            try
            {
                // Text that is not Base64 throws FormatException and, like a wrong password, ends
                // in the catch.
                byte[] cipherBytes = Convert.FromBase64String(cipherText);

                // then, if possible, turn the password into a key and IV
                PasswordDeriveBytes pdb = new
                PasswordDeriveBytes(Password,
                                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }); // salt placeholder
                


                // Now get the key/IV and do the decryption using the function 
                // that accepts byte arrays.
                byte[] decryptedData = DecryptNew(cipherBytes,pdb.GetBytes(32),pdb.GetBytes(16));

                // Encoding.Unicode must match the encoding that EncryptNew(string, string) uses.
                return Encoding.Unicode.GetString(decryptedData);
            }
            catch
            {
                // Any failure returns "", the same result as decrypting an encrypted empty string.
                return "";
            }
        }

        /// <summary>
        /// Byte array dekódolása jelszóval
        /// </summary>
        /// <param name="cipherData">Dekódolandó byte array</param>
        /// <param name="Password">Jelszó</param>
        /// <returns>Dekódolt byte array</returns>
        public static byte[] DecryptNew(byte[] cipherData,string Password)
        {
            // First we need to turn the password into Key and IV.
            // We are using salt to make it harder to guess our key
            // using a dictionary attack.
            PasswordDeriveBytes pdb = new
                PasswordDeriveBytes(Password,
                                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }); // salt placeholder

            // Now get the key/IV and do the decryption using the
            // function that accepts byte arrays.
            byte[] decryptedData =
                DecryptNew(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));

            // Unlike the string overload, this throws on a wrong password or damaged data.
            return decryptedData;

        }

        /// <summary>
        /// File dekódolása jelszóval
        /// </summary>
        /// <param name="fileIn">Dekódolandó file</param>
        /// <param name="fileOut">Eredmény File</param>
        /// <param name="Password">Jelszó</param>
        public static void Decrypt(string fileIn, string fileOut,  string Password)
        {

            // First we are going to open the file streams
            FileStream fsIn = new FileStream(fileIn,
                FileMode.Open, FileAccess.Read);
            // The output file is created or truncated before decryption starts, so a failure
            // partway through leaves it partly written.
            FileStream fsOut = new FileStream(fileOut,
                FileMode.Create, FileAccess.Write);

            // Then we will create a CryptoStream to do the decryption
            PasswordDeriveBytes pdb = new
                PasswordDeriveBytes(Password,
                                new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 }); // salt placeholder

            Rijndael RMCrypto = Rijndael.Create();

            // Same derivation order as in the file overload of EncryptNew: key first, then IV.
            RMCrypto.Key = pdb.GetBytes(32);
            RMCrypto.IV = pdb.GetBytes(16);

            // Padding is removed when cs closes, and a wrong password usually throws there, after
            // the earlier blocks have already gone to the output stream.
            CryptoStream cs = new CryptoStream(fsOut,
                RMCrypto.CreateDecryptor(), CryptoStreamMode.Write);

            // Now will will initialize a buffer and will be
            // processing the input file in chunks.
            int bufferLen = 4096;
            byte[] buffer = new byte[4096];
            int bytesRead;

            


            do
            {
                // read a chunk of data from the input file
                bytesRead = fsIn.Read(buffer, 0, bufferLen);
                // decrypt it
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            // close everything

            cs.Close();
            // fsOut was already closed by cs.Close.
            fsIn.Close();
        }
    }
}
