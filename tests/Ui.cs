using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MD100;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MD100.Tests
{
    /// <summary>
    /// Starts Form1 as the program does and reaches its designer fields and handlers.
    /// </summary>
    static class Ui
    {
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Puts the shipped ini.xml beside the running exe (under the test host, the host's folder)
        /// and starts the window.
        /// </summary>
        public static Form1 Start()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ini.xml"),
                      Path.Combine(Application.StartupPath, "ini.xml"), true);
            return Open();
        }

        /// <summary>Starts the window with the ini.xml that is there.</summary>
        public static Form1 Open()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, all).GetValue(form);
        }

        /// <summary>Types the text into the control and presses Enter.</summary>
        public static void Enter(Form1 form, string name, string text)
        {
            Control control = Get<Control>(form, name);
            control.Text = text;
            typeof(Control).GetMethod("OnKeyPress", all).Invoke(control, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>Clicks the button, also on a tab that is not shown.</summary>
        public static void Click(Form1 form, string name)
        {
            typeof(Control).GetMethod("OnClick", all).Invoke(Get<Control>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Clicks the button; while the dialog it opens is up, chooses the file (null: none) and
        /// closes the dialog.
        /// </summary>
        public static void ClickAndChoose(Form1 form, string button, FileDialog dialog, string file)
        {
            Timer timer = new Timer { Interval = 500 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                    if (open != form)
                    {
                        timer.Stop();
                        if (file != null)
                            dialog.FileName = file;
                        open.Close();
                        break;
                    }
            };
            timer.Start();
            Click(form, button);
            timer.Dispose();
        }
    }
}
