/*
 * Tests the entry detail on the second tab of frmMain. Each test starts the program through
 * Ui.Start with default saved settings, picks a list row and switches tabs. It then inspects the
 * items that DictionaryDetail builds for that row. Swipes are imitated by raising mouse down and
 * up on the detail view. The info dialog is handled by a callback queued with Ui.OnModal before
 * the menu click opens it modally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GourmetDictionary.MultiLang;
using TabControl = Resco.Controls.CommonControls.TabControl;
using Resco.Controls.DetailView;
using Xunit;

namespace GourmetDictionary.Tests
{
    public class DetailTests : UiTest
    {
        /// <summary>
        /// Choosing the row on the list tab before moving to tab 1 is what gives the detail its
        /// entry. The same named control is returned even when the tab change does not take place.
        /// </summary>
        private static DictionaryDetail Open(frmMain main, int row)
        {
            TabControl tabs = Ui.Find<TabControl>(main, "tabControl1");
            tabs.SelectedIndex = 0;
            Ui.List(main).ActiveRowIndex = row;
            tabs.SelectedIndex = 1;
            return Ui.Find<DictionaryDetail>(main, "dictionaryDetail1");
        }

        private static void Swipe(Control view, int fromX, int toX)
        {
            // Press and release share the height 50 and differ only in x, so the view sees a
            // horizontal drag from fromX to toX.
            Ui.Raise(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, fromX, 50, 0));
            Ui.Raise(view, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, toX, 50, 0));
        }

        [Fact]
        public void Detail_ShowsTheEntryAndEachTranslationBesideItsIcon()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                DictionaryDetail detail = Open(main, 5);
                Assert.Same(Ui.Find<TabControl>(main, "tabControl1").TabPages[1], Ui.Find<TabControl>(main, "tabControl1").SelectedTab);
                // The looked-up word with its description comes first. Then comes one translation
                // per language; with default settings all four appear.
                Assert.Equal(new[] { "Käse\nLebensmittel aus Milch", "Cheese", "Fromage", "Queso", "Formaggio" },
                    detail.Items.OfType<ItemTextBox>().Select(i => i.Text));
                // Items alternate icon and text, so even positions hold the language images and
                // odd positions hold the text boxes.
                Assert.All(detail.Items.Where((item, i) => i % 2 == 0), item => Assert.IsType<ItemImage>(item));
                // Colors go by pairs of icon and text, so the rows are striped. Items 0 and 1 use
                // ListColor, 2 and 3 use ListColor2, and 4 uses ListColor again.
                Assert.Equal(new[] { frmMain.ListColor, frmMain.ListColor, frmMain.ListColor2, frmMain.ListColor2, frmMain.ListColor },
                    detail.Items.Take(5).Select(i => i.TextBackColor));
                // The headword box holds two lines, so it is taller than a one-line translation
                // box.
                Assert.True(detail.Items[1].Height > detail.Items[3].Height);
            }
        }

        [Fact]
        public void Detail_WithNoWordChosen_StaysOnTheList()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                // "xyz" matches no word, so the list is empty and there is no row to open.
                Ui.Find<TextBox>(main, "txtFilter").Text = "xyz";
                Assert.Equal(0, Open(main, 0).Items.Count);
                Assert.Equal(0, Ui.Find<TabControl>(main, "tabControl1").SelectedIndex);
            }
        }

        [Fact]
        public void Swipe_StepsToTheNextAndPreviousEntryAndStopsAtTheEnds()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                // A screen twice the handheld's width.
                frmMain.Settings.IFaktor = 2;
                DictionaryList list = Ui.List(main);
                DictionaryDetail detail = Open(main, list.DataRows.Count - 1);
                int height = detail.Items[1].Height;
                // From the last row, a leftward swipe asks for the next entry. None exists, so the
                // row and the text stay on Zwiebel.
                Swipe(detail, 200, 40);
                Assert.Equal(list.DataRows.Count - 1, list.ActiveRowIndex);
                Assert.StartsWith("Zwiebel", detail.Items[1].Text);
                Swipe(detail, 40, 200);
                Assert.StartsWith("Zucker", detail.Items[1].Text);
                // Rebuilding on a swipe must give the same item height as the first open under the
                // same IFaktor.
                Assert.Equal(height, detail.Items[1].Height);

                // Open finds the same named control, so the detail variable from before still
                // applies.
                Open(main, 0);
                Swipe(detail, 40, 200);
                Assert.Equal(0, list.ActiveRowIndex);
                Assert.StartsWith("Apfel", detail.Items[1].Text);
                Swipe(detail, 200, 40);
                Assert.StartsWith("Brot", detail.Items[1].Text);
            }
        }

        [Fact]
        public void Info_ShowsTheLicensedState()
        {
            using (frmMain main = Ui.Start(s => { }))
            {
                Form shown = null;
                // viewShown starts true, so Assert.False on it only passes if the callback ran and
                // saw the view hidden.
                bool pictureShown = false, viewShown = true;
                // Runs on a timer tick while the dialog is shown modally inside Ui.Menu.
                // Visibility is read before Close, because child controls report false once their
                // form is gone.
                Ui.OnModal(f =>
                {
                    shown = f;
                    pictureShown = Ui.Find<PictureBox>(f, "pictureBox1").Visible;
                    viewShown = Ui.Find<DetailView>(f, "detailView1").Visible;
                    f.Close();
                });
                Ui.Menu(main, 1, 1);
                DetailView view = Ui.Find<DetailView>(shown, "detailView1");
                Assert.IsType<frmLicense>(shown);
                // The key item shows License.pseudoKey and cannot be edited. The title item shows
                // the default title through ml in the current language.
                Assert.Equal(License.pseudoKey, view.Items[2].Text);
                Assert.False(view.Items[2].Enabled);
                Assert.Equal(ml.ml_string((int)Constant.Title.DEFAULT), view.Items[1].Text);
                Assert.True(pictureShown);
                Assert.False(viewShown);
            }
        }
    }
}
