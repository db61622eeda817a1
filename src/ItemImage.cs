using System.Drawing;
using System.Windows.Forms;

namespace GourmetDictionary
{
    /// <summary>
    /// Funktion: Visualisierung des Bildes in den Listen, s.auch ItemUniversalList oder ItemList
    /// </summary>
    public class ItemImage : Resco.Controls.DetailView.Item
    {
        private Image Image;
        Brush brush = new SolidBrush(Color.Black); 

        /// <summary>
        /// Initialisierung der Visualisierungshöhe eines Bildes
        /// </summary>
        public ItemImage()
        {
            // Fixed row height. The image is drawn at its own size and is not scaled to fit the
            // row.
            Height = 16;
            this.LabelAlignment = HorizontalAlignment.Left;   
        }

        /// <summary>
        /// Visualisierung des Bildes in der Detailansicht 
        /// </summary>
        protected override void DrawItemTextArea(System.Drawing.Graphics gr, ref System.Drawing.Rectangle textBounds)
        {
            if (Image != null)
                gr.DrawImage(Image, textBounds.X + 1, textBounds.Y + 1);   
           
        }

        /// <summary>
        /// Übernahme einer Kopie des Bildes 
        /// </summary>
        public void LoadImage(Image img)
        {
           
            // A clone is kept so the caller may dispose its own image. A null argument keeps any
            // image loaded earlier.
            if (img != null)
                this.Image =  (Image)img.Clone();
        }
    }
}
