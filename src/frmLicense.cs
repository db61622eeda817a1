/*
 * Shows the licence state and accepts an unlock code. The constructor runs checkLicense once the
 * controls exist: while unlicensed it fills the trial title with the days left and shows the code
 * field; once licensed it shows the stored key with the code item disabled and a picture in place
 * of the fields. Leaving the code item compares the entry with License.pseudoKey and reports the
 * outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GourmetDictionary.MultiLang;
using Microsoft.WindowsCE.Forms;
using Resco.Controls.DetailView;


namespace GourmetDictionary
{
	/// <summary>
	/// The licence dialog: the version line, and the code entry while unlicensed.
	/// </summary>
    public class frmLicense : Form
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu1;
        private Resco.Controls.DetailView.DetailView detailView1;
        private Resco.Controls.DetailView.Item item1;
        private Resco.Controls.DetailView.ItemTextBox txtVersion;
        private Resco.Controls.DetailView.ItemTextBox txtCode;
        private InputPanel inputPanel1;
        private PictureBox pictureBox1;

        public frmLicense()
        {
            InitializeComponent();
            checkLicense();
        }

		/// <summary>
		/// Shows the licence state.
		/// </summary>
        private void checkLicense()
        {
            // validTestPeriod fills remaining by reference; its return value is not used here,
            // only the count shown in the TRIAL text.
            if (!License.isLicensed())
            {
                int remaining = 0;
                License.validTestPeriod(ref remaining);

                txtCode.Text = "";
                txtVersion.Text = String.Format(ml.ml_string((int)Constant.Title.TRIAL), remaining);
                pictureBox1.Visible = false;
                detailView1.Visible = true;
            }
            else
            {
                txtCode.Text = License.pseudoKey;
                // Item 2 is txtCode, the third item added to the view.
                detailView1.Items[2].Enabled = false;
                txtVersion.Text = ml.ml_string((int)Constant.Title.DEFAULT);
                pictureBox1.Visible = true;
                detailView1.Visible = false;
            }
           
        }

		/// <summary>
		/// DetailView1_ItemLostFocus
		/// </summary>
        private void detailView1_ItemLostFocus(object sender, ItemEventArgs e)
        {
            // Disabling the input panel and pumping pending messages lets the soft keyboard close
            // before a message box appears; the closing handler does the same.
            inputPanel1.Enabled = false;
            Application.DoEvents();
            if (e.Index == 2)
            {
                if (e.item.Text == License.pseudoKey)
                {
                    Resco.Controls.MessageBox.MessageBoxEx.Show(ml.ml_string((int)Constant.LicenseMessage.LICENSED));
                    txtVersion.Text = ml.ml_string((int)Constant.Title.DEFAULT);
                    e.item.Enabled = false;
                }
                else
                {
                    Resco.Controls.MessageBox.MessageBoxEx.Show(ml.ml_string((int)Constant.LicenseMessage.PSEUD_ERROR));
                    int remaining = 0;
                    License.validTestPeriod(ref remaining);
                    txtCode.Text = "";
                    txtVersion.Text = String.Format(ml.ml_string((int)Constant.Title.TRIAL), remaining);
                }
                // Runs on both branches, so a rejected entry is written as well as an accepted
                // one.
                License.write(e.item.Text);
            }
        }

        private void frmLicense_Closing(object sender, CancelEventArgs e)
        {
            inputPanel1.Enabled = false;
            Application.DoEvents();
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components holds the InputPanel, which was created with it, so disposing it
				// releases the panel.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GourmetDictionary.frmLicense));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.detailView1 = new Resco.Controls.DetailView.DetailView();
            this.item1 = new Resco.Controls.DetailView.Item();
            this.txtVersion = new Resco.Controls.DetailView.ItemTextBox();
            this.txtCode = new Resco.Controls.DetailView.ItemTextBox();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // detailView1
            // 
            this.detailView1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("detailView1.BackgroundImage")));
            this.detailView1.DisabledForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.detailView1, "detailView1");
            this.detailView1.Items.Add(this.item1);
            this.detailView1.Items.Add(this.txtVersion);
            this.detailView1.Items.Add(this.txtCode);
            this.detailView1.Name = "detailView1";
            this.detailView1.ItemLostFocus += new Resco.Controls.DetailView.ItemEventHandler(this.detailView1_ItemLostFocus);
            // 
            // item1
            // 
            resources.ApplyResources(this.item1, "item1");
            this.item1.Name = "item1";
            // 
            // txtVersion
            // 
            this.txtVersion.Enabled = false;
            this.txtVersion.ItemBorder = Resco.Controls.DetailView.ItemBorder.None;
            resources.ApplyResources(this.txtVersion, "txtVersion");
            this.txtVersion.LabelForeColor = System.Drawing.Color.White;
            this.txtVersion.Name = "txtVersion";
            // 
            // txtCode
            // 
            this.txtCode.ItemBorder = Resco.Controls.DetailView.ItemBorder.RoundEdges;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.LabelForeColor = System.Drawing.Color.White;
            this.txtCode.Name = "txtCode";
            this.txtCode.TextForeColor = System.Drawing.Color.White;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // frmLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.detailView1);
            this.Menu = this.mainMenu1;
            this.Name = "frmLicense";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmLicense_Closing);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
