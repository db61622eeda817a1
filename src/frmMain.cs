/*
 * Main form of a Windows Mobile dictionary with two tabs: a filterable word list and a detail page
 * that shows one row from tblRestaurants. The constructor opens the SDF database, shows a splash
 * screen and builds the controls. It then loads Settings from settings.xml or, on first run,
 * schedules the settings dialog, and fills the list. Load closes the splash and checks the
 * license. showDetails turns the list's active row into a detail view, and _createNewDetailView
 * tells the detail control whether to rebuild its layout. Panel panelSip mirrors the soft keyboard
 * so it does not cover the content.
 */
namespace GourmetDictionary {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using Resco;
    using Resco.Controls.AdvancedList;
    using Resco.Controls.OutlookControls;
    using Resco.Controls.CommonControls;
    using Resco.Controls.DetailView;
    using System.Data.SqlServerCe;
    using Polenter.Serialization;
    using Microsoft.WindowsCE.Forms;
    using MultiLang;
    using Resco.Controls.MessageBox;

    public class frmMain : Form {
            private System.Windows.Forms.MainMenu mainMenu1;
            private Panel panelMain;
            private MenuItem menuItem1;
            private MenuItem menuItem2;
            private Resco.Controls.CommonControls.TabControl tabControl1;
            private Resco.Controls.CommonControls.TabPage tPageList;
            private Resco.Controls.CommonControls.TabPage tPageDetail;
            private Panel panelHeader;
            private Resco.Controls.OutlookControls.ImageButton iBtnClearFilter;
            private Resco.Controls.OutlookControls.ImageButton iBtnFilter;
            private TextBox txtFilter;
            private DictionaryList dictionaryList1;
            private DictionaryDetail dictionaryDetail1;
            private IContainer components;
            private InputPanel inputPanel1;
            private MenuItem mnuSettings;
            /// <summary>
            /// Tab colours: the selected tab item gets ListColor2 and the other gets HeaderColor,
            /// as set in the constructor and in tabControl1_SelectedIndexChanged.
            /// </summary>
            public static Color HeaderColor = Color.DarkGray;
            public static Color ListColor = Color.Silver;
            public static Color ListColor2 = Color.Gainsboro;
            private DataView dv;
            private MenuItem mnuInfo;
            /// <summary>
            /// Created on first use and then reused by both the settings menu and the first-run
            /// timer.
            /// </summary>
            private frmSettings frmSettings = null;
            /// <summary>
            /// Assigned in the constructor, either read from settings.xml or new, and written back
            /// by saveSettings.
            /// </summary>
            public static Settings Settings;
            private Panel panelSip;
            /// <summary>
            /// Passed to dictionaryDetail1.SetData. It is true until the first detail is shown, and
            /// both language-change handlers set it back to true so the next detail rebuilds its
            /// view.
            /// </summary>
            public bool _createNewDetailView = true;
            private frmSplashScreen m_Splash;

        public frmMain() {
                // Opened before anything else so the list and the detail queries have a
                // connection.
                SDFHelper.InitConnection(MyApplication.ApplicationPath + "Resources.sdf", "1234");
                m_Splash = new frmSplashScreen();
                m_Splash.Owner = this;
                m_Splash.Show();
                // The form stays disabled while the splash is up, and frmMain_Load enables it
                // again. DoEvents lets the splash paint before the slow control setup.
                this.Enabled = false;
                Application.DoEvents();
                //setting splash screen over main window
                InitializeComponent();

                panelHeader.BackColor = HeaderColor;
                tabControl1.BackColor = HeaderColor;
                selectLanguage();
                // A saved settings file is used as it is. Without one, defaults are created and
                // the settings dialog is opened once the form is running.
                if(File.Exists(MyApplication.ApplicationPath + "settings.xml")) {
                    SharpSerializer sharpSerializer = new SharpSerializer(); 
                    Settings = sharpSerializer.Deserialize(MyApplication.ApplicationPath + "settings.xml") as Settings;
                }
                else {
                    // The 100 ms timer moves the dialog until after the message loop starts.
                    // settingsTimer_Tick turns the timer off, so it fires only once.
                    Timer t = new Timer();
                    t.Enabled = true;
                    t.Interval = 100;
                    t.Tick += new EventHandler(settingsTimer_Tick);
                    Settings = new Settings();
                }
                // Integer division by the 240-pixel base width. For example, 480 gives 2, 240
                // gives 1, and any width under 240 gives 0.
                Settings.IFaktor = this.Width / 240;
                // These handlers are hooked before the first setData so that later changes reach
                // the list.
                Settings.initalLanguageChanged += new Settings.initialLanguageChangedHandler(Settings_initalLanguageChanged);
                Settings.toTranslateLanguagesChanged += new Settings.toTranslateLanguagesChangedHandler(Settings_toTranslateLanguagesChanged);
                dictionaryList1.filterChanged += new DictionaryList.filterChangedHandler(dictionaryList1_filterChanged);
                dictionaryList1.Init();
                dictionaryList1.setData();
                
                dictionaryDetail1.showNewData += new DictionaryDetail.showNewDataHandler(dictionaryDetail1_showNewData);
                tabControl1.SelectedTab = tPageList;
                tabControl1.SelectedIndex = 0;
                tPageDetail.TabItem.BackColor = HeaderColor;
                tPageList.TabItem.BackColor = ListColor2;
            }

