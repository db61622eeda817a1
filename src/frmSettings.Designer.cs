namespace GourmetDictionary
{
    partial class frmSettings
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel1;
        private Resco.Controls.OutlookControls.ImageButton iBtnGerman;
        private System.Windows.Forms.Label label1;
        private Resco.Controls.OutlookControls.ImageButton iBtnItalian;
        private Resco.Controls.OutlookControls.ImageButton iBtnSpanish;
        private Resco.Controls.OutlookControls.ImageButton iBtnFrench;
        private Resco.Controls.OutlookControls.ImageButton iBtnEnglish;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private Resco.Controls.OutlookControls.ImageButton iBtnShowItaly;
        private Resco.Controls.OutlookControls.ImageButton iBtnShowSpain;
        private Resco.Controls.OutlookControls.ImageButton iBtnShowFrench;
        private Resco.Controls.OutlookControls.ImageButton iBtnShowEnglish;
        private Resco.Controls.OutlookControls.ImageButton iBtnShowGerman;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel1 = new System.Windows.Forms.Panel();
            this.iBtnItalian = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnSpanish = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnFrench = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnEnglish = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnGerman = new Resco.Controls.OutlookControls.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.iBtnShowItaly = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnShowSpain = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnShowFrench = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnShowEnglish = new Resco.Controls.OutlookControls.ImageButton();
            this.iBtnShowGerman = new Resco.Controls.OutlookControls.ImageButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowItaly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowSpain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowFrench)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowGerman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnItalian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnSpanish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnFrench)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnEnglish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnGerman)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.iBtnItalian);
            this.panel1.Controls.Add(this.iBtnSpanish);
            this.panel1.Controls.Add(this.iBtnFrench);
            this.panel1.Controls.Add(this.iBtnEnglish);
            this.panel1.Controls.Add(this.iBtnGerman);
            this.panel1.Controls.Add(this.label1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // iBtnItalian
            // 
            this.iBtnItalian.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnItalian, "iBtnItalian");
            this.iBtnItalian.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnItalian.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnItalian.ImageDefault")));
            this.iBtnItalian.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnItalian.ImagePressed")));
            this.iBtnItalian.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnItalian.ImageVgaDefault")));
            this.iBtnItalian.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnItalian.ImageVgaPressed")));
            this.iBtnItalian.Name = "iBtnItalian";
            this.iBtnItalian.Tag = "5";
            this.iBtnItalian.Click += new System.EventHandler(this.CheckedStateChanged);
            // 
            // iBtnSpanish
            // 
            this.iBtnSpanish.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnSpanish, "iBtnSpanish");
            this.iBtnSpanish.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnSpanish.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnSpanish.ImageDefault")));
            this.iBtnSpanish.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnSpanish.ImagePressed")));
            this.iBtnSpanish.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnSpanish.ImageVgaDefault")));
            this.iBtnSpanish.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnSpanish.ImageVgaPressed")));
            this.iBtnSpanish.Name = "iBtnSpanish";
            this.iBtnSpanish.Tag = "4";
            this.iBtnSpanish.Click += new System.EventHandler(this.CheckedStateChanged);
            // 
            // iBtnFrench
            // 
            this.iBtnFrench.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnFrench, "iBtnFrench");
            this.iBtnFrench.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnFrench.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnFrench.ImageDefault")));
            this.iBtnFrench.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnFrench.ImagePressed")));
            this.iBtnFrench.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnFrench.ImageVgaDefault")));
            this.iBtnFrench.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnFrench.ImageVgaPressed")));
            this.iBtnFrench.Name = "iBtnFrench";
            this.iBtnFrench.Tag = "3";
            this.iBtnFrench.Click += new System.EventHandler(this.CheckedStateChanged);
            // 
            // iBtnEnglish
            // 
            this.iBtnEnglish.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnEnglish, "iBtnEnglish");
            this.iBtnEnglish.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnEnglish.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnEnglish.ImageDefault")));
            this.iBtnEnglish.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnEnglish.ImagePressed")));
            this.iBtnEnglish.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnEnglish.ImageVgaDefault")));
            this.iBtnEnglish.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnEnglish.ImageVgaPressed")));
            this.iBtnEnglish.Name = "iBtnEnglish";
            this.iBtnEnglish.Tag = "2";
            this.iBtnEnglish.Click += new System.EventHandler(this.CheckedStateChanged);
            // 
            // iBtnGerman
            // 
            this.iBtnGerman.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnGerman, "iBtnGerman");
            this.iBtnGerman.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnGerman.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnGerman.ImageDefault")));
            this.iBtnGerman.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnGerman.ImagePressed")));
            this.iBtnGerman.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnGerman.ImageVgaDefault")));
            this.iBtnGerman.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnGerman.ImageVgaPressed")));
            this.iBtnGerman.Name = "iBtnGerman";
            this.iBtnGerman.Tag = "1";
            this.iBtnGerman.Click += new System.EventHandler(this.CheckedStateChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.iBtnShowItaly);
            this.panel2.Controls.Add(this.iBtnShowSpain);
            this.panel2.Controls.Add(this.iBtnShowFrench);
            this.panel2.Controls.Add(this.iBtnShowEnglish);
            this.panel2.Controls.Add(this.iBtnShowGerman);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // iBtnShowItaly
            // 
            this.iBtnShowItaly.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnShowItaly, "iBtnShowItaly");
            this.iBtnShowItaly.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnShowItaly.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowItaly.ImageDefault")));
            this.iBtnShowItaly.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowItaly.ImagePressed")));
            this.iBtnShowItaly.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowItaly.ImageVgaDefault")));
            this.iBtnShowItaly.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowItaly.ImageVgaPressed")));
            this.iBtnShowItaly.Name = "iBtnShowItaly";
            this.iBtnShowItaly.Tag = "5";
            this.iBtnShowItaly.Click += new System.EventHandler(this.CheckStatetranslationChanged);
            // 
            // iBtnShowSpain
            // 
            this.iBtnShowSpain.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnShowSpain, "iBtnShowSpain");
            this.iBtnShowSpain.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnShowSpain.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowSpain.ImageDefault")));
            this.iBtnShowSpain.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowSpain.ImagePressed")));
            this.iBtnShowSpain.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowSpain.ImageVgaDefault")));
            this.iBtnShowSpain.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowSpain.ImageVgaPressed")));
            this.iBtnShowSpain.Name = "iBtnShowSpain";
            this.iBtnShowSpain.Tag = "4";
            this.iBtnShowSpain.Click += new System.EventHandler(this.CheckStatetranslationChanged);
            // 
            // iBtnShowFrench
            // 
            this.iBtnShowFrench.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnShowFrench, "iBtnShowFrench");
            this.iBtnShowFrench.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnShowFrench.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowFrench.ImageDefault")));
            this.iBtnShowFrench.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowFrench.ImagePressed")));
            this.iBtnShowFrench.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowFrench.ImageVgaDefault")));
            this.iBtnShowFrench.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowFrench.ImageVgaPressed")));
            this.iBtnShowFrench.Name = "iBtnShowFrench";
            this.iBtnShowFrench.Tag = "3";
            this.iBtnShowFrench.Click += new System.EventHandler(this.CheckStatetranslationChanged);
            // 
            // iBtnShowEnglish
            // 
            this.iBtnShowEnglish.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnShowEnglish, "iBtnShowEnglish");
            this.iBtnShowEnglish.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnShowEnglish.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowEnglish.ImageDefault")));
            this.iBtnShowEnglish.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowEnglish.ImagePressed")));
            this.iBtnShowEnglish.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowEnglish.ImageVgaDefault")));
            this.iBtnShowEnglish.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowEnglish.ImageVgaPressed")));
            this.iBtnShowEnglish.Name = "iBtnShowEnglish";
            this.iBtnShowEnglish.Tag = "2";
            this.iBtnShowEnglish.Click += new System.EventHandler(this.CheckStatetranslationChanged);
            // 
            // iBtnShowGerman
            // 
            this.iBtnShowGerman.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.iBtnShowGerman, "iBtnShowGerman");
            this.iBtnShowGerman.FocusedColor = System.Drawing.Color.Transparent;
            this.iBtnShowGerman.ImageDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowGerman.ImageDefault")));
            this.iBtnShowGerman.ImagePressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowGerman.ImagePressed")));
            this.iBtnShowGerman.ImageVgaDefault = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowGerman.ImageVgaDefault")));
            this.iBtnShowGerman.ImageVgaPressed = ((System.Drawing.Image)(ImageManager1.GetImage("iBtnShowGerman.ImageVgaPressed")));
            this.iBtnShowGerman.Name = "iBtnShowGerman";
            this.iBtnShowGerman.Tag = "1";
            this.iBtnShowGerman.Click += new System.EventHandler(this.CheckStatetranslationChanged);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowItaly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowSpain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowFrench)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnShowGerman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnItalian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnSpanish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnFrench)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnEnglish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iBtnGerman)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
