/*
 * Turns numbers into display text: Unix seconds into local time, minute counts into
 * hours-and-minutes, and amounts into dollar strings with spaces between thousands.
 */
using Garlario.Core.Model;
using System;
using System.Globalization;
namespace Garlario.Core.Util
{
    public static class Convertion
    {
        static public DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            System.DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc);
            // Adds the seconds to the UTC epoch, then converts to the machine's local time zone; 0
            // gives the epoch itself shown in local time.
            dateTime = dateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dateTime;
        }

        static public string MinutesToString(this double minutes)
        {
            // Rounding first keeps hours and minutes consistent: 125.4 becomes 125, giving 2 hours
            // 5 minutes, shown as 02h05; halves round to even, so 90.5 becomes 90.
            minutes = Math.Round(minutes);
            int hours = (int)Math.Floor(minutes / 60);
            int rmins = (int)(minutes % 60);
            string retVal = hours.ToString("d2") + "h" + rmins.ToString("d2");
            return retVal;
        }

        public static string NumberToStringDollar(this int value)
        {
            CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
            // en-US N0 groups thousands with commas and drops decimals, and the commas become
            // spaces: 1234567 gives $1 234 567.
            string formattedstring = value.ToString("N0", culture);

            // Replace specific symbol 
            formattedstring = formattedstring.Replace(",", " ");
            formattedstring = "$" + formattedstring;

            return formattedstring;
        }
        public static string NumberToStringDollar(this long value)
        {
            CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
            string formattedstring = value.ToString("N0", culture);

            // Replace specific symbol 
            formattedstring = formattedstring.Replace(",", " ");
            formattedstring = "$" + formattedstring;

            return formattedstring;
        }
        public static string NumberToStringDollar(this double value)
        {
            CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US");
            // N2 keeps two decimals, so 1234.5 gives $1 234.50; the period stays as decimal mark.
            string formattedstring = value.ToString("N2", culture);

            // Replace specific symbol 
            formattedstring = formattedstring.Replace(",", " ");
            formattedstring = "$" + formattedstring;

            return formattedstring;
        }
    }
}
