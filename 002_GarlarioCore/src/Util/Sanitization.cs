/*
 * Text helpers that strip accents, remove backslash path segments followed by .., and re-decode a
 * string as UTF-8.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Garlario.Core.Util
{
    public static class Sanitization
    {
        public static String RemoveAccents(string text)
        {
            StringBuilder sbReturn = new StringBuilder();
            // FormD splits a letter such as é into e plus a combining mark, and the loop drops the
            // mark.
            var arrayText = text.Normalize(NormalizationForm.FormD).ToCharArray();
            foreach (char letter in arrayText)
            {
                if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(letter) != System.Globalization.UnicodeCategory.NonSpacingMark)
                    sbReturn.Append(letter);
            }
            return sbReturn.ToString();
        }

        public static String RemovePathBacktrack(string text)
        {
            // Removes each \name\.. pair and recurses while something changed and .. remains. So
            // a\b\c\..\..\d becomes a\b\..\d and then a\d. Only backslashes are matched.
            string newText = Regex.Replace(text, @"\\[^\\]+\\.\.", "");
            if (newText != text && newText.Contains(".."))
            {
                newText = RemovePathBacktrack(newText);
            }
            return newText;
        }

        public static string NormaliseUTF8(string s)
        {
            // Encodes with Encoding.Default, which depends on runtime and system, then decodes
            // those bytes as UTF-8.
            var bytes = Encoding.Default.GetBytes(s);
            s = Encoding.UTF8.GetString(bytes);
            return s;
        }
    }
}
