/*
 * Loads a comma-separated watch list of callsigns and descriptions into a shared static list, then
 * answers lookups against it. OpenWatchListFile derives the folder from
 * MainWorker.userPathSettings and rebuilds WatchListRecords.WatchlistRecords from WatchList.txt.
 * SearchWatchList and SearchWatchListBool read that same list, so they find nothing until a load
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string pathfile = MainWorker.userPathSettings;
            // Swaps that folder name in the settings path so the file is looked up in the sibling
            // ACLog folder.
            pathfile = pathfile.Replace("NY-QSO-Party-OutOfState", "ACLog");
            if (ApplicationPath.DirectoryExists(pathfile) == false)
            {
                // A missing folder returns before the clear, so any previously loaded records stay
                // in place.
                return;
            }

            pathfile += @"\WatchList.txt";
            try
            {
                // Clearing first keeps a reload from duplicating entries; if reading then fails,
                // the list holds only the lines added before the error.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(pathfile))
                {                   
                    List<string> logs = FileFunctions.ReadAsciiFile(pathfile, true);

                    foreach (string S in logs)
                    {
                        VariablesWatchListRecords info = new VariablesWatchListRecords();
                        List<string> words = StringFunctions.ParseCommaDelimitedData(S);
                        // Each line needs at least two fields; a shorter line throws, which ends
                        // the load at the catch below.
                        info.Call = words[0];
                        info.Description = words[1];
                        WatchListRecords.WatchlistRecords.Add(info);
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        public static string SearchWatchList(string Callsign)
        {
            // Exact, case-sensitive match; the first of any duplicate calls wins.
            VariablesWatchListRecords rec = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (rec != null)
            {
                return rec.Description;
            }

            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords rec = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (rec != null)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }       



    }
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();

        public WatchListRecords()
        {

        }



    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;

        public VariablesWatchListRecords()
        {

        }
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();

        public DXSpotsListACLog()
        {

        }
    }
}
