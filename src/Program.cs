using System;
using System.Windows.Forms;

namespace Client
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Startup.Bootstrap.Initialize();
            Application.Run(new FormMainClient());
        }
    }
}
