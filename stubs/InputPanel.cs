// Stand-in for the handheld's soft keyboard (Microsoft.WindowsCE.Forms.InputPanel), a device that
// this machine does not have: it only keeps its state and reports the keyboard's fixed area.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public InputPanel(IContainer container) { container.Add(this); }

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value)
                    return;
                enabled = value;
                if (EnabledChanged != null)
                    EnabledChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The keyboard's area.</summary>
        public Rectangle Bounds { get { return new Rectangle(0, 0, 240, 80); } }
    }
}
