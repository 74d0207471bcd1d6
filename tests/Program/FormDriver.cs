using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace VelnoRix.Tests
{
    /// <summary>
    /// Drives forms through their controls, as the program tests do.
    /// </summary>
    static class FormDriver
    {
        /// <summary>
        /// Mono's file dialogs fall back to the Desktop when their initial folder is missing, and
        /// stop on a warning when that is missing too, as on a new machine.
        /// </summary>
        static FormDriver()
        {
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
        }

        // The program's Settings class is internal; its Default is reached through the public
        // ApplicationSettingsBase it derives from.
        public static System.Configuration.ApplicationSettingsBase Settings
        {
            get { return (System.Configuration.ApplicationSettingsBase)typeof(MainForm).Assembly.GetType("VelnoRix.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
        }

        /// <summary>
        /// Answers Mono's open or save dialog: the path typed as the file name, then Open or Save.
        /// </summary>
        public static Action<Form> Choose(string path)
        {
            return dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>
        /// Runs the action while a timer answers the modal forms it opens. Under Mono a modal
        /// dialog or message box is a form in Application.OpenForms and the timer ticks inside
        /// its loop: the newest shown form gets the next answer, run from that loop; a form beyond
        /// the answers is closed. Returns the forms answered or closed, in order.
        /// </summary>
        public static List<Form> Modal(Action action, params Action<Form>[] answers)
        {
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            List<Form> seen = new List<Form>();
            Exception failure = null;
            int waited = 0;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().Except(before).LastOrDefault(f => f.Visible);
                if (top == null)
                {
                    return;
                }
                if (seen.Count > 0 && seen[seen.Count - 1] == top)
                {
                    // A form still open ten seconds after its answer is closed, so no test hangs.
                    if (++waited == 100)
                    {
                        top.Close();
                    }
                    return;
                }
                waited = 0;
                seen.Add(top);
                if (seen.Count > answers.Length)
                {
                    top.Close();
                    return;
                }
                Action<Form> answer = answers[seen.Count - 1];
                top.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        answer(top);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        top.Close();
                    }
                }));
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
            return seen;
        }
    }
}
