/*
 * Tests the settings dialog and the saving on exit. Callbacks queued through Ui.OnModal tick and
 * click buttons while the dialog is modal, and flags record what they saw for assertions after the
 * menu call returns. The exit test runs a second frmMain after the first closes, so saved settings
 * must outlive the form and avoid the first-start dialog. The theory swaps the thread culture to
 * check the wording of the exit question.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TabControl = Resco.Controls.CommonControls.TabControl;
using Resco.Controls.DetailView;
using Resco.Controls.OutlookControls;
using Resco.Controls.ScrollBar;
using Xunit;

namespace GourmetDictionary.Tests
{
    public class SettingsTests : UiTest
    {
        [Fact]
        public void Settings_ChangeTheLookupLanguageAndTheTranslations()
        {
            // French is switched off in the saved file, so the dialog must show it unticked.
            using (frmMain main = Ui.Start(s => s.TranslateToFrench = false))
            {
                // Each flag starts at the value its assertion rejects, so the asserts fail if the
                // callback never ran.
                bool germanTicked = false, frenchTicked = true, italianStays = false, spanishSeen = true;
                // Reading the setting inside the change event shows whether it is already updated
                // when handlers run.
                Settings.toTranslateLanguagesChangedHandler readSpanish = () => spanishSeen = frmMain.Settings.TranslateToSpanish;
                Ui.OnModal(f =>
                {
                    germanTicked = Ui.Find<ImageButton>(f, "iBtnGerman").Checked && Ui.Find<ImageButton>(f, "iBtnShowGerman").Checked;
                    frenchTicked = Ui.Find<ImageButton>(f, "iBtnShowFrench").Checked;
                    Ui.Click(Ui.Find<ImageButton>(f, "iBtnItalian"));
                    // Attached only around the Spanish click, so it records that single change.
                    frmMain.Settings.toTranslateLanguagesChanged += readSpanish;
                    Ui.Click(Ui.Find<ImageButton>(f, "iBtnShowSpain"));
                    frmMain.Settings.toTranslateLanguagesChanged -= readSpanish;
                    // Italian is now the lookup language, and clicking its show button must leave
                    // it ticked.
                    Ui.Click(Ui.Find<ImageButton>(f, "iBtnShowItaly"));
                    italianStays = Ui.Find<ImageButton>(f, "iBtnShowItaly").Checked;
                    f.Close();
                });
                Ui.Menu(main, 1, 0);

                Assert.True(germanTicked);
                Assert.False(frenchTicked);
                Assert.True(italianStays);
                Assert.False(spanishSeen);
                // With Italian as the lookup language, the list and the letter bar follow the
                // Italian headwords.
                Assert.Equal("Aglio", Ui.Words(main)[0]);
                Assert.Equal("ABCFLMPRSVZ", ((LetterBar)Ui.List(main).ScrollBar.Extension).CustomLetters);

                Ui.Find<TabControl>(main, "tabControl1").SelectedIndex = 1;
                // Only German and English translations remain, because French was off and Spanish
                // was just switched off.
                Assert.Equal(new[] { "Aglio\nbulbo dal sapore forte", "Knoblauch", "Garlic" },
                    Ui.Find<DictionaryDetail>(main, "dictionaryDetail1").Items.OfType<ItemTextBox>().Select(i => i.Text));
            }
        }

        [Fact]
        public void Exit_AsksFirstThenSavesTheSettingsForTheNextStart()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                // Both changes are only in memory here. Answering No must keep the form open and
                // leave the file without the quoted value.
                frmMain.Settings.InitalLanguage = 3;
                frmMain.Settings.TranslateToSpanish = false;
                Ui.Answer("No");
                Ui.Menu(main, 0);
                Assert.False(main.IsDisposed);
                Assert.DoesNotContain("\"3\"", File.ReadAllText(Ui.SettingsFile));

                // Yes closes and disposes the form, which is where the settings get written.
                Ui.Answer("Yes");
                Ui.Menu(main, 0);
                Assert.True(main.IsDisposed);
            }

            bool dialogOpened = false;
            // A settings file is now present, so the next frmMain must not open the first-start
            // dialog.
            Ui.OnModal(f => { dialogOpened = true; f.Close(); });
            using (frmMain next = Ui.Show(new frmMain()))
            {
                Ui.Wait(400);
                Assert.False(dialogOpened);
                // The saved lookup language shows in the first word. Spanish stays off and Italian
                // keeps its default.
                Assert.Equal("Ail", Ui.Words(next)[0]);
                Assert.False(frmMain.Settings.TranslateToSpanish);
                Assert.True(frmMain.Settings.TranslateToItalian);
            }
        }

        [Theory]
        [InlineData("de-DE", "Wollen Sie GourmetDictionary wirklich beenden?", "Nein")]
        [InlineData("en-US", "Do you really want to exit GourmetDictionary?", "No")]
        [InlineData("fr-FR", "Do you really want to exit GourmetDictionary?", "No")]
        public void ExitQuestion_IsInTheSystemLanguage(string culture, string question, string no)
        {
            // Only German gets a translated question; the fr-FR case shows other cultures getting
            // English. The finally block restores the culture for later tests.
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            try
            {
                using (frmMain main = Ui.Start(s => { }))
                {
                    // Answer is queued before the menu click because the message box blocks
                    // Ui.Menu. Its text is read afterwards through the returned function.
                    var text = Ui.Answer(no);
                    Ui.Menu(main, 0);
                    Assert.Equal(question, text());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }
    }
}
