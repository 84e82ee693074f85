// Strongly-typed access to Properties/Resources.resx: just the three images the designers use.
using System.Drawing;
using System.Resources;

namespace Evvetia.TxtFile.Control.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get { return resourceManager ?? (resourceManager = new ResourceManager("Evvetia.TxtFile.Control.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static Bitmap File_Configuration_Gray_32
        {
            get { return (Bitmap)ResourceManager.GetObject("File_Configuration_Gray_32"); }
        }

        internal static Bitmap icons8_search_32
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_search_32"); }
        }

        internal static Bitmap icons8_info_32
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_info_32"); }
        }
    }
}
