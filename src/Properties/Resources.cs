using System.Drawing;
using System.Resources;

namespace Client.Properties
{
    /// <summary>
    /// The program's strings and images, from Resources.resx
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Client.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string ERROR_READ_FILE
        {
            get { return ResourceManager.GetString("ERROR_READ_FILE"); }
        }

        internal static string LCONFIRM_EXIT_TEXT
        {
            get { return ResourceManager.GetString("LCONFIRM_EXIT_TEXT"); }
        }

        internal static string LCONFIRM_EXIT_TITLE
        {
            get { return ResourceManager.GetString("LCONFIRM_EXIT_TITLE"); }
        }

        internal static Bitmap SplashImage
        {
            get { return (Bitmap)ResourceManager.GetObject("SplashImage"); }
        }
    }
}
