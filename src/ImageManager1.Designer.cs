namespace GourmetDictionary{
	#pragma warning disable 1591
	
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class ImageManager1 {
		
		private static Resco.ImageManager.ImageManager _imageManager;

		internal ImageManager1() {
		}
        
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static Resco.ImageManager.ImageManager ImageManager {
			get {
				if (object.ReferenceEquals(_imageManager, null)) {
					_imageManager = new global::Resco.ImageManager.ImageManager("GourmetDictionary.ImageManager1",
                        typeof(ImageManager1).Assembly);
				}
				return _imageManager;
			}
		}

        internal static System.Drawing.Bitmap GetImage(string name)
        {
            return ImageManager.GetImage(name);
        }

        internal static System.Drawing.Bitmap GetImage(int index)
        {
            return ImageManager.GetImage(index);
        }

 	}
}

#pragma warning restore 1591
