/*
 * Reports the licensing state and keeps a trial timestamp in the current user's registry under
 * Software. write stores a string under the stamp value name. validTestPeriod reads a stamp as
 * DateTime ticks and checks how many whole days have passed against a three-day period.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace GourmetDictionary
{
    /// <summary>
    /// Funktion: Prüft welche LIZENZ aktiv ist: Lizensiert, Test, etc.
    /// </summary>
    public class License
    {

        public static string pseudoKey = "YOUR_PSEUDO_KEY";
        private static int testPeriod = 3;
        public static string stamp = "stamp";
        

        public static bool isLicensed()
        {
            return true;
        }


        public static void write(string value)
        {
            RegistryKey regKeyAppRoot = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey regKey = regKeyAppRoot.CreateSubKey("EvdafenGD");
            regKey.SetValue(stamp, value);
            regKey.Close();
        }

        public static bool validTestPeriod(ref int day)
        {
            RegistryKey regKeyAppRoot = Registry.CurrentUser.OpenSubKey("Software", true);
            RegistryKey regKey = regKeyAppRoot.CreateSubKey("cOckhR");
            long c = long.Parse(regKey.GetValue(stamp, null).ToString());
            DateTime dateTime = new DateTime(c);
            TimeSpan ts = DateTime.Now.Subtract(dateTime);

            // Example: a stamp one day and a few hours old gives ts.Days 1, so day becomes 3 - 1 =
            // 2 and the result is true; three or more days give false and leave day untouched.
            if (ts.Days < testPeriod)
            {
                day = testPeriod - ts.Days;
                return true;
            }
            return false;
        }

    }

}
