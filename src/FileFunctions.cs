/*
 * Reads a text file into a list of lines, optionally dropping blank ones.
 */
using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string pathfile, bool skipBlankLines)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(pathfile))
            {
                // A line counts as blank when it is empty or holds only whitespace; kept lines are
                // not trimmed.
                if (skipBlankLines == false || line.Trim() != "")
                {
                    lines.Add(line);
                }
            }

            return lines;
        }
    }
}
