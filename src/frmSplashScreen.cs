/*
 * Form that shows a single picture loaded from its resources, with key preview turned on; beyond
 * building its controls in the constructor and disposing its container, it has no behaviour of its
 * own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Polenter.Serialization;

namespace GourmetDictionary
{
    public class frmSplashScreen : Form
    {
		private System.ComponentModel.IContainer components;
		private MainMenu mainMenu1;
        private PictureBox pictureBox1;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GourmetDictionary.frmSplashScreen));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // frmSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pictureBox1);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmSplashScreen";
            this.ResumeLayout(false);
        }
		#endregion

        public frmSplashScreen()
        {
            InitializeComponent();
        }
    }
}
