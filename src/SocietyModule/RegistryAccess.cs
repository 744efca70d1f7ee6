/*
 * Keeps a last-transaction date ("LTD") under the GOVAL key in HKLM, stored through EncodeDate,
 * and compares it with the latest date in the transaction tables or with the system clock to
 * report "Y", "N" or "E". Every registry method picks its key path the same way: on Win32NT
 * 6.2.9200 or later it tries the Wow6432Node path and falls back to SOFTWARE\GOVAL, and on earlier
 * systems it opens SOFTWARE\GOVAL directly. A second date copy lives as Base64 UTF-8 text in a
 * file beside the executable; getUpDateTime and setUpDateTime manage it, and it is used for farmer
 * transactions. The class also stores a PC code under SOFTWARE\IXIGOAPP\K13S36, where createPCKey
 * must make the key before setPCKey can write, and registers the executable's folder as an Access
 * trusted location. Most methods swallow exceptions, so callers see only default values.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;


using Microsoft.Win32;
using SocietyModule.SocietyTasks;



namespace SocietyModule
{
   /// <summary>
   /// Holds no state; every call reopens and closes its own registry key or file.
   /// </summary>
   internal class RegistryAccess
    {
       /// <summary>
       /// Moves LTD forward only, to the date part of dateOfTransaction, so a time of day is
       /// dropped. Any failure, such as a missing key or value or an undecodable stored string, is
       /// swallowed and leaves LTD unchanged.
       /// </summary>
       public void setDTKey(DateTime dateOfTransaction)
       {
            try
            {
                Version vs = new Version(6, 2, 9200, 0);
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && (Environment.OSVersion.Version >= vs))
                {
                    // OpenSubKey returns null rather than throwing when the path is absent, and
                    // that null drives the fallback below.
                    RegistryKey regkey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\GOVAL", true);
                    if (regkey7 == null)
                    {
                        regkey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL", true);

                        // Example: if the stored value decodes to day D and dateOfTransaction is
                        // day D+2 at 15:30, LTD becomes encoded D+2 at midnight; a later call with
                        // D+1 leaves it untouched.
                        if (dateOfTransaction > Convert.ToDateTime(EncodeDate.decodeDate(regkey7.GetValue("LTD").ToString())))
                            regkey7.SetValue("LTD", EncodeDate.encodeDate(dateOfTransaction.Date.ToString()));

                        regkey7.Close();
                    }
                    else
                    {
                        if (dateOfTransaction > Convert.ToDateTime(EncodeDate.decodeDate(regkey7.GetValue("LTD").ToString())))
                            regkey7.SetValue("LTD", EncodeDate.encodeDate(dateOfTransaction.Date.ToString()));

                        regkey7.Close();
                    }
                }
                else
                {
                    // Earlier systems use only this path; a null key throws on GetValue and the
                    // catch swallows it.
                    RegistryKey regkey = Registry.LocalMachine.OpenSubKey ( @"SOFTWARE\GOVAL", true);

                    if (dateOfTransaction > Convert.ToDateTime(EncodeDate.decodeDate(regkey.GetValue("LTD").ToString())))
                        regkey.SetValue("LTD", EncodeDate.encodeDate(dateOfTransaction.Date.ToString()));

                    regkey.Close();
                }
            }
            catch
            {
            }
        }

       /// <summary>
       /// Overwrites LTD with no comparison, so the stored date can move backward.
       /// isTransactionDateEarlierThanKey uses it to reset the key. Failures are swallowed.
       /// </summary>
       public void setDTKeyWithoutChecking(DateTime anyDate)
       {
           try
           {
               Version vs = new Version(6, 2, 9200, 0);
               if (Environment.OSVersion.Platform == PlatformID.Win32NT && (Environment.OSVersion.Version >= vs))
               {
                   RegistryKey regkey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\GOVAL", true);
                   if (regkey7 == null)
                   {
                       regkey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL", true);
                       regkey7.SetValue("LTD", EncodeDate.encodeDate(anyDate.Date.ToString()));
                       regkey7.Close();
                   }
                   else
                   {
                       regkey7.SetValue("LTD", EncodeDate.encodeDate(anyDate.Date.ToString()));
                       regkey7.Close();
                   }
               }
               else
               {
                   RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL", true);
                   regkey.SetValue("LTD", EncodeDate.encodeDate(anyDate.Date.ToString()));
                   regkey.Close();
               }
           }
           catch
           {
           }
       }

       /// <summary>
       /// Opens the keys read-only and returns the decoded LTD as a string.
       /// </summary>
       public string getDTKey()
       {
           // This empty default is returned whenever the key or value is missing or decoding
           // throws.
           string dtKeyValue = "";
           try
           {
               Version vs = new Version(6, 2, 9200, 0);
               if (Environment.OSVersion.Platform == PlatformID.Win32NT && (Environment.OSVersion.Version >= vs))
               {
                   RegistryKey regkey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\GOVAL");
                   if (regkey7 == null)
                   {
                       regkey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL");
                       dtKeyValue=Convert.ToString (EncodeDate.decodeDate ( regkey7.GetValue("LTD").ToString ()));
                       regkey7.Close();
                   }
                   else
                   {
                       dtKeyValue = Convert.ToString(EncodeDate.decodeDate(regkey7.GetValue("LTD").ToString()));
                       regkey7.Close();
                   }
               }
               else
               {
                   RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL");
                   dtKeyValue = Convert.ToString(EncodeDate.decodeDate(regkey.GetValue("LTD").ToString()));
                   regkey.Close();
               }
           }
           catch
           {
           }
           return dtKeyValue;
       }

        /// <summary>
        /// Returns "Y" when the latest transaction-table date falls on a day before the stored LTD,
        /// "N" when it is the same day or later, and "E" on failure. LTD may hold either a plain
        /// date string, used as-is when checkIfValidDateFormat accepts it, or an EncodeDate string
        /// that is decoded first.
        /// </summary>
        public string isTransactionDateEarlierThanKey()
       {
           // Fetched before the try, so an exception from this query is not handled by the catches
           // below and reaches the caller.
           DateTime transactionDate = new CommonTasks().getLastDateFromTransactionTables();
           try
           {
               Version vs = new Version(6, 2, 9200, 0);
               if (Environment.OSVersion.Platform == PlatformID.Win32NT && (Environment.OSVersion.Version >= vs))
               {
                   RegistryKey regKey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\GOVAL");
                   if (regKey7 == null)
                   {
                       regKey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL");

                       DateTime dtKeyValue;
                       if (CommonTasks.checkIfValidDateFormat(regKey7.GetValue("LTD").ToString()))
                           dtKeyValue = Convert.ToDateTime(regKey7.GetValue("LTD").ToString());
                       else
                           dtKeyValue = Convert.ToDateTime(EncodeDate.decodeDate(regKey7.GetValue("LTD").ToString()));

                       // Both sides are formatted as dd/MM/yyyy and parsed again with the current
                       // culture to drop the time. Example: a transaction at 18:00 on day D and
                       // LTD at 09:00 on day D both become D, so the result is "N".
                       if (Convert.ToDateTime(transactionDate.ToString("dd/MM/yyyy")) < Convert.ToDateTime (dtKeyValue.ToString ("dd/MM/yyyy")))
                           return "Y";
                       return "N";
                   }
                   else
                   {
                       DateTime dtKeyValue;
                       if (CommonTasks.checkIfValidDateFormat(regKey7.GetValue("LTD").ToString()))
                           dtKeyValue = Convert.ToDateTime(regKey7.GetValue("LTD").ToString());
                       else
                           dtKeyValue = Convert.ToDateTime(EncodeDate.decodeDate(regKey7.GetValue("LTD").ToString()));

                       if (Convert.ToDateTime(transactionDate.ToString("dd/MM/yyyy")) <  Convert.ToDateTime(dtKeyValue.ToString("dd/MM/yyyy")))
                           return "Y";
                       return "N";
                   }
               }
               else
               {
                   RegistryKey regkeyXP = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL");
                   DateTime dtKeyValue;
                   if (CommonTasks.checkIfValidDateFormat(regkeyXP.GetValue("LTD").ToString()))
                       dtKeyValue = Convert.ToDateTime(regkeyXP.GetValue("LTD").ToString());
                   else
                       dtKeyValue = Convert.ToDateTime(EncodeDate.decodeDate(regkeyXP.GetValue("LTD").ToString()));

                   if (Convert.ToDateTime(transactionDate.ToString("dd/MM/yyyy")) < Convert.ToDateTime(dtKeyValue.ToString("dd/MM/yyyy")))
                       return "Y";
                   return "N";
               }
           }
           catch (InvalidCastException)
           {
               // Only an InvalidCastException reaches this branch. If the database holds no
               // transaction data, LTD is reset to the fixed date below and the check passes with
               // "N"; otherwise the result is "E".
               if (new CommonTasks().databaseContainsTransactionData() == false)
               {
                   // The literal is parsed with the current culture before it is encoded and
                   // stored.
                   setDTKeyWithoutChecking(Convert.ToDateTime("04/10/2009"));
                   return "N";
               }
               return "E";
           }
           catch (Exception)
           {
               // Every other failure, including the NullReferenceException from a missing key or
               // value, reports "E".
               return "E";
           }
        }

        /// <summary>
        /// Returns "Y" when the clock is before the stored LTD, "N" otherwise, and "E" on any
        /// failure. Unlike the transaction check, it compares the full DateTime.Now, including the
        /// time, with LTD.
        /// </summary>
        public string isSystemDateEarlierThanKey()
        {
            try
            {
                Version vs = new Version(6, 2, 9200, 0);
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && (Environment.OSVersion.Version >= vs))
                {
                    RegistryKey regKey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\GOVAL");
                    if (regKey7 == null)
                    {
                        regKey7 = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL");

                        DateTime dtKeyValue;
                        if (CommonTasks.checkIfValidDateFormat(regKey7.GetValue("LTD").ToString()))
                            dtKeyValue = Convert.ToDateTime(regKey7.GetValue("LTD").ToString());
                        else
                            dtKeyValue = Convert.ToDateTime(EncodeDate.decodeDate(regKey7.GetValue("LTD").ToString()));

                        // Example: with LTD at midnight of day D, any moment on day D gives "N",
                        // and any moment on day D-1 gives "Y".
                        if (DateTime.Now < dtKeyValue)
                            return "Y";
                        return "N";
                    }
                    else
                    {
                        DateTime dtKeyValue;
                        if (CommonTasks.checkIfValidDateFormat(regKey7.GetValue("LTD").ToString()))
                            dtKeyValue = Convert.ToDateTime(regKey7.GetValue("LTD").ToString());
                        else
                            dtKeyValue = Convert.ToDateTime(EncodeDate.decodeDate(regKey7.GetValue("LTD").ToString()));

                        if (DateTime.Now < dtKeyValue)
                            return "Y";
                        return "N";
                    }
                }
                else
                {
                    RegistryKey regkeyXP = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\GOVAL");
                    DateTime dtKeyValue;
                    if (CommonTasks.checkIfValidDateFormat(regkeyXP.GetValue("LTD").ToString()))
                        dtKeyValue = Convert.ToDateTime(regkeyXP.GetValue("LTD").ToString());
                    else
                        dtKeyValue = Convert.ToDateTime(EncodeDate.decodeDate(regkeyXP.GetValue("LTD").ToString()));

                    if (DateTime.Now < dtKeyValue)
                        return "Y";
                    return "N";
                }
            }
            catch
            {
                return "E";
            }
        }
       
        /// <summary>
        /// The key is opened, not created, so it must already exist, for example through
        /// createPCKey. Otherwise the null key throws and the catch swallows it, and nothing is
        /// written.
        /// </summary>
        public void setPCKey(string pcCode)
        {
            try
            {
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey ( @"SOFTWARE\IXIGOAPP\K13S36", true);
                regkey.SetValue("CODE",pcCode);
                regkey.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tries the Access Security keys for Office 12.0, 14.0 and 15.0 under the current user,
        /// each in its own try. An absent version throws inside addTrustedLocation and is skipped
        /// without stopping the others.
        /// </summary>
        public void setMacroAccessEnabled()
        {
            try
            {
                RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\12.0\Access\Security", true);
                addTrustedLocation(regkey);
                regkey.Close();
            }
            catch (System.Exception)
            {
            }

            try
            {
                RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\14.0\Access\Security", true);
                addTrustedLocation(regkey);
                regkey.Close();
            }
            catch (System.Exception)
            {
            }

            try
            {
                RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Office\15.0\Access\Security", true);
                addTrustedLocation(regkey);
                regkey.Close();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Creates or opens "Trusted Locations\SocietyModule" under the given Security key. It
        /// points the location at the executable's folder with a trailing backslash and sets
        /// AllowSubfolders to DWORD 1. Exceptions propagate to setMacroAccessEnabled.
        /// </summary>
        private void addTrustedLocation(RegistryKey securityKey)
        {
            RegistryKey location = securityKey.CreateSubKey(@"Trusted Locations\SocietyModule");
            location.SetValue("Path", System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\");
            location.SetValue("AllowSubfolders", 1, RegistryValueKind.DWord);
            location.Close();
        }

        /// <summary>
        /// CreateSubKey opens the key if it already exists, so repeated calls keep existing values.
        /// A failure, such as lacking rights to HKLM, is swallowed.
        /// </summary>
        public void createPCKey()
        {
            try
            {
                RegistryKey regkey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\IXIGOAPP\K13S36");
                regkey.Close();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Compares the latest farmer transaction date with the date in the file written by
        /// setUpDateTime, using full timestamps rather than days. Returns "Y" when the transaction
        /// is earlier, "N" otherwise, and an empty string when the file is missing or unreadable.
        /// </summary>
        public string isFarmerTransactionDateEarlierThanKey()
        {
            string result = string.Empty;
            DateTime transactionDate = new CommonTasks().getLastDateFromFarmerTransactionTables();
            // getUpDateTime is called twice here, and each call reads and decodes the file again.
            if (!string.IsNullOrEmpty(getUpDateTime()))
            {
                // This conversion sits outside the try, so unparseable file text throws to the
                // caller instead of giving "E".
                DateTime dbDate = Convert.ToDateTime(getUpDateTime());
                try
                {
                    if (transactionDate < dbDate)
                    {
                        result = "Y";
                    }
                    else
                    {
                        result = "N";
                    }
                }
                catch (Exception ex)
                {

                    return "E";
                }
            }
            return result;
        }
        /// <summary>
        /// Reads the whole file and decodes it from Base64 and then UTF-8 back into the date text.
        /// Convert.FromBase64String ignores whitespace, so the trailing newline written by
        /// WriteLine does no harm. Returns an empty string when the file is absent or decoding
        /// fails.
        /// </summary>
        public string getUpDateTime()
        {
            string masterFile = "NuGet.QRCode.dll", fileDateTime= string.Empty;
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + masterFile;
            try
            {
                if (System.IO.File.Exists(path))
                {
                    string readText = System.IO.File.ReadAllText(path);
                    byte[] data = Convert.FromBase64String(readText);
                    fileDateTime = Encoding.UTF8.GetString(data);
                }
            }
            catch (Exception ex)
            {
                fileDateTime = string.Empty;
            }
            return fileDateTime;
        }
        /// <summary>
        /// FileMode.Create creates or truncates the file, so each call replaces the stored date
        /// without the forward-only check that setDTKey applies. The text comes from
        /// DateTime.ToString() in the current culture, and isFarmerTransactionDateEarlierThanKey
        /// parses it back with Convert.ToDateTime. Write failures are swallowed.
        /// </summary>
        public void setUpDateTime(DateTime dateOfTransaction)
        {
            string masterFile = "NuGet.QRCode.dll", fileDateTime = string.Empty;
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + masterFile;
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create))
                {
                    using (System.IO.TextWriter tw = new System.IO.StreamWriter(fs))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(dateOfTransaction.ToString());
                        string encryptedData = Convert.ToBase64String(data);
                        tw.WriteLine(encryptedData);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
       /// <summary>
       /// Returns the stored CODE, or an empty string when the key or value is missing.
       /// </summary>
       public string getPCKey()
        {
            string pcCode = "";
            try
            {
                RegistryKey regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\IXIGOAPP\K13S36");
                pcCode = regkey.GetValue("CODE").ToString();
                regkey.Close();
            }
            catch
            {
            }
            return pcCode;
        }
    }
}
