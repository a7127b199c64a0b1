using System.Drawing;

namespace 범
{
    /// <summary>
    /// The licence form's hidden logo: a blank placeholder image.
    /// </summary>
    internal static class 볾
    {
        internal static Image 볔()
        {
            return new Bitmap(221, 228);
        }
    }
}
