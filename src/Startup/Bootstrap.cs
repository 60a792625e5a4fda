using System.Windows.Forms;

namespace Startup
{
    /// <summary>
    /// The program's one-time start-up; the calls after the first do nothing
    /// </summary>
    internal static class Bootstrap
    {
        private static bool _initialized;

        internal static void Initialize()
        {
            if (_initialized)
                return;

            _initialized = true;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
