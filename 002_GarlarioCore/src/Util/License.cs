/*
 * Checks and stores per-product registrations under HKEY_CURRENT_USER, where each product subkey
 * holds an email and a key. A key is valid when it equals getHash(email, product code). mixWithKey
 * interleaves the email with the code, getHash reshapes the mix to 30 characters and folds it into
 * ten numbers and then three hex sections, and convertTo256b formats the final three-part dashed
 * string. The Register methods write email and key only after that check, and the IsRegistered and
 * GetRegistration methods repeat the check on the stored values.
 */
using Microsoft.Win32;
using System;

namespace Garlario.Core.Util
{

    public static class License
    {
        /// <summary>
        /// Each code is interleaved into the email by mixWithKey, so a key derived with one
        /// product's code does not match another product's derivation.
        /// </summary>
        private static string GARNONO_SECURITY_CODE = "PARTNER_SECURITY_CODE_PLACEHOLDER";
        private static string PILOT_SECURITY_CODE = "PILOT_SECURITY_CODE_PLACEHOLDER_";
        private static string AIRLINE_SECURITY_CODE = "AIRLINE_SECURITY_CODE_PLACEHOLDER";
        private static string CLEOPATRA_SECURITY_KEY = "CLEOPATRA_SECURITY_KEY_PLACEHOLDER";

        public static bool IsRegisteredToEarlyAccess()
        {
            return false;
        }

        public static bool IsRegisteredToAiPilots()
        {
            string location = "Software\\Garlario4\\pilot";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            // readValue yields "" when the subkey is missing or reading throws, so an unregistered
            // machine returns false here without hashing.
            if (email == "" || key == "")
            {
                return false;
            }
            // The stored key is recomputed from the stored email on every call, so editing either
            // registry value invalidates the registration.
            string referenceKey = License.getHash(email, PILOT_SECURITY_CODE);
            if (key == referenceKey)
            {
                return true;
            }
            return false;
        }

        public static bool IsRegisteredToAirline()
        {
            string location = "Software\\Garlario4\\airline";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            if (email == "" || key == "")
            {
                return false;
            }
            string referenceKey = License.getHash(email, AIRLINE_SECURITY_CODE);
            if (key == referenceKey)
            {
                return true;
            }
            return false;
        }

        public static bool IsRegisteredToGarnono()
        {
            string location = "Software\\Garlario4\\garnono";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            if (email == "" || key == "")
            {
                return false;
            }
            string referenceKey = License.getHash(email, GARNONO_SECURITY_CODE);
            if (key == referenceKey)
            {
                return true;
            }
            return false;
        }

        public static bool IsRegisteredBundle()
        {
            return false;
        }


        public static bool IsRegisteredToCampaignCleopatra()
        {
            string location = "Software\\Garlario4\\cleopatra";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            if (email == "" || key == "")
            {
                return false;
            }
            string referenceKey = License.getHash(email, CLEOPATRA_SECURITY_KEY);
            if (key == referenceKey)
            {
                return true;
            }
            return false;
        }

        public static (string email, string key) GetRegistrationAiPilots()
        {
            string location = "Software\\Garlario4\\pilot";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            if (email == "" || key == "")
            {
                // Returns (null, null) both when nothing is stored and when the stored key does
                // not match, so callers can test either element for null.
                return (null, null);
            }
            string referenceKey = License.getHash(email, PILOT_SECURITY_CODE);
            if (key == referenceKey)
            {
                return (email, key);
            }
            return (null,null);
        }

        public static (string email, string key) GetRegistrationAirline()
        {
            string location = "Software\\Garlario4\\airline";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            if (email == "" || key == "")
            {
                return (null, null);
            }
            string referenceKey = License.getHash(email, AIRLINE_SECURITY_CODE);
            if (key == referenceKey)
            {
                return (email, key);
            }
            return (null, null);
        }

        public static (string email, string key) GetRegistrationGarnono()
        {
            string location = "Software\\Garlario4\\garnono";
            string email = License.readValue("email", location);
            string key = License.readValue("key", location);
            if (email == "" || key == "")
            {
                return (null, null);
            }
            string referenceKey = License.getHash(email, GARNONO_SECURITY_CODE);
            if (key == referenceKey)
            {
                return (email, key);
            }
            return (null, null);
        }

        public static bool RegisterEarlyAccess(string email, string serial)
        {
            return false;
        }

