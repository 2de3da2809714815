using System;
using System.Windows.Forms;

namespace Zalnetra
{
    static class Program
    {
        /// <summary>
        /// The first argument, if any, is "/" followed by a device key, for example "/iPhone_3G".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MainForm(args));
        }
    }
}
