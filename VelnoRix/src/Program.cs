/*
 * Entry point. It turns on visual styles, then takes one of two paths. A first argument of
 * "--testform" runs the test screen alone. Otherwise it loads the font list, shows the welcome
 * dialog when the setting asks for it, and runs MainForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SwarmParticleEngine.Common;

namespace VelnoRix
{
    static class Program
    {
        /// <summary>
        /// Starts VelnoRix with an optional .Bitzz file; --testform starts the image-effects test
        /// screen instead.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0 && args[0] == "--testform")
            {
                Application.Run(new TestForm());
                return;
            }

            List<string> fonts = CommonFunctions.GetFontList();
            if (VelnoRix.Properties.Settings.Default.ShowWelcome)
            {
                VelnoRix.Forms.StartupForm startdlg = new VelnoRix.Forms.StartupForm();
                startdlg.ShowDialog();
            }
            // Any other first argument is passed through as the file to open. With no arguments,
            // an empty string is passed.
            Application.Run(new MainForm(fonts, args.Length > 0 ? args[0] : ""));
        }
    }
}
