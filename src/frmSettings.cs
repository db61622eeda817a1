/*
 * Lets the user pick one initial language in the first panel and turn translation languages on or
 * off in the second, keeping both choices in frmMain.Settings. Each image button's Tag holds a
 * number from 1 to 5, and a first-panel button is paired with the second-panel button that has the
 * same Tag. AddBinding checks the buttons for the stored initial language and binds the
 * translation buttons to the settings. Clicking a first-panel button makes it the only one checked
 * and checks its paired translation button.
 */
using System;
using System.Windows.Forms;
using Resco.Controls.OutlookControls;

namespace GourmetDictionary
{
    public partial class frmSettings : System.Windows.Forms.Form
    {
        #region Konstruktor
        public frmSettings()
        {
            // InitializeComponent has to run first, because AddBinding uses the buttons it
            // creates.
            InitializeComponent();
            AddBinding();
        }
        #endregion

        #region events

        /// <summary>
        /// Erste Sprache wird gesetzt
        /// </summary>
        private void CheckedStateChanged(object sender, EventArgs e)
        {
            ImageButton rb = sender as ImageButton;

            // All first-panel buttons are cleared before the sender is checked, so exactly one
            // stays checked, like a radio group. label1 is skipped because it is not an
            // ImageButton.
            foreach (Control control in panel1.Controls)
                if (control is ImageButton )
                    (control as ImageButton).Checked = false;

            rb.Checked = true;

            // The Tag holds a string, so it is parsed. For example, iBtnFrench has Tag "3", which
            // stores 3.
            frmMain.Settings.InitalLanguage = int.Parse(rb.Tag.ToString());
            enableTranslateButtons(int.Parse(rb.Tag.ToString()));
        }

        /// <summary>
        /// Übersetzung für die erste Sprache wird immer ausgewählt
        /// </summary>
        private void enableTranslateButtons(int i)
        {
            // Every second-panel button is enabled. Only the one whose Tag equals i is checked;
            // the others keep their current state.
            foreach (Control controlTrans in panel2.Controls)
                if (controlTrans is ImageButton)
                {
                    controlTrans.Enabled = true;

                    if (int.Parse((controlTrans as ImageButton).Tag.ToString()) == i)
                        (controlTrans as ImageButton).Checked = true;
                
                }
        }

        /// <summary>
        /// Bindings hinzufügen und Initalen Status der RadioButtons setzen
        /// </summary>
        private void AddBinding()
        {
            // A value outside 1 to 5 reaches the last else branch, which checks only iBtnGerman.
            if (frmMain.Settings.InitalLanguage == 1)
            { 
                iBtnGerman.Checked = true;
                iBtnShowGerman.Checked = true;
            }
            else
                if (frmMain.Settings.InitalLanguage == 2)
                {
                    iBtnEnglish.Checked = true;
                    iBtnShowEnglish.Checked = true;
                }
                else
                    if (frmMain.Settings.InitalLanguage == 3)
                    {
                        iBtnFrench.Checked = true;
                        iBtnShowFrench.Checked = true;
                    }
                    else
                        if (frmMain.Settings.InitalLanguage == 4)
                        { 
                            iBtnSpanish.Checked = true;
                            iBtnShowSpain.Checked = true;
                        }
                        else
                            if (frmMain.Settings.InitalLanguage == 5)
                            {
                                iBtnItalian.Checked = true;
                                iBtnShowItaly.Checked = true;
                            }
                        else
                            {
                                iBtnGerman.Checked = true;
                            }

            // CheckStatetranslationChanged uses DataBindings[0], so this must be each translation
            // button's first binding.
            iBtnShowGerman.DataBindings.Add(new Binding("Checked", frmMain.Settings, "TranslateToGerman"));
            iBtnShowEnglish.DataBindings.Add(new Binding("Checked", frmMain.Settings, "TranslateToEnglish"));
            iBtnShowFrench.DataBindings.Add(new Binding("Checked", frmMain.Settings, "TranslateToFrench"));
            iBtnShowSpain.DataBindings.Add(new Binding("Checked", frmMain.Settings, "TranslateToSpanish"));
            iBtnShowItaly.DataBindings.Add(new Binding("Checked", frmMain.Settings, "TranslateToItalian"));     
        }

        /// <summary>
        /// Zweite Sprache wird gesetzt
        /// </summary>
        private void CheckStatetranslationChanged(object sender, EventArgs e)
        {
            ImageButton rb = sender as ImageButton;

            // If the click left rb unchecked while a checked first-panel button has the same Tag,
            // rb is checked again. This way the translation for the initial language cannot be
            // switched off.
            if (rb.Checked == false)
            {
                foreach (Control control in panel1.Controls)
                    if (control is ImageButton && int.Parse((control as ImageButton).Tag.ToString()) == int.Parse(rb.Tag.ToString()) 
                        && (control as ImageButton).Checked == true)
                    {
                        rb.Checked = true;
                    }
            }
            // The Checked state, possibly reset above, is written back to the bound settings
            // property right away.
            rb.DataBindings[0].WriteValue();
        }
 
        #endregion


    }
}