        /// <summary>
        /// Runs after the constructor, so the splash is closed only once the list is loaded.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e) {
            this.Enabled = true;
            this.Visible = true;
            m_Splash.Close();
            int tmp = 0;
            // The else belongs to the validTestPeriod test, so a licensed copy skips both
            // branches. During the trial, tmp receives the days left. After the trial, the form
            // closes only if the license dialog returns OK and the copy is still unlicensed.
            if(!License.isLicensed())
                if(License.validTestPeriod(ref tmp))
                    MessageBoxEx.Show(String.Format(ml.ml_string(24, "This program runs in test mode. The trail period ends in {0} days."), tmp), ml.ml_string(25, "Test period"));
                else {
                    frmLicense f = new frmLicense();
                    if(DialogResult.OK == f.ShowDialog()) {
                        if(!License.isLicensed()) {
                            this.Close();
                        }
                    }
                }
        }

        /// <summary>
        /// Settings are saved only on this confirmed exit path.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e) {
            
                string Msg = ml.ml_string(10, "Do you really wand to exit GourmetDictionary?");
                string[] Caption = new[] { ml.ml_string(11, "Yes"), ml.ml_string(12, "No") };
                if(MessageBoxEx.ShowYesCancel(Msg, Caption)) {
                    saveSettings();
                    this.Close();
                }
        }

        private void mnuSettings_Click(object sender, EventArgs e) {
            if(frmSettings == null)
                frmSettings = new frmSettings();
            frmSettings.ShowDialog();
        }

        private void mnuInfo_Click(object sender, EventArgs e) {
            frmLicense f = new frmLicense();
            f.ShowDialog();
        }
        public void saveSettings() {
            SharpSerializer sharpSerializer = new SharpSerializer();
            sharpSerializer.Serialize(MyApplication.ApplicationPath + @"settings.xml", Settings);
        }
        
        private void selectLanguage() {
            // LCIDs 7 and 9 are the neutral German and English cultures. Any other parent culture
            // falls back to English.
            int currLang = System.Globalization.CultureInfo.CurrentCulture.Parent.LCID;
            if (currLang == 7 || currLang == 9)
                MultiLang.ml.ml_UseCulture(new System.Globalization.CultureInfo(currLang));
            else
                MultiLang.ml.ml_UseCulture(new System.Globalization.CultureInfo(9));
        }

        /// <summary>
        /// Reads the ID column of the selected list row and loads that restaurant row. It switches
        /// to the detail tab and hides the keyboard. If no row is active or the query returns
        /// nothing, it goes back to the list tab.
        /// </summary>
        private void showDetails() {
            if (dictionaryList1.ActiveRowIndex > -1) {
                int OrdID = int.Parse(dictionaryList1.SelectedRow["ID"].ToString());
                string sql = "SELECT * FROM tblRestaurants WHERE ID = " + OrdID;
                DataTable dt = SDFHelper.getTable(sql);
                if (dt != null && dt.Rows.Count > 0) {
                    // After the first successful show the flag is cleared, so later rows reuse the
                    // existing view.
                    dictionaryDetail1.SetData(dt.Rows[0], _createNewDetailView);
                    tabControl1.SelectedTab = tPageDetail;
                    inputPanel1.Enabled = false;
                    _createNewDetailView = false;
                }
                else {
                    //set tab 0 as default
                    tabControl1.SelectedTab = tPageList;
                }
            }
            else {
                //set tab 0 as default
                tabControl1.SelectedTab = tPageList;
            }
        }

        private void dictionaryDetail1_showNewData(int i) {
            // A step of zero or less moves backwards. The guards stop a step of -1 from going
            // below row 0, and a step of 1 from going past the last row.
            if (i<=0) {
                if (dictionaryList1.ActiveRowIndex > 0) {
                    dictionaryList1.ActiveRowIndex = dictionaryList1.ActiveRowIndex + i;
                    showDetails();
                }
            }
            else if (i>=0){
                if (dictionaryList1.ActiveRowIndex < dictionaryList1.DataRows.Count - 1) {
                    dictionaryList1.ActiveRowIndex = dictionaryList1.ActiveRowIndex + i;
                    showDetails();
                }
            }
        }

        /// <summary>
        /// Only the detail view needs rebuilding; the list is left as it is.
        /// </summary>
        private void Settings_toTranslateLanguagesChanged() {
            _createNewDetailView = true;
        }

        /// <summary>
        /// The list is also reloaded because its content depends on the initial language.
        /// </summary>
        private void Settings_initalLanguageChanged() {
            _createNewDetailView = true;
            dictionaryList1.setData();
        }

        private void settingsTimer_Tick(object sender, EventArgs e) {
            Timer timer = (sender as Timer);
            timer.Enabled = false;
            if (frmSettings == null)
                frmSettings = new frmSettings();
            frmSettings.ShowDialog();
        }

        /// <summary>
        /// Filtering already happens as the text changes. This button only hides the keyboard.
        /// </summary>
        private void iBtnFilter_Click(object sender, EventArgs e) {
            inputPanel1.Enabled = false;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e) {
            // Emptying the box reloads nothing; the clear button brings back the unfiltered list.
            if (txtFilter.Text.Length > 0) {
                // setData takes a LIKE pattern and passes it as a parameter, so the text is wrapped
                // in % signs to find the words that hold it, e.g. chef's becomes %chef's%.
                dictionaryList1.setData("%" + txtFilter.Text + "%");
            }
        }

        /// <summary>
        /// setData with no argument loads the list without a filter.
        /// </summary>
        private void iBtnClearFilter_Click(object sender, EventArgs e) {
            dictionaryList1.setData();
        }

        private void txtFilter_GotFocus(object sender, EventArgs e) {
            inputPanel1.Enabled = true;
            // Selecting all the text lets new typing replace the old filter.
            txtFilter.Select(0, txtFilter.Text.Length);
        }

        private void txtFilter_LostFocus(object sender, EventArgs e) {
            inputPanel1.Enabled = false;
        }
        
        /// <summary>
        /// The handler is removed while the list writes its message into the box. Otherwise the
        /// assignment would fire txtFilter_TextChanged and reload the list with that message as a
        /// filter.
        /// </summary>
        private void dictionaryList1_filterChanged(string message) {
            txtFilter.TextChanged -= new EventHandler(txtFilter_TextChanged);
            txtFilter.Text = message;
            txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
        }

        /// <summary>
        /// Index 0 is the list. Any other tab reloads the detail on every switch, so it always
        /// matches the active row.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl1.SelectedIndex == 0) {
                tPageDetail.TabItem.BackColor = HeaderColor;
                tPageList.TabItem.BackColor = ListColor2;
            }
            else {
                tPageDetail.TabItem.BackColor = ListColor2;
                tPageList.TabItem.BackColor = HeaderColor;
                showDetails();
            }            
        }

        /// <summary>
        /// panelSip is sized to the input panel's bounds so the docked content moves up instead of
        /// lying under the keyboard.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, EventArgs e) {
            panelSip.Visible = inputPanel1.Enabled;
            if(inputPanel1.Enabled)
                panelSip.Height = this.inputPanel1.Bounds.Height;
        }

        private void dictionaryList1_Click(object sender, EventArgs e) {
            dictionaryList1.Focus();
            inputPanel1.Enabled = false;
        }

        private void dictionaryDetail1_Scroll(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// The detail is refreshed only when the detail tab is showing. Otherwise the list just
        /// moves its active row.
        /// </summary>
        private void imageButton2_Click(object sender, EventArgs e) {
            // Like a forward swipe, the step stops at the last row.
            if (dictionaryList1.ActiveRowIndex < dictionaryList1.DataRows.Count - 1)
                dictionaryList1.ActiveRowIndex = dictionaryList1.ActiveRowIndex + 1;
            if (tabControl1.SelectedTab == tPageDetail)
                showDetails();
            
        }

        private void frmMain_GotFocus(object sender, EventArgs e) {
            inputPanel1.Enabled = false;
            // The handler is called directly so panelSip is hidden even when no EnabledChanged
            // event is raised.
            inputPanel1_EnabledChanged(new object(), new EventArgs());
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Its colours for panelHeader, tabControl1 and the tab items are replaced
        /// by the constructor right after this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mnuSettings = new System.Windows.Forms.MenuItem();
            this.mnuInfo = new System.Windows.Forms.MenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tabControl1 = new Resco.Controls.CommonControls.TabControl();
            this.tPageList = new Resco.Controls.CommonControls.TabPage();
            this.dictionaryList1 = new GourmetDictionary.DictionaryList();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.iBtnClearFilter = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnFilter = new Resco.Controls.OutlookControls.ImageButton();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.tPageDetail = new Resco.Controls.CommonControls.TabPage();
            this.dictionaryDetail1 = new GourmetDictionary.DictionaryDetail();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.panelSip = new System.Windows.Forms.Panel();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tPageList.SuspendLayout();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnClearFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnFilter)).BeginInit();
            this.tPageDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem2);
            resources.ApplyResources(this.menuItem1, "menuItem1");
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.MenuItems.Add(this.mnuSettings);
            this.menuItem2.MenuItems.Add(this.mnuInfo);
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // mnuSettings
            // 
            resources.ApplyResources(this.mnuSettings, "mnuSettings");
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuInfo
            // 
            resources.ApplyResources(this.mnuInfo, "mnuInfo");
            this.mnuInfo.Click += new System.EventHandler(this.mnuInfo_Click);
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tabControl1);
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.LightSlateGray;
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabPages.Add(this.tPageList);
            this.tabControl1.TabPages.Add(this.tPageDetail);
            this.tabControl1.TabSpacing = 40;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tPageList
            // 
            this.tPageList.Controls.Add(this.dictionaryList1);
            this.tPageList.Controls.Add(this.panelHeader);
            resources.ApplyResources(this.tPageList, "tPageList");
            this.tPageList.Name = "tPageList";
            this.tPageList.TabItem.AutoTransparent = ((bool)(resources.GetObject("tPageList.TabItem.AutoTransparent")));
            this.tPageList.TabItem.BackColor = System.Drawing.Color.DimGray;
            this.tPageList.TabItem.CustomSize = ((System.Drawing.Size)(resources.GetObject("tPageList.TabItem.CustomSize")));
            this.tPageList.TabItem.ImageDefault = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(22)));
            this.tPageList.TabItem.ImageDefaultVGA = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(23)));
            this.tPageList.TabItem.ImagePressed = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(24)));
            this.tPageList.TabItem.ImagePressedVGA = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(25)));
            this.tPageList.TabItem.ItemSizeType = ((Resco.Controls.CommonControls.ToolbarItemSizeType)(resources.GetObject("tPageList.TabItem.ItemSizeType")));
            this.tPageList.TabItem.Name = "";
            // 
            // dictionaryList1
            // 
            this.dictionaryList1.DataRows.Clear();
            this.dictionaryList1.DelayLoad = true;
            resources.ApplyResources(this.dictionaryList1, "dictionaryList1");
            this.dictionaryList1.Name = "dictionaryList1";
            this.dictionaryList1.ScrollbarWidth = 20;
            this.dictionaryList1.SelectedTemplateIndex = 1;
            this.dictionaryList1.TouchScrolling = true;
            this.dictionaryList1.Click += new System.EventHandler(this.dictionaryList1_Click);
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.LightSlateGray;
            this.panelHeader.Controls.Add(this.iBtnClearFilter);
            this.panelHeader.Controls.Add(this.iBtnFilter);
            this.panelHeader.Controls.Add(this.txtFilter);
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.Name = "panelHeader";
            // 
            // iBtnClearFilter
            // 
            this.iBtnClearFilter.BorderColor = System.Drawing.Color.Transparent;
            this.iBtnClearFilter.ImageDefault = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(26)));
            this.iBtnClearFilter.ImagePressed = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(27)));
            this.iBtnClearFilter.ImageVgaDefault = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(28)));
            this.iBtnClearFilter.ImageVgaPressed = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(29)));
            resources.ApplyResources(this.iBtnClearFilter, "iBtnClearFilter");
            this.iBtnClearFilter.Name = "iBtnClearFilter";
            this.iBtnClearFilter.PressedBackColor = System.Drawing.Color.Silver;
            this.iBtnClearFilter.Click += new System.EventHandler(this.iBtnClearFilter_Click);
            // 
            // iBtnFilter
            // 
            this.iBtnFilter.BorderColor = System.Drawing.Color.Transparent;
            this.iBtnFilter.ImageDefault = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(0)));
            this.iBtnFilter.ImagePressed = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(1)));
            this.iBtnFilter.ImageVgaDefault = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(2)));
            this.iBtnFilter.ImageVgaPressed = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(3)));
            resources.ApplyResources(this.iBtnFilter, "iBtnFilter");
            this.iBtnFilter.Name = "iBtnFilter";
            this.iBtnFilter.Click += new System.EventHandler(this.iBtnFilter_Click);
            // 
            // txtFilter
            // 
            this.txtFilter.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.txtFilter, "txtFilter");
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            this.txtFilter.GotFocus += new System.EventHandler(this.txtFilter_GotFocus);
            this.txtFilter.LostFocus += new System.EventHandler(this.txtFilter_LostFocus);
            // 
            // tPageDetail
            // 
            this.tPageDetail.Controls.Add(this.dictionaryDetail1);
            resources.ApplyResources(this.tPageDetail, "tPageDetail");
            this.tPageDetail.Name = "tPageDetail";
            this.tPageDetail.TabItem.AutoTransparent = ((bool)(resources.GetObject("tPageDetail.TabItem.AutoTransparent")));
            this.tPageDetail.TabItem.BackColor = System.Drawing.Color.DimGray;
            this.tPageDetail.TabItem.CustomSize = ((System.Drawing.Size)(resources.GetObject("tPageDetail.TabItem.CustomSize")));
            this.tPageDetail.TabItem.ImageDefault = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(30)));
            this.tPageDetail.TabItem.ImageDefaultVGA = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(31)));
            this.tPageDetail.TabItem.ImagePressed = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(32)));
            this.tPageDetail.TabItem.ImagePressedVGA = ((System.Drawing.Image)(GourmetDictionary.ImageManager1.GetImage(33)));
            this.tPageDetail.TabItem.ItemSizeType = ((Resco.Controls.CommonControls.ToolbarItemSizeType)(resources.GetObject("tPageDetail.TabItem.ItemSizeType")));
            this.tPageDetail.TabItem.Name = "";
            // 
            // dictionaryDetail1
            // 
            this.dictionaryDetail1.BackColor = System.Drawing.Color.DimGray;
            this.dictionaryDetail1.DisabledForeColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.dictionaryDetail1, "dictionaryDetail1");
            this.dictionaryDetail1.Name = "dictionaryDetail1";
            this.dictionaryDetail1.ScrollbarWidth = 0;
            this.dictionaryDetail1.TouchScrolling = true;
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // panelSip
            // 
            resources.ApplyResources(this.panelSip, "panelSip");
            this.panelSip.Name = "panelSip";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelSip);
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.GotFocus += new System.EventHandler(this.frmMain_GotFocus);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tPageList.ResumeLayout(false);
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iBtnClearFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnFilter)).EndInit();
            this.tPageDetail.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
