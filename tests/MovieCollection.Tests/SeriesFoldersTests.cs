/*
 * Builds a season and episode folder tree in the file manager's series window, all within one call
 * on the forms' thread, and checks afterwards that the folders exist on disk.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MovieCollection.Forms;
using Xunit;
using static MovieCollection.Tests.SearchAndSaveTests;

namespace MovieCollection.Tests
{
    /// <summary>The file manager's series folders window creates season and episode folders on disk.</summary>
    public class SeriesFoldersTests
    {
        public SeriesFoldersTests()
        {
            TestEnvironment.EnsureDatabase();
        }

        [Fact]
        public void CreatesSeasonAndEpisodeFolders()
        {
            var series = Path.Combine(Program.MainDataPath, "Series Folders");
            Directory.CreateDirectory(series);

            TestEnvironment.OnUiThread(() =>
            {
                using (var form = new FileManagerSeriesSpecialForm(series))
                {
                    form.Show();
                    TestEnvironment.Click(form, "btn_season");
                    TestEnvironment.Click(form, "btn_season");
                    var tree = Get<TreeView>(form, "treeView1");
                    // The two season clicks are expected to add two root nodes; Nodes[1] is the
                    // second, so the episode goes under Season 2.
                    tree.SelectedNode = tree.Nodes[1];
                    TestEnvironment.Click(form, "btn_ep");
                    try
                    {
                        // Click invokes OnClick through reflection, which wraps whatever the
                        // handler throws in a TargetInvocationException, hence the filter on
                        // InnerException below.
                        TestEnvironment.Click(form, "btn_makefolder");
                    }
                    catch (Exception ex) when (ex.InnerException is System.ComponentModel.Win32Exception)
                    {
                        // The folder is then opened with the desktop's opener, which this machine may lack.
                    }
                }
            });

            Assert.True(Directory.Exists(Path.Combine(series, "Season 1")));
            Assert.True(Directory.Exists(Path.Combine(series, "Season 2", "Episode 1")));
        }
    }
}
