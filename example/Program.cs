/*
 * Loads the watch list once, then prints each call sign given on the command line with its
 * watch-list flag, its watch-list text and its LoTWUsers answer.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                Console.WriteLine(call + " " + WatchList.SearchWatchListBool(call) + " " + WatchList.SearchWatchList(call) + " " + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
