/*
 * Encrypts a UTF-8 string with a password and returns Base64, and reverses it. The password is
 * hashed with SHA-256, and a run of random bytes is put in front of the text; the length of that
 * run is computed from the hash. The result goes through AES-256 in CBC mode, with the key and IV
 * derived from the hash by Rfc2898DeriveBytes at 1000 iterations. Decrypt repeats the same hashing
 * and derivation and strips the same number of leading bytes. The same password must be used on
 * both sides so GetSaltSize returns the same count.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace AadharSALT
{
    public class SecurityClass
    {
        public byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            byte[] encryptedBytes = null;

            byte[] saltBytes = passwordBytes;
            
            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;

                    // Key and IV come from one derived byte stream, the first 32 bytes for the key
                    // and the next 16 for the IV, so the order of these two calls must match
                    // AES_Decrypt exactly.
                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);

                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        // Closing the CryptoStream writes the final padded block into ms; ToArray
                        // before this point would miss it.
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }
        /// <summary>
        /// Mirrors AES_Encrypt with the same derivation and relies on the default CBC mode; any
        /// exception, such as bad padding from a wrong password or a null argument, makes it return
        /// null.
        /// </summary>
        public byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            try
            {
                byte[] decryptedBytes = null;

                byte[] saltBytes = passwordBytes;
                
                using (MemoryStream ms = new MemoryStream())
                {
                    using (RijndaelManaged AES = new RijndaelManaged())
                    {
                        AES.KeySize = 256;
                        AES.BlockSize = 128;

                        var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                        AES.Key = key.GetBytes(AES.KeySize / 8);
                        AES.IV = key.GetBytes(AES.BlockSize / 8);
                        
                        using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                            cs.Close();
                        }
                        decryptedBytes = ms.ToArray();
                    }
                }

                return decryptedBytes;
            }
            catch (Exception)
            {
                //Wrong Password
                return null;
            }
        }//Decrypt

        /// <summary>
        /// Example: if GetSaltSize yields 12 and the text is "abc", textNewSalt holds 12 random
        /// bytes then 3 text bytes, AES pads the 15 bytes to 16, and Base64 gives 24 characters.
        /// </summary>
        public string Encrypt(string text, string pwd)
        {
           
            //Encode the Original Text to "byte array"
            byte[] bytesToBeEncrypted = Encoding.UTF8.GetBytes(text);
            //Declare an array to hold the Encrypted Bytes
            byte[] encryptedBytes = null;
            
            //Get the password and encode it
            byte[] passwordBytes = Encoding.UTF8.GetBytes(pwd);
            //Hash the password
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);
            
            //Step 1:::: Add Random Number of Bytes to the Text as a SALT
            //Get the random number of bytes to add
            int saltSize = this.GetSaltSize(passwordBytes);
            //Get random bytes
            byte[] randomBytesToAdd = this.GetRandomBytes(saltSize);
            //Create an array to hold the text + the random number of bytes
            byte[] textNewSalt = new byte[randomBytesToAdd.Length + bytesToBeEncrypted.Length];
            //Add the Random Number of Bytes to the Text Bytes array
            for (int i = 0; i < randomBytesToAdd.Length; i++)
            {
                textNewSalt[i] = randomBytesToAdd[i];
            }
            for (int i = 0; i < bytesToBeEncrypted.Length; i++)
            {
                textNewSalt[i + randomBytesToAdd.Length] = bytesToBeEncrypted[i];
            }
            bytesToBeEncrypted = textNewSalt;


            //Step 2:: Encrypt the Text
            encryptedBytes = AES_Encrypt(bytesToBeEncrypted, passwordBytes);
            return Convert.ToBase64String(encryptedBytes);
        }//Encrypt String

        /// <summary>
        /// Takes the Base64 output of Encrypt; invalid Base64 throws here and is not caught, while
        /// a wrong password yields null.
        /// </summary>
        public string Decrypt(string decryptedText, string pwd)
        {
            byte[] bytesToBeDecrypted = Convert.FromBase64String(decryptedText);
            //Get the password and encode it
            byte[] passwordBytes = Encoding.UTF8.GetBytes(pwd);
            //Hash the password
            passwordBytes = SHA256.Create().ComputeHash(passwordBytes);

            byte[] bytesDecrypted = AES_Decrypt(bytesToBeDecrypted, passwordBytes);
            if(bytesDecrypted != null)
            {
                //Step 3:: Remove the Random Bytes
                int saltSize = this.GetSaltSize(passwordBytes);
                // Encrypt always adds saltSize leading bytes; a decrypted result shorter than that
                // makes this length negative and throws.
                byte[] toClean = new byte[bytesDecrypted.Length - saltSize];
                for (int i = saltSize; i < bytesDecrypted.Length; i++)
                {
                    toClean[i - saltSize] = bytesDecrypted[i];
                }
                bytesDecrypted = toClean;

                return Encoding.UTF8.GetString(bytesDecrypted);
            }//if
            return null;
        }//Decrypt String
                
        /// <summary>
        /// The count depends only on the hash, so Encrypt and Decrypt agree. Example: derived bytes
        /// 7 and 200 are written as "7200", giving 7+2+0+0 = 9. The result ranges from 0 to 38,
        /// since the largest digit sum of one byte is 19, from 199.
        /// </summary>
        private int GetSaltSize(byte[] passwordBytes)
        {
            //Salt size is the sum of the decimal digits of two bytes derived from the password
            var rfc = new Rfc2898DeriveBytes(passwordBytes, passwordBytes, 1000);
            var bResult = rfc.GetBytes(2);
            StringBuilder oBuilder = new StringBuilder();
            for (int i = 0; i < bResult.Length; i++)
            {
                oBuilder.Append(Convert.ToInt32(bResult[i]));
            }

            int iSum = 0;
            string sDigit = oBuilder.ToString();
            foreach (char c in sDigit)
            {
                int iDigit = Convert.ToInt32(c.ToString());
                iSum += iDigit;
            }
            return iSum;
        }
        /// <summary>
        /// A length of 0 gives an empty array, so nothing is prepended.
        /// </summary>
        public byte[] GetRandomBytes(int length)
        {
            byte[] randBytes = new byte[length];
            RandomNumberGenerator.Create().GetBytes(randBytes);
            return randBytes;
        }//GetRandomBytes
    }//SecurityClass
}//AadharSALT
