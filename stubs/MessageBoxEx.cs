// Stand-in for the Resco message box, which no registry here serves: a modal Windows Forms box.
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.MessageBox
{
    public static class MessageBoxEx
    {
        public static void Show(string text) { Show(text, ""); }

        public static void Show(string text, string caption) { Ask(text, caption, new[] { "OK" }); }

        /// <summary>One button for each caption; true when the first is chosen.</summary>
        public static bool ShowYesCancel(string text, string[] captions) { return Ask(text, "", captions) == 0; }

        private static int Ask(string text, string caption, string[] captions)
        {
            int chosen = -1;
            using (Form box = new Form())
            {
                box.Text = caption;
                box.FormBorderStyle = FormBorderStyle.FixedDialog;
                box.StartPosition = FormStartPosition.CenterScreen;
                box.ClientSize = new Size(220, 120);
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                for (int i = captions.Length - 1; i >= 0; i--)
                {
                    int index = i;
                    Button button = new Button { Text = captions[i], DialogResult = DialogResult.OK };
                    button.Click += delegate { chosen = index; };
                    buttons.Controls.Add(button);
                }
                box.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(8) });
                box.Controls.Add(buttons);
                box.ShowDialog();
            }
            return chosen;
        }
    }
}
