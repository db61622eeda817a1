// Stand-in for the Resco scroll bar and letter bar, which no registry here serves: a Windows Forms
// scroll bar with an extension beside it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.ScrollBar
{
    /// <summary>A vertical scroll bar that shows its Extension beside it, ExtensionWidth wide.</summary>
    public class VScrollBar : Control
    {
        private readonly System.Windows.Forms.VScrollBar track = new System.Windows.Forms.VScrollBar();
        private ScrollBarExtensionBase extension;
        private int extensionWidth;

        public VScrollBar()
        {
            track.Dock = DockStyle.Fill;
            Controls.Add(track);
            track.ValueChanged += delegate
            {
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
                if (extension != null)
                    extension.ValueChanged(track.Value);
            };
        }

        public event EventHandler ValueChanged;

        public ScrollBarExtensionBase Extension
        {
            get { return extension; }
            set
            {
                extension = value;
                extension.Owner = this;
                extension.Dock = DockStyle.Left;
                extension.Width = extensionWidth;
                Controls.Add(extension);
            }
        }

        public int ExtensionWidth
        {
            get { return extensionWidth; }
            set
            {
                extensionWidth = value;
                if (extension != null)
                    extension.Width = value;
            }
        }

        public int LargeChange { get { return track.LargeChange; } set { track.LargeChange = value; } }
        public int Maximum { get { return track.Maximum; } set { track.Maximum = value; } }
        public int Value { get { return track.Value; } set { track.Value = Math.Max(track.Minimum, Math.Min(value, track.Maximum)); } }
    }

    public abstract class ScrollBarExtensionBase : Control
    {
        public delegate int ValueIndexConversionHandler(object sender, ValueIndexConversionEventArgs e);

        public class ValueIndexConversionEventArgs : EventArgs
        {
            public ValueIndexConversionEventArgs(int parameter) { Parameter = parameter; }

            public int Parameter { get; private set; }
        }

        /// <summary>Asked for the scroll value of an index; a result of 0 or more scrolls there.</summary>
        public event ValueIndexConversionHandler IndexToValue;
        /// <summary>Asked for the index of a scroll value; a result of 0 or more becomes the index.</summary>
        public event ValueIndexConversionHandler ValueToIndex;

        internal VScrollBar Owner { get; set; }

        protected void IndexChosen(int index)
        {
            int value = IndexToValue == null ? -1 : IndexToValue(this, new ValueIndexConversionEventArgs(index));
            if (value >= 0 && Owner != null)
                Owner.Value = value;
        }

        internal void ValueChanged(int value)
        {
            int index = ValueToIndex == null ? -1 : ValueToIndex(this, new ValueIndexConversionEventArgs(value));
            if (index >= 0)
                IndexShown(index);
        }

        protected abstract void IndexShown(int index);
    }

    /// <summary>Draws its letters one under another and marks the one at Index.</summary>
    public class LetterBar : ScrollBarExtensionBase
    {
        private string customLetters = "";
        private int index;

        public LetterBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // A tap on a letter leaves the focus, and so the soft keyboard, where they are.
            SetStyle(ControlStyles.Selectable, false);
        }

        public Color BorderColor { get; set; }
        public Color Color { get; set; }

        public string CustomLetters
        {
            get { return customLetters; }
            set { customLetters = value ?? ""; Invalidate(); }
        }

        public int Index
        {
            get { return index; }
            set { index = value; Invalidate(); }
        }

        public char IndexToLetter(int index) { return customLetters[index]; }

        protected override void IndexShown(int index) { Index = index; }

        private float LetterHeight { get { return customLetters.Length == 0 ? 0 : (float)ClientSize.Height / customLetters.Length; } }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int letter = LetterHeight == 0 ? -1 : (int)(e.Y / LetterHeight);
            if (letter >= 0 && letter < customLetters.Length)
                IndexChosen(letter);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush back = new SolidBrush(Color))
                e.Graphics.FillRectangle(back, ClientRectangle);
            for (int i = 0; i < customLetters.Length; i++)
            {
                Rectangle cell = Rectangle.Round(new RectangleF(0, i * LetterHeight, ClientSize.Width, LetterHeight));
                if (i == index)
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                TextRenderer.DrawText(e.Graphics, customLetters[i].ToString(), Font, cell,
                    i == index ? SystemColors.HighlightText : ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            using (Pen border = new Pen(BorderColor))
                e.Graphics.DrawRectangle(border, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
