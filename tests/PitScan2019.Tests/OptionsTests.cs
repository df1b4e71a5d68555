/*
 * Checks that options loaded from a fresh folder with no file yet give the defaults: an empty
 * database folder and automatic updates on. It also checks that values saved by one instance are
 * read back by a new instance over the same folder, which is removed afterwards.
 */
using PitScan.Settings;
using System;
using System.IO;
using Xunit;

namespace PitScan2019.Tests
{
    public class OptionsTests
    {
        [Fact]
        public void Options_MissingFileGivesDefaults_SavedValuesReadBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pitopt_" + Guid.NewGuid().ToString("N"));
            try
            {
                var options = new ApplicationOptions(folder);
                options.Load();
                Assert.Equal(string.Empty, options.Data.DatabaseFolder);
                Assert.True(options.Data.AutomaticUpdates);

                options.Data.DatabaseFolder = Path.Combine(folder, "db");
                options.Data.AutomaticUpdates = false;
                options.Save();

                // A separate instance, so the values can only come from what Save wrote.
                var reread = new ApplicationOptions(folder);
                reread.Load();
                Assert.Equal(Path.Combine(folder, "db"), reread.Data.DatabaseFolder);
                Assert.False(reread.Data.AutomaticUpdates);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
