/*
 * Checks a product registration against an activation server and, when activated, writes a
 * product-specific value under HKEY_LOCAL_MACHINE. isOK turns the Registrationdata fields into a
 * query string, downloads the server's reply into a file beside the executable and reads its first
 * line. activateSoftware maps the Software value to a registry key and value name and hands them
 * to setRegistryKey. The two public methods share no state, so the caller decides whether
 * activateSoftware runs only after isOK returns true.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;
using System.Net;

namespace Registrierung
{
    public static class Aktivator
    {
        public static bool isOK(Registrationdata regData)
        {
            // The server comes from the setting "ActivationServer" in Registrierung.exe.config.
            string server = ConfigurationManager.AppSettings["ActivationServer"] ?? "http://www.vendor.example/vod/checkActivation.php";
            // The query carries productname, not the Software enum value, so the server sees only
            // the text name.
            string url = (server + "?productcode=" + regData.productCode + "&email=" + regData.email + "&product=" + regData.productname + "&productversion=" + regData.productversion + "&personalID=" + regData.personalID);
            // The reply file reg.000 is written into the executable's own folder, so that folder
            // must be writable.
            string Fileonserver = Path.GetDirectoryName(Application.ExecutablePath) + "\\reg.000";

            
            try
            {
                // Any reply file left from an earlier check is deleted before downloading.
                FileInfo File = new FileInfo(Fileonserver);
                if (File.Exists)
                    File.Delete();
                WebClient myWebClient = new WebClient();
                myWebClient.DownloadFile(@url, Fileonserver);
                StreamReader sr = new StreamReader(Fileonserver);
                string isOK = sr.ReadLine();

                Console.WriteLine("Wird gelesen");
                // Only a first line exactly equal to "OK " with its trailing space counts as
                // activated; "OK" or an empty file gives false.
                if (isOK == "OK ")
                {
                    sr.Close();
                    Console.WriteLine("True in IF");
                    return true;
                }
                else
                {
                    sr.Close();
                    Console.WriteLine("False in IF");
                    return false;
                }
            }

            catch (Exception)
            {
            }
            
            // Any exception from deleting, downloading or reading ends up here and reports false,
            // the same as a rejection.
            return false;
        }


        public static void activateSoftware(Registrationdata regData)
        {
            // A product without a case here, such as easySportsGraphics4, writes nothing.
            switch (regData.product)
            {
                case Software.easySportsGraphics3:
                    // easySportsGraphics3 and easySportsGraphicsHandball share one key but use
                    // different value names, so both can be stored side by side.
                    setRegistryKey(@"SOFTWARE\easysports\1.0", "Version4", "KLHHKGKghkulsa"); break;

                case Software.easySportsOrganizer:
                    setRegistryKey(@"SOFTWARE\easySportsOrganizer\1.0", "Version", "SGH6786TG567zu"); break;

                case Software.easyAnimation:
                    setRegistryKey(@"SOFTWARE\easyAnimation", "Version", "6484AY243PPG.5641"); break;

                case Software.easySportsGraphicsHandball:
                    setRegistryKey(@"SOFTWARE\easysports\1.0", "Version3", "T312DXX5QC3"); break;
            }
        }

        /// <summary>
        /// sets a registry key of LOCAL_MACHINE
        /// </summary>
        private static void setRegistryKey(string regKEY, string regsubKEY, string regValue)
        {
            try {
                // The key is opened writable and created only if it does not exist yet.
                RegistryKey versionKey = Registry.LocalMachine.OpenSubKey(regKEY,true);

                if (versionKey == null)
                    versionKey = Registry.LocalMachine.CreateSubKey(regKEY);
            
                int counter = 0;

                if (versionKey != null)
                {
                    counter = (int)versionKey.GetValue(regsubKEY, 0);
                    counter++;

                    // Whatever was stored under this value name is overwritten with the given
                    // string.
                    versionKey.SetValue(regsubKEY,regValue);
                    versionKey.Close();
                }
            }           
            catch (Exception)
            {
                 
            }
           
        }
    }

    
}
