using System;
using System.Windows.Forms;

namespace CyriVel
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the application. The clipboard needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
