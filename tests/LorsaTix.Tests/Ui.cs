using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ELSAREL.LorsaTix;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

// One main window and one controller link serve the whole run, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LorsaTix.Tests
{
    /// <summary>
    /// Runs test code on the one STA thread that owns every window of the test run, and starts the
    /// main window the way Program.Main does.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // Under the test host Application.StartupPath is the host's folder, not the output
            // folder: the shipped language files are put where the program looks for them.
            string to = Path.Combine(Application.StartupPath, "MultiLanguage");
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MultiLanguage")))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            Thread t = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
        }

        public static void Run(Action body)
        {
            Exception err = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { err = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (err != null) throw new Exception("UI thread failed", err);
        }

        /// <summary>A private instance field of o's own class.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Runs click and closes the message box it shows.</summary>
        public static void ClickPastMessage(Action click)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                t.Stop();
                box.Close();
            };
            t.Start();
            click();
            t.Dispose();
        }

        public static MainForm Start()
        {
            Sys.StartUpOpenPLCProject = "";
            // The test host never closes the window, so the last run looks unclean; mark it clean
            // so that the start does not stop at the restore question.
            PLCProject.BackupInfo.IsSuccessClose = true;
            PLCProject.BackupInfo.WriteToFile(false);
            MultiLanguage.SetNationFromRegedit();
            MainForm form = MainForm.GetInstance();
            if (!form.Visible) form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
