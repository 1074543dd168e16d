using System.Drawing;

namespace WELVITOR.BELLATRO.Properties
{
    /// <summary>
    /// The plug-in's pictures. welvitor.png is a blank placeholder for the missing art.
    /// </summary>
    internal static class Resources
    {
        internal static Image welvitor
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("WELVITOR.BELLATRO.Properties.welvitor.png")); }
        }
    }
}
