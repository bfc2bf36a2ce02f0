using System.Drawing;
using System.Resources;

namespace LantaTo.Properties
{
    /// <summary>
    /// Typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("LantaTo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap open { get { return (Bitmap)ResourceManager.GetObject("open"); } }
        internal static Bitmap save { get { return (Bitmap)ResourceManager.GetObject("save"); } }
        internal static Bitmap @add { get { return (Bitmap)ResourceManager.GetObject("add"); } }
        internal static Bitmap delete { get { return (Bitmap)ResourceManager.GetObject("delete"); } }
    }
}
