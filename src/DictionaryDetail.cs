/*
 * Shows one DataRow as a list of image/text pairs: a language icon, then a multiline read-only
 * text box bound to that language's column. The first pair is for the initial language in
 * settings. Further pairs follow for each enabled translation language other than the initial one.
 * Each text box's height is measured from the row's text with a shared Graphics and font, then
 * divided by IFaktor. SetData either rebuilds the pairs or re-measures the existing ones, then
 * binds to the row's table, while left and right swipes raise showNewData.
 */
using Resco.Controls.DetailView;
using System.Drawing;
using System.Data;

namespace GourmetDictionary
{
    public class DictionaryDetail : Resco.Controls.DetailView.DetailView
    {
        /// <summary>
        /// Created once in the constructor and reused for every height measurement; f is both the
        /// measuring font and each text box's font, so measured and drawn text match.
        /// </summary>
        Graphics g;
        Font f;

        public DictionaryDetail()
        {
            g = this.CreateGraphics();
            f = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular);

            this.TouchGesture += new Resco.Controls.DetailView.TouchGestureEventHandler(DictionaryDetail_TouchGesture);
            InitializeComponent();

            // Set after InitializeComponent, which would otherwise leave the background DarkGray.
            this.BackColor = frmMain.HeaderColor;
        }

        private void DictionaryDetail_TouchGesture(object sender, TouchGestureEventArgs e)
        {
            // A left swipe raises showNewData with 1 and a right swipe with -1; with no subscriber
            // nothing happens.
            if (e.Direction == Resco.Controls.DetailView.TouchGesture.Left)
            {
                if (showNewData != null)
                    showNewData(1);
            }
            else if (e.Direction == Resco.Controls.DetailView.TouchGesture.Right)
            {
                if (showNewData != null)
                    showNewData(-1);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.DisabledForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Name = "DictionaryDetail";
            this.ScrollbarWidth = 0;
            this.TouchScrolling = true;
            this.ResumeLayout(false);
        }

        public void SetData(DataRow row, bool refreshDetailView)
        {
            // False keeps the current items and only re-measures their heights for the new row, so
            // it relies on items built by an earlier true call.
            if (refreshDetailView)
            {
                this.createItems(row);
            }
            else
            {
                foreach (Item it in Items)
                {
                    if (it is ItemTextBox)
                    {
                        ItemTextBox ItemText = it as ItemTextBox;
                        setHeight(ref ItemText, row, it.DataMember);
                        // Same scaling as in createItemTextBox, so both paths give equal heights
                        // for the same text.
                        ItemText.Height = ItemText.Height / frmMain.Settings.IFaktor;
                    }
                }
            }
            this.DataSource = row.Table;
        }

        private void createItems(DataRow row)
        {
            this.Items.Clear();

            createImageItem(frmMain.Settings.InitalLanguage);
            // Languages maps the initial language index to its column name; the branches below use
            // indices 1 to 5 and skip whichever equals the initial language, so no language
            // appears twice.
            createItemTextBox(row, frmMain.Settings.Languages[frmMain.Settings.InitalLanguage]);

            // create general Language Deutsch:
            if(frmMain.Settings.TranslateToGerman && frmMain.Settings.InitalLanguage != 1)
            {
                createImageItem(1);
                createItemTextBox(row,"Name_De");
            }

            // create general language English
            if (frmMain.Settings.TranslateToEnglish && frmMain.Settings.InitalLanguage != 2)
            {
                createImageItem(2);
                createItemTextBox(row, "Name_En");
            }

            // creat general language French
            if (frmMain.Settings.TranslateToFrench && frmMain.Settings.InitalLanguage != 3)
            {
                createImageItem(3);
                createItemTextBox(row, "Name_Fr");
            }

            // create general language Spanisch
            if (frmMain.Settings.TranslateToSpanish && frmMain.Settings.InitalLanguage != 4)
            {
                createImageItem(4);
                createItemTextBox(row, "Name_Es");
            }

            // create general language Italian
            if (frmMain.Settings.TranslateToItalian && frmMain.Settings.InitalLanguage != 5)
            {
                createImageItem(5);
                createItemTextBox(row, "Name_It");
            }

            // Items come in image/text pairs, so i % 4 of 0 or 1 gives one pair ListColor and 2 or
            // 3 gives the next pair ListColor2; items 4 and 5 get ListColor, 6 and 7 ListColor2.
            for(int i = 0; i < Items.Count; i++)
            {
                int counter = i % 4;
                if (counter == 0 || counter == 1)
                {
                    Items[i].LabelBackColor = frmMain.ListColor;
                    Items[i].TextBackColor = frmMain.ListColor;
                }
                else
                {
                    Items[i].LabelBackColor = frmMain.ListColor2;
                    Items[i].TextBackColor = frmMain.ListColor2;
                }
            }

        }

        private void createImageItem(int imageIndex)
        {
            ItemImage item = new ItemImage();
            item.Enabled = false;
            item.Height = 64;
            item.ItemBorder = ItemBorder.None;
            item.NewLine = true;
            // Items.Count / 2 is the number of pairs already added; its parity picks the icon list
            // to match the pair colors: with 4 items, counter is 2, rest 0, list 1.
            int counter = Items.Count / 2;
            int rest = counter % 2;
            if (rest == 0)
            {
                item.LoadImage(ImageManager1.GetImage(frmMain.Settings.iconDictionaryListe1[imageIndex]));
            }
            else
            {
                item.LoadImage(ImageManager1.GetImage(frmMain.Settings.iconDictionaryListe2[imageIndex]));
            }       
            // Integer arithmetic: a Width of 480 with IFaktor 2 gives 240 / 2 - 32 = 88.
            item.LabelWidth = (this.Width/2)/frmMain.Settings.IFaktor - 32;
            this.Items.Add(item);
        }
        
        private void createItemTextBox(DataRow row, string language)
        {
            ItemTextBox text = new ItemTextBox();
            text.MultiLine = true;
            text.WordWrap = true;
            text.NewLine = true;
            text.TextFont = f;
            text.ItemBorder = ItemBorder.Flat;
            text.TextBackColor = Color.Wheat;
            text.DataMember = language;
            text.LabelWidth = 0;
            text.LabelBackColor = Color.Blue;
            text.ItemWidth = 300;
            text.Enabled = false;
            // Measured at ItemWidth 300 as the wrap width, before the IFaktor division below.
            setHeight(ref text, row, language);

            text.Height = text.Height / frmMain.Settings.IFaktor;

            this.Items.Add(text);
        }

        private void setHeight(ref ItemTextBox text, DataRow row, string language)
        {
            // The DataRow indexer throws if the row's table has no column with this name.
            text.Height = text.MeasureTextSize(g, f, row[language].ToString(), text.ItemWidth, text.WordWrap).Height;
        }

        public event showNewDataHandler showNewData;
        public delegate void showNewDataHandler(int i);
    }
}
