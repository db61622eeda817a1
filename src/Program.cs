using System;
using System.Windows.Forms;

namespace GourmetDictionary
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[MTAThread]
		static void Main()
		{
            try
            {
                // Any exception escaping the main form shows its message, and then the app exits.
                Application.Run(new frmMain());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}
    }
}
