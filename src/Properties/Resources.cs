using System.Drawing;

namespace PCconfig_MD748.Properties
{
    /// <summary>
    /// The program's images. The art is missing, so each is a blank placeholder of toolbar size
    /// (MD740, the picture of the version window, is larger).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap newFile { get { return Blank(16, 16); } }
        internal static Bitmap OpenFile { get { return Blank(16, 16); } }
        internal static Bitmap Save { get { return Blank(16, 16); } }
        internal static Bitmap print { get { return Blank(16, 16); } }
        internal static Bitmap make { get { return Blank(16, 16); } }
        internal static Bitmap pijlomlaag { get { return Blank(16, 16); } }
        internal static Bitmap pijlomhoog { get { return Blank(16, 16); } }
        internal static Bitmap stilte { get { return Blank(16, 16); } }
        internal static Bitmap reset { get { return Blank(16, 16); } }
        internal static Bitmap Help { get { return Blank(16, 16); } }
        internal static Bitmap csv3 { get { return Blank(16, 16); } }
        internal static Bitmap txt1 { get { return Blank(16, 16); } }
        internal static Bitmap MD740 { get { return Blank(39, 33); } }
    }
}
