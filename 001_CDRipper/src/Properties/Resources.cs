using System.Drawing;

namespace CDRipper.Properties
{
    /// <summary>
    /// The program's images. The art is not part of this source, so each is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The purchase button's image.
        /// </summary>
        internal static Bitmap GetBitmapPrimary()
        {
            return new Bitmap(16, 16);
        }
    }
}