        public static bool RegisterHiredPilots(string email, string serial)
        {
            // The serial must equal the derived key exactly, including case and dashes, because
            // the comparison is ordinal string equality. On a match both values are written; on a
            // mismatch the registry is left untouched.
            string hash = License.getHash(email, License.PILOT_SECURITY_CODE);
            if (hash == serial)
            {
                License.writeValue("email", email, "Software\\Garlario4\\pilot");
                License.writeValue("key", serial, "Software\\Garlario4\\pilot");
                return true;
            }
            return false;
        }

        public static bool RegisterAirline(string email, string serial)
        {
            string hash = License.getHash(email, License.AIRLINE_SECURITY_CODE);
            if (hash == serial)
            {
                License.writeValue("email", email, "Software\\Garlario4\\airline");
                License.writeValue("key", serial, "Software\\Garlario4\\airline");
                return true;
            }
            return false;
        }

        public static bool RegisterCampaignCleopatra(string email, string serial)
        {
            string hash = License.getHash(email, License.CLEOPATRA_SECURITY_KEY);
            if (hash == serial)
            {
                License.writeValue("email", email, "Software\\Garlario4\\cleopatra");
                License.writeValue("key", serial, "Software\\Garlario4\\cleopatra");
                return true;
            }
            return false;
        }

        public static bool RegisterBundle(string email, string serial)
        {
            return false;
        }

        public static bool RegisterGarnono(string email, string serial)
        {
            string hash = License.getHash(email, License.GARNONO_SECURITY_CODE);
            if (hash == serial)
            {
                License.writeValue("email", email, "Software\\Garlario4\\garnono");
                License.writeValue("key", serial, "Software\\Garlario4\\garnono");
                return true;
            }
            return false;
        }

        /// <summary>
        /// For a two-character email, the mix has 4 characters. Doubling makes it 8, 16, then 32
        /// characters, and truncation keeps the first 30.
        /// </summary>
        private static string getHash(string mail, string key)
        {
            string value = License.mixWithKey(mail, key);
            int length = value.Length;
            if (length == 0)
            {
                // An empty email gives an empty mix, so null is returned and only a null serial
                // compares equal to it.
                return null;
            }
            while (length < 30)
            {
                value += value;
                length = value.Length;
            }
            if (length > 30)
            {
                value = value.Substring(0, 30);
            }
            char[] characters = value.ToCharArray();
            string text = "";
            // Each character is paired with its mirror from the end: value[0], value[29],
            // value[1], value[28], and so on to value[14], value[15]. The result is again 30
            // characters.
            for (int i = 0; i < value.Length / 2; i++)
            {
                text = text + characters[i].ToString() + characters[value.Length - 1 - i].ToString();
            }
            // Ten consecutive three-character groups cover the 30 characters exactly.
            string[] valueInHex = new string[]
            {
                text.Substring(0, 3),
                text.Substring(3, 3),
                text.Substring(6, 3),
                text.Substring(9, 3),
                text.Substring(12, 3),
                text.Substring(15, 3),
                text.Substring(18, 3),
                text.Substring(21, 3),
                text.Substring(24, 3),
                text.Substring(27, 3)
            };
            long[] valueInDez = new long[10];
            for (int i = 0; i < 10; i++)
            {
                // Groups 0, 3, 6 and 9 use the additive fold. The other groups use the
                // multiplicative fold, and their hex digits are reversed before parsing, so
                // 0xE826F is read as 0xF628E = 1008270.
                if (i % 3 == 0)
                {
                    valueInHex[i] = License.convertToHexString(valueInHex[i], 1);
                    valueInDez[i] = Int64.Parse(valueInHex[i], System.Globalization.NumberStyles.HexNumber);
                }
                else
                {
                    valueInHex[i] = License.convertToHexString(valueInHex[i], 2);
                    valueInDez[i] = Int64.Parse(License.reverseString(valueInHex[i]), System.Globalization.NumberStyles.HexNumber);
                }
            }
            // Value 2 feeds both the first and the third section. Each section is written as
            // uppercase hex without leading zeros, so its length varies.
            string[] valueSections = new string[]
            {
                (valueInDez[0] * valueInDez[1] + valueInDez[2] + valueInDez[3]).ToString("X"),
                (valueInDez[6] * valueInDez[5] + valueInDez[4]).ToString("X"),
                (valueInDez[7] * valueInDez[8] + valueInDez[9] + valueInDez[2]).ToString("X")

            };
            string derivedKey = License.convertTo256b(valueSections);
            return derivedKey;
        }

