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
            // CodeBase is the executing assembly, so this is the program's folder.
            _applicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
        }
    }
}
