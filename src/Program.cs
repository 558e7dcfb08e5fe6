using System;
using System.Windows.Forms;

namespace ImageConverter
{
    static class Program
    {
        /// <summary>
        /// Opens the window for the image files named on the command line, after a silent update
        /// check that puts a tray notice up when it finds an update.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm form = new MainForm(args);
            if (Updater.CheckForUpdates(false))
            {
                Updater.ShowMessage("Updates found.", "A newer version of the program can be downloaded.");
            }
            Application.Run(form);
        }
    }
}
