using System.Drawing;

namespace GarbeTia.Properties
{
    /// <summary>
    /// The pictures of the radios that the forms show. The pictures themselves are not part of the
    /// sources: each one is a blank placeholder image of the size it is shown at.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(Color.White);
            return image;
        }

        internal static Bitmap MDP_5424 { get { return Blank(145, 287); } }
        internal static Bitmap MDP_5124 { get { return Blank(145, 287); } }
        internal static Bitmap MDP_5416 { get { return Blank(145, 287); } }
        internal static Bitmap MDP_5116 { get { return Blank(145, 287); } }
        internal static Bitmap UDR { get { return Blank(145, 287); } }
        internal static Bitmap UDR_E { get { return Blank(145, 287); } }
        internal static Bitmap UDR_S { get { return Blank(145, 287); } }
    }
}
