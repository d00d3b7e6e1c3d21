/*
 * Supplies the Cut, Copy and Paste menu images as blank 16 by 16 bitmaps.
 */
using System.Drawing;

namespace ELSAREL.LorsaTix.Properties
{
    /// <summary>
    /// Menu images (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Each read makes a new bitmap.
        /// </summary>
        internal static Image Cut { get { return new Bitmap(16, 16); } }
        internal static Image Copy { get { return new Bitmap(16, 16); } }
        internal static Image Paste { get { return new Bitmap(16, 16); } }
    }
}
