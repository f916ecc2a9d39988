using System;
using System.Windows.Forms;

namespace Solitario
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Form1 is the main window; the application ends when it closes.
            Application.Run(new Form1());
        }

    }
}
