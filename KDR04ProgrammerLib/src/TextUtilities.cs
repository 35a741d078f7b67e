/*
 * Strips accent marks from text and replaces line feeds with spaces.
 */
using System;
using System.Text;
using System.Globalization;

namespace KDR04ProgrammerLib
{    
    public static class TextUtilities
    {
        public static string RemoveDiacritics(string text)
        {
            // FormD splits "č" into "c" plus a combining mark; the loop drops such marks and FormC
            // recombines what is left.
            string result = text.Normalize(NormalizationForm.FormD);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                Char c = (Char)result[i];

                if (CharUnicodeInfo.GetUnicodeCategory(c) !=
                        UnicodeCategory.NonSpacingMark)
                    sb.Append(c);

            }

            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        public static string changeNewLineWithSpace(string text)
        {
            // Only '\n' is replaced, so "\r\n" becomes '\r' followed by a space.
            return text.Replace('\n', ' ');
        }
    }
}
