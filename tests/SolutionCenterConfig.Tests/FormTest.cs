/*
 * Base for the form tests. The constructor puts SysConfig.dat beside the test host, Start shows a
 * new SolutionCenterConfig, and each later step runs through Answer, which answers and records
 * every message box the step raises. The helpers find controls by name anywhere in the form and
 * act on them as a user would, so the form's change handlers run. Dispose closes any open form and
 * deletes each file and folder in Written from StartupPath. Parallel runs are turned off because
 * all tests share these folders and the application's open forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolutionCenter.DataClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolutionCenterConfig.Tests
{
    /// <summary>
    /// Runs the form as Program.Main does, in the folders it uses: the test host's StartupPath gets
    /// the shipped SysConfig.dat and is left as it was found, the working folder gets c:/Temp.
    /// Message boxes are answered by a timer, and their texts are kept in Messages.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// The folder the form reads its files from and writes them to.
        /// </summary>
        protected static readonly string Startup = Application.StartupPath;
        /// <summary>
        /// Everything a test may leave in Startup. Dispose deletes each entry as a folder or a
        /// file, whichever exists.
        /// </summary>
        private static readonly string[] Written = { "SysConfig.dat", "Configs", "Configs.bkp", "UserConfigs", "SolutionCenter.log", "UserState.xml", "SolutionCenter.lock", "s.msg", "s.upd" };
        /// <summary>
        /// The ADName a fresh AccessValue takes. Tests expect it as the signed-on account.
        /// </summary>
        protected readonly string Account = new AccessConfiguration.AccessValue().ADName;
        protected readonly List<string> Messages = new List<string>();
        protected SolutionCenterConfig Form;

        protected FormTest()
        {
            Directory.CreateDirectory("c:/Temp");
            // Overwrites any SysConfig.dat an earlier test left, so each test starts from the copy
            // in the working folder.
            File.Copy("SysConfig.dat", Path.Combine(Startup, "SysConfig.dat"), true);
        }

        public void Dispose()
        {
            Stop();
            foreach (string name in Written)
            {
                string path = Path.Combine(Startup, name);
                if (Directory.Exists(path)) Directory.Delete(path, true);
                if (File.Exists(path)) File.Delete(path);
            }
        }

        protected void Start()
        {
            Form = new SolutionCenterConfig();
            Answer(DialogResult.OK, Form.Show);
        }

        /// <summary>Closes the form, answering its question with Yes.</summary>
        protected void Stop()
        {
            if (Form == null || Form.IsDisposed) return;
            Answer(DialogResult.Yes, Form.Close);
            Form.Dispose();
        }

        protected void Restart()
        {
            Stop();
            Start();
        }

        /// <summary>Runs the action and answers every message box it shows.</summary>
        protected void Answer(DialogResult answer, Action action)
        {
            // The timer ticks on the UI thread, so it runs only while a loop such as a modal
            // message box is pumping messages.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the list first, because answering a box closes it and changes
                // OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // DialogResult None skips a box that an earlier tick already answered but that
                    // has not closed yet.
                    if (f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None)
                    {
                        // The box text is held only in a private field, so it is read by
                        // reflection.
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = answer;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer, so a box raised by a later step gets that step's own
                // answer.
                timer.Dispose();
            }
        }

        protected T Get<T>(string name) where T : Control
        {
            // Find also searches nested controls. Single throws if the name matches no control or
            // several.
            return (T)Form.Controls.Find(name, true).Single();
        }

        protected void Click(string button, DialogResult answer = DialogResult.Yes)
        {
            Answer(answer, Get<Button>(button).PerformClick);
        }

        protected void Open(string page)
        {
            Answer(DialogResult.OK, Get<ToolStrip>("tsSolutionCenter").Items[page].PerformClick);
        }

        protected void Type(string textBox, string text)
        {
            Get<TextBox>(textBox).Text = text;
        }

        protected void Select(string listBox, string item)
        {
            Get<ListBox>(listBox).SelectedItem = item;
        }

        protected string[] Items(string listBox)
        {
            return Get<ListBox>(listBox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        protected string Log()
        {
            return File.ReadAllText(Path.Combine(Startup, "SolutionCenter.log"));
        }

        /// <summary>Stores a system configuration the way the form saves it.</summary>
        protected static void SaveSysConfig(SysConfig config)
        {
            // The form is never shown. It only runs its own save code, so a test can prepare
            // SysConfig.dat before Start.
            using (var form = new SolutionCenterConfig { ActualUser = new AccessConfiguration.AccessValue(), SystemConfiguration = config })
            {
                form.saveSysConfig();
            }
        }
    }
}
