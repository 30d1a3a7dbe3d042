/*
 * Splits one comma-separated line into trimmed fields, where commas inside double quotes do not
 * split.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> words = new List<string>();
            string word = "";
            bool inQuotes = false;
            foreach (char c in line)
            {
                // The quote characters themselves are dropped, so ` "Rare, needs QSL"` becomes the
                // field "Rare, needs QSL".
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && inQuotes == false)
                {
                    words.Add(word.Trim());
                    word = "";
                }
                else
                {
                    word += c;
                }
            }

            // The last field is added after the loop, so an empty line yields one empty field.
            words.Add(word.Trim());
            return words;
        }
    }
}
