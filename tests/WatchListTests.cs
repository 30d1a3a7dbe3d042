/*
 * Tests watch-list loading and lookups against temporary folders, relying on static state that
 * persists between test calls.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        private static string MakeFolders()
        {
            // A random temporary root keeps each test's folders apart; the ACLog path is returned
            // but not created.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            MainWorker.userPathSettings = Path.Combine(root, "NY-QSO-Party-OutOfState");
            return Path.Combine(root, "ACLog");
        }

        [Fact]
        public void LoadsAndSearchesWatchList()
        {
            string aclog = MakeFolders();
            Directory.CreateDirectory(aclog);
            // The file has a blank line and a quoted comment containing a comma.
            File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), "K1ABC,Friend\n\nW2XYZ, \"Rare, needs QSL\"\n");
            WatchList.OpenWatchListFile();
            Assert.Equal("Rare, needs QSL", WatchList.SearchWatchList("W2XYZ"));
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N3QQQ"));
            Assert.False(WatchList.SearchWatchListBool("N3QQQ"));
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            string aclog = MakeFolders();
            // The record is seeded directly so the test can show it survives a load while the
            // ACLog folder is missing.
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "K1ABC" });
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K1ABC"));
            Directory.CreateDirectory(aclog);
            WatchList.OpenWatchListFile();
            // Once the folder exists but has no file, loading empties the list.
            Assert.False(WatchList.SearchWatchListBool("K1ABC"));
        }

        [Fact]
        public void LoTWLookUpAnswersNotAUser()
        {
            Assert.False(LoTWUsers.CheckIfInList("K1ABC"));
        }
    }
}
