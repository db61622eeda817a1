// Stand-in for the Resco image manager, which no registry here serves. The program's art is
// missing, so every image it is asked for is a blank placeholder bitmap.
using System.Drawing;
using System.Reflection;

namespace Resco.ImageManager
{
    public class ImageManager
    {
        public ImageManager(string baseName, Assembly assembly) { }

        public Bitmap GetImage(string name) { return new Bitmap(32, 32); }

        public Bitmap GetImage(int index) { return new Bitmap(32, 32); }
    }
}
