/*
 * Tests the word list of frmMain against the bundled database, whose German headwords are kept
 * here in list order. Most tests let Ui.Start write default settings first, so no first-start
 * dialog appears. They then set the filter text, click controls or move the scrollbar, and compare
 * the words left in DataRows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Resco.Controls.ScrollBar;
using Xunit;

namespace GourmetDictionary.Tests
{
    public class ListTests : UiTest
    {
        /// <summary>
        /// Their initials give the letter bar's letters "ABFHKMRSWZ".
        /// </summary>
        private static readonly string[] German = { "Apfel", "Brot", "Butter", "Fisch", "Honig", "Käse", "Knoblauch", "Milch", "Reis", "Salz", "Wein", "Zucker", "Zwiebel" };

        [Fact]
        public void Start_FromAnotherFolder_FillsTheListFromTheDatabase()
        {
            string before = Environment.CurrentDirectory;
            // Running from the temp folder shows that the database is found by the program's own
            // path, not the current directory. The finally block restores the directory for the
            // tests that follow.
            Environment.CurrentDirectory = Path.GetTempPath();
            try
            {
                using (frmMain main = Ui.Start(s => { }))
                    Assert.Equal(German.Length, Ui.List(main).DataRows.Count);
            }
            finally
            {
                Environment.CurrentDirectory = before;
            }
        }

        [Fact]
        public void FirstStart_OpensTheSettingsDialogOnce()
        {
            int opened = 0;
            // The first modal must be the settings dialog. After it is closed, a second watcher is
            // queued, so any further dialog is counted too and would raise the count to 2.
            Ui.OnModal(f => { opened++; Assert.IsType<frmSettings>(f); f.Close(); Ui.OnModal(g => { opened++; g.Close(); }); });
            // No settings file is written, so this is a first start. The 600 ms wait pumps
            // messages long enough for the 50 ms timers to catch a late dialog.
            using (frmMain main = Ui.Start())
                Ui.Wait(600);
            Assert.Equal(1, opened);
        }

        [Fact]
        public void Browse_ShowsEveryWordInOrderWithTheFirstActive()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                Assert.Equal(German, Ui.Words(main));
                Assert.Equal(0, Ui.List(main).ActiveRowIndex);

                // The list asks for more rows while the user has chosen one.
                Ui.List(main).ActiveRowIndex = 5;
                // Reloading must keep the chosen row 5 instead of returning to row 0.
                Ui.List(main).LoadDataManually();
                Assert.Equal(5, Ui.List(main).ActiveRowIndex);
            }
        }

        [Fact]
        public void Filter_NarrowsTheListKeepsTheTextAndClearBringsAllBack()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                TextBox filter = Ui.Find<TextBox>(main, "txtFilter");
                // Matching ignores case: "ER" finds Butter and Zucker, the only words that contain
                // "er".
                filter.Text = "ER";
                Assert.Equal(new[] { "Butter", "Zucker" }, Ui.Words(main));
                Assert.Equal("ER", filter.Text);

                // An apostrophe must simply match nothing, and the text box keeps what was typed.
                filter.Text = "k's";
                Assert.Empty(Ui.Words(main));
                Assert.Equal("k's", filter.Text);

                Ui.Click(Ui.Find<Control>(main, "iBtnClearFilter"));
                Assert.Equal(German, Ui.Words(main));
                Assert.Equal("", filter.Text);
            }
        }

        [Fact]
        public void LetterBar_FiltersByInitialAndFollowsTheScrolling()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                DictionaryList list = Ui.List(main);
                LetterBar bar = (LetterBar)list.ScrollBar.Extension;
                Assert.Equal("ABFHKMRSWZ", bar.CustomLetters);

                int k = bar.CustomLetters.IndexOf('K');
                // The y value is the middle of K's slot. K has index 4, so y is 4.5 times the bar
                // height divided by the ten letters.
                Ui.Raise(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, (int)((k + 0.5) * bar.Height / bar.CustomLetters.Length), 0));
                Assert.Equal(new[] { "Käse", "Knoblauch" }, Ui.Words(main));
                Assert.Equal("K", Ui.Find<TextBox>(main, "txtFilter").Text);

                Ui.Click(Ui.Find<Control>(main, "iBtnClearFilter"));
                // The scrollbar value counts rows: Milch is row 7, and the bar must then mark M.
                list.ScrollBar.Value = Array.IndexOf(German, "Milch");
                Assert.Equal(bar.CustomLetters.IndexOf('M'), bar.Index);
            }
        }
    }
}
