// Stand-ins for the Resco image button and tab control, which no registry here serves, on
// Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.OutlookControls
{
    /// <summary>A button that turns Checked over on each click, before it raises Click.</summary>
    public class ImageButton : Control, ISupportInitialize
    {
        private bool isChecked;

        public ImageButton()
        {
            PressedBackColor = SystemColors.ControlDark;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        public Color BorderColor { get; set; }
        public Color FocusedColor { get; set; }
        public Color PressedBackColor { get; set; }
        public Image ImageDefault { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImageVgaDefault { get; set; }
        public Image ImageVgaPressed { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush back = new SolidBrush(Checked ? PressedBackColor : BackColor))
                e.Graphics.FillRectangle(back, ClientRectangle);
            Image image = Checked ? ImagePressed : ImageDefault;
            if (image != null)
                e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            using (Pen border = new Pen(Focused ? FocusedColor : BorderColor))
                e.Graphics.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
        }
    }
}

namespace Resco.Controls.CommonControls
{
    public enum ToolbarItemSizeType { ByImage, Custom }

    /// <summary>The tab of a TabPage; its BackColor paints the tab.</summary>
    public class TabItem
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public bool AutoTransparent { get; set; }
        public Size CustomSize { get; set; }
        public ToolbarItemSizeType ItemSizeType { get; set; }
        public Image ImageDefault { get; set; }
        public Image ImageDefaultVGA { get; set; }
        public Image ImagePressed { get; set; }
        public Image ImagePressedVGA { get; set; }
    }

    public class TabPage : Panel
    {
        public TabPage() { TabItem = new TabItem(); }

        public TabItem TabItem { get; private set; }
    }

    public class TabPageCollection : Collection<TabPage>
    {
        private readonly TabControl owner;

        internal TabPageCollection(TabControl owner) { this.owner = owner; }

        protected override void InsertItem(int index, TabPage item)
        {
            base.InsertItem(index, item);
            item.Visible = Count == 1;
            owner.Controls.Add(item);
            owner.PerformLayout();
        }
    }

    /// <summary>Tabs along the bottom edge that switch between the pages.</summary>
    public class TabControl : Control, ISupportInitialize
    {
        private int selectedIndex;

        public TabControl()
        {
            TabPages = new TabPageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event EventHandler SelectedIndexChanged;

        public TabPageCollection TabPages { get; private set; }
        public int TabSpacing { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex || value < 0 || value >= TabPages.Count)
                    return;
                selectedIndex = value;
                for (int i = 0; i < TabPages.Count; i++)
                    TabPages[i].Visible = i == value;
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
                Invalidate();
            }
        }

        public TabPage SelectedTab
        {
            get { return TabPages.Count == 0 ? null : TabPages[selectedIndex]; }
            set { SelectedIndex = TabPages.IndexOf(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private int StripHeight
        {
            get
            {
                int height = 0;
                foreach (TabPage page in TabPages)
                    height = Math.Max(height, page.TabItem.CustomSize.Height);
                return height > 0 ? height : Font.Height + 8;
            }
        }

        private Rectangle TabBounds(int index)
        {
            int x = 0;
            for (int i = 0; ; i++)
            {
                int width = TabPages[i].TabItem.CustomSize.Width > 0 ? TabPages[i].TabItem.CustomSize.Width : 80;
                if (i == index)
                    return new Rectangle(x, ClientSize.Height - StripHeight, width, StripHeight);
                x += width + TabSpacing;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (TabPage page in TabPages)
                page.Bounds = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - StripHeight);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; i < TabPages.Count; i++)
                if (TabBounds(i).Contains(e.Location))
                    SelectedIndex = i;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, ClientRectangle);
            for (int i = 0; i < TabPages.Count; i++)
            {
                Rectangle tab = TabBounds(i);
                using (Brush back = new SolidBrush(TabPages[i].TabItem.BackColor))
                    e.Graphics.FillRectangle(back, tab);
                TextRenderer.DrawText(e.Graphics, TabPages[i].Text, Font, tab, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
