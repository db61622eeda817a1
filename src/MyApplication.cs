using System.IO;
using System.Reflection;

namespace GourmetDictionary
{
    public static class MyApplication
    {
        private static string _applicationPath;

        public static string ApplicationPath
        {
            get
            {
                // The path is resolved on the first read and reused after that.
                if (_applicationPath == null)
                {
                    setApplicationPath();
                }
                return MyApplication._applicationPath;
            }
        }

        private static void setApplicationPath()
        {
            // CodeBase is the executing assembly as a URI, so its local path gives the program's
            // folder, which ends in the separator that callers append file names to.
            _applicationPath = Path.GetDirectoryName(new System.Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath) + Path.DirectorySeparatorChar;
        }
    }
}
