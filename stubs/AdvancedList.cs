// Stand-in for the Resco AdvancedList control, which no registry here serves: a container control
// on Windows Forms that draws its DataRows one under another, each with its row template.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.AdvancedList
{
    public delegate void RowAddingEventHandler(object sender, RowAddingEventArgs e);

    public class RowAddingEventArgs : EventArgs
    {
        public Row Row { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>The column names of a reader, by position.</summary>
    public class Mapping
    {
        private readonly Dictionary<string, int> ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public Mapping(IDataRecord record)
        {
            for (int i = 0; i < record.FieldCount; i++)
                ordinals[record.GetName(i)] = i;
        }

        internal int IndexOf(string columnName) { return ordinals[columnName]; }
    }

    public class Row
    {
        private readonly Mapping mapping;
        private object[] values = new object[0];

        public Row(Mapping mapping) { this.mapping = mapping; }

        public int TemplateIndex { get; set; }
        public int SelectedTemplateIndex { get; set; }

        /// <summary>Copies the reader's current record.</summary>
        public void SetData(IDataRecord record)
        {
            values = new object[record.FieldCount];
            record.GetValues(values);
        }

        public object this[string columnName] { get { return values[mapping.IndexOf(columnName)]; } }
    }

    public class CellSource
    {
        public string ColumnName { get; set; }
    }

    public class TextCell
    {
        public TextCell() { CellSource = new CellSource(); }

        public CellSource CellSource { get; private set; }
        public string DesignName { get; set; }
    }

    public class RowTemplate
    {
        public RowTemplate()
        {
            CellTemplates = new List<TextCell>();
            Height = 16;
        }

        public string Name { get; set; }
        public Color BackColor { get; set; }
        public int Height { get; set; }
        public List<TextCell> CellTemplates { get; private set; }
    }

    public class RowCollection : Collection<Row>
    {
        private readonly AdvancedList owner;

        internal RowCollection(AdvancedList owner) { this.owner = owner; }

        protected override void InsertItem(int index, Row item)
        {
            base.InsertItem(index, item);
            owner.RowsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.RowsChanged();
        }
    }

    public class AdvancedList : ContainerControl
    {
        private int activeRowIndex = -1;
        private int topRowIndex;
        private int scrollbarWidth;
        private global::Resco.Controls.ScrollBar.VScrollBar scrollBar;

        public AdvancedList()
        {
            DataRows = new RowCollection(this);
            Templates = new List<RowTemplate>();
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public event RowAddingEventHandler RowAdding;

        public RowCollection DataRows { get; private set; }
        public List<RowTemplate> Templates { get; private set; }
        public int ExpectedRows { get; set; }
        public bool DelayLoad { get; set; }
        public bool TouchScrolling { get; set; }
        public int SelectedTemplateIndex { get; set; }

        /// <summary>An index outside the rows leaves no row active.</summary>
        public int ActiveRowIndex
        {
            get { return activeRowIndex; }
            set
            {
                activeRowIndex = value >= 0 && value < DataRows.Count ? value : -1;
                Invalidate();
            }
        }

        public Row SelectedRow { get { return activeRowIndex < 0 ? null : DataRows[activeRowIndex]; } }

        /// <summary>The first row in view.</summary>
        public int TopRowIndex { get { return topRowIndex; } }

        public int ScrollbarWidth
        {
            get { return scrollbarWidth; }
            set { scrollbarWidth = value; PlaceScrollBar(); }
        }

        /// <summary>The scroll bar stands at the right and scrolls the rows.</summary>
        public global::Resco.Controls.ScrollBar.VScrollBar ScrollBar
        {
            get { return scrollBar; }
            set
            {
                scrollBar = value;
                scrollBar.Dock = DockStyle.Right;
                scrollBar.ValueChanged += delegate { SetTop(scrollBar.Value); };
                PlaceScrollBar();
            }
        }

        /// <summary>Raises RowAdding again and again, adding each row, until a handler cancels.</summary>
        public void LoadDataManually()
        {
            if (RowAdding == null)
                return;
            while (true)
            {
                RowAddingEventArgs e = new RowAddingEventArgs();
                RowAdding(this, e);
                if (e.Cancel)
                    break;
                DataRows.Add(e.Row);
            }
        }

        public void EnsureVisible(int index)
        {
            if (index < topRowIndex)
                SetTop(index);
            else
            {
                int top = topRowIndex;
                while (top < index && RowsHeight(top, index) > RowArea)
                    top++;
                SetTop(top);
            }
        }

        internal void RowsChanged()
        {
            if (activeRowIndex >= DataRows.Count)
                activeRowIndex = -1;
            if (DataRows.Count == 0)
                SetTop(0);
            if (scrollBar != null)
                scrollBar.Maximum = Math.Max(0, DataRows.Count - 1);
            Invalidate();
        }

        private int RowArea { get { return ClientSize.Height; } }

        private RowTemplate TemplateOf(int index)
        {
            Row row = DataRows[index];
            return Templates[index == activeRowIndex ? row.SelectedTemplateIndex : row.TemplateIndex];
        }

        private int RowsHeight(int from, int to)
        {
            int height = 0;
            for (int i = from; i <= to; i++)
                height += TemplateOf(i).Height;
            return height;
        }

        private void SetTop(int index)
        {
            topRowIndex = Math.Max(0, Math.Min(index, DataRows.Count - 1));
            if (scrollBar != null && scrollBar.Value != topRowIndex)
                scrollBar.Value = topRowIndex;
            Invalidate();
        }

        private void PlaceScrollBar()
        {
            if (scrollBar != null)
                scrollBar.Width = scrollbarWidth + scrollBar.ExtensionWidth;
        }

        private int RowAt(int y)
        {
            for (int i = topRowIndex; i < DataRows.Count && y >= 0; i++)
            {
                y -= TemplateOf(i).Height;
                if (y < 0)
                    return i;
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            int row = RowAt(e.Y);
            if (row >= 0)
                ActiveRowIndex = row;
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = ClientSize.Width - (scrollBar != null ? scrollBar.Width : 0);
            int y = 0;
            for (int i = topRowIndex; i < DataRows.Count && y < RowArea; i++)
            {
                RowTemplate template = TemplateOf(i);
                Rectangle bounds = new Rectangle(0, y, width, template.Height);
                using (Brush back = new SolidBrush(template.BackColor))
                    e.Graphics.FillRectangle(back, bounds);
                foreach (TextCell cell in template.CellTemplates)
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(DataRows[i][cell.CellSource.ColumnName]), Font, bounds, ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                y += template.Height;
            }
        }
    }
}