        /// <summary>
        /// Operation 1 adds the character codes, so "abc" gives 97+98+99 = 294 = "126". Operation 2
        /// sets summe = (summe + 1) * code, so "abc" gives 97, then 98*98 = 9604, then 9605*99 =
        /// 950895 = "E826F". Any other operation value returns "0".
        /// </summary>
        private static string convertToHexString(string input, int operation)
        {
            string output = "";
            char[] characters = input.ToCharArray();
            int summe = 0;


            foreach (char c in characters)
            {
                if (operation == 1)
                {
                    summe += Convert.ToInt32(c);
                }
                if (operation == 2)
                {
                    summe = (summe + 1) * Convert.ToInt32(c);
                }
            }
            output += summe.ToString("X");
            return output;
        }

        private static string convertTo256b(string[] keys)
        {
            for (int i = 0; i < keys.Length; i++)
            {
                // Each section is normalized to exactly eight hex digits. Longer sections keep
                // their last eight ("123456789" becomes "23456789"), and shorter ones are
                // left-padded with zeros ("1A3" becomes "000001A3").
                if (keys[i].Length > 8)
                {
                    keys[i] = keys[i].Substring(keys[i].Length - 8, 8);
                }
                else if (keys[i].Length < 8)
                {
                    string s = "";
                    for (int j = 8; j > keys[i].Length; j--)
                    {
                        s += "0";
                    }
                    keys[i] = s + keys[i];
                }
            }
            long num = Int64.Parse(keys[2], System.Globalization.NumberStyles.HexNumber);
            long num2 = Int64.Parse(keys[1], System.Globalization.NumberStyles.HexNumber);
            long num3 = Int64.Parse(keys[0], System.Globalization.NumberStyles.HexNumber);
            // Eight hex digits reach 0xFFFFFFFF = 4294967295, so the product can exceed
            // Int64.MaxValue and wrap negative in unchecked arithmetic. In that case only the last
            // four decimal digits of each factor are used (4294967295 becomes 7295), which keeps
            // the sum positive.
            if (num3 * num2 + num < 0L)
            {
                string str = num3.ToString();
                num3 = (long)Int32.Parse(str.Substring(str.Length - 4, 4));
                string str2 = num2.ToString();
                num2 = (long)Int32.Parse(str2.Substring(str2.Length - 4, 4));
                // The modulus is 0x9FFFFFD, so the middle part of the result has between 1 and 7
                // hex digits.
                long num4 = (num3 * num2 + num) % 167772157L;
                return keys[0] + "-" + num4.ToString("X") + "-" + keys[2];
            }
            long num5 = (num3 * num2 + num) % 167772157L;
            // The returned key is section 0, the reduced combined value, and section 2, joined by
            // dashes. The outer parts are always eight digits after padding.
            return keys[0] + "-" + num5.ToString("X") + "-" + keys[2];
        }

        private static string reverseString(string s)
        {
            char[] array = s.ToCharArray();
            Array.Reverse(array);
            return new string(array);
        }

        private static string mixWithKey(string mail, string key)
        {
            string text = "";
            int num = 0;
            // Each email character is followed by the code character at the same position, and the
            // loop stops after 30 email characters. The mix is therefore twice the email length,
            // capped at 60 characters.
            foreach (char c in mail)
            {
                text += c.ToString();
                text += key[num].ToString();
                num++;
                if (num == 30)
                {
                    break;
                }
            }
            return text;
        }

        private static string readValue(string name, string location)
        {
            RegistryKey currentUser = Registry.CurrentUser;
            string result = "";
            try
            {
                // The subkey is opened writable. If it is missing, or any exception occurs, the
                // result stays "".
                RegistryKey registryKey = currentUser.OpenSubKey(location, true);
                if (registryKey == null)
                {
                    result = "";
                }
                else
                {
                    result = (string)registryKey.GetValue(name);
                    registryKey.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                currentUser.Close();
            }
            return result;
        }

        private static void writeValue(string name, string value, string location)
        {
            RegistryKey currentUser = Registry.CurrentUser;
            try
            {
                RegistryKey registryKey = currentUser.OpenSubKey(location, true);
                // A missing subkey is created and then reopened writable before the string value
                // is set. Exceptions are caught and ignored, and nothing is reported to the
                // caller.
                if (registryKey == null)
                {
                    currentUser.CreateSubKey(location);
                    registryKey = currentUser.OpenSubKey(location, true);
                }
                registryKey.SetValue(name, value);
            }
            catch (Exception)
            {
            }
            finally
            {
                currentUser.Close();
            }
        }
    }
}
