/*
 * Drives the real frmMain inside the test process. Start resets the settings file, shows the form
 * and pumps messages; the other helpers find controls by name, raise protected handlers by
 * reflection and click menus. Modal dialogs block the caller, so OnModal and Answer first queue
 * WinForms timers. The dialog's own message loop runs their ticks, which find and close it.
 * Parallel runs are off because tests share frmMain.Settings, the settings file and the timer
 * list.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GourmetDictionary;
using Polenter.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GourmetDictionary.Tests
{
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Disposes timers whose dialog never came, so they cannot act on a later test's window.
        /// </summary>
        public void Dispose() { Ui.StopWaiting(); }
    }

    /// <summary>Starts the program as Program.Main does and works its screens as a user would.</summary>
    public static class Ui
    {
        public static string SettingsFile { get { return MyApplication.ApplicationPath + "settings.xml"; } }

        /// <summary>Starts frmMain; with saved settings beside the exe, or as a first start without.</summary>
        public static frmMain Start(Action<Settings> saved = null)
        {
            // Deleting first makes each start independent of files left by earlier tests.
            File.Delete(SettingsFile);
            if (saved != null)
            {
                SDFHelper.InitConnection(MyApplication.ApplicationPath + "Resources.sdf", "1234");
                Settings settings = new Settings();
                // The caller's changes are written where frmMain reads its settings at start. An
                // empty action writes the defaults, which avoids the first-start dialog.
                saved(settings);
                new SharpSerializer().Serialize(SettingsFile, settings);
            }
            return Show(new frmMain());
        }

        public static frmMain Show(frmMain main)
        {
            main.Show();
            // Runs messages queued while showing, so the form is settled before the caller
            // inspects it.
            Application.DoEvents();
            return main;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            // Single throws unless exactly one control of that name exists below root, so a
            // missing or repeated name fails the test.
            return (T)root.Controls.Find(name, true).Single();
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            // Recursive and depth-first, yielding each parent before its children.
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static DictionaryList List(frmMain main) { return Find<DictionaryList>(main, "dictionaryList1"); }

        public static string[] Words(frmMain main)
        {
            DictionaryList list = List(main);
            return Enumerable.Range(0, list.DataRows.Count).Select(i => list.DataRows[i]["word"].ToString()).ToArray();
        }

        public static void Click(Control control) { Raise(control, "OnClick", EventArgs.Empty); }

        public static void Raise(Control control, string method, EventArgs e)
        {
            // The method is looked up on Control, so only handlers Control declares, such as
            // OnClick or OnMouseDown, can be named. Overrides in the control still run through the
            // virtual call.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static void Menu(frmMain main, params int[] path)
        {
            // Each index steps one menu level down, and the last item reached is clicked. For
            // example, (1, 1) clicks the second item of the second top menu.
            Menu menu = main.Menu;
            foreach (int i in path)
                menu = menu.MenuItems[i];
            ((MenuItem)menu).PerformClick();
        }

        private static readonly System.Collections.Generic.List<Timer> waiting = new System.Collections.Generic.List<Timer>();

        /// <summary>Hands the next modal window to act, which closes it.</summary>
        public static void OnModal(Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Takes the last visible modal form. Until one appears the tick returns and
                // polling goes on.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (modal == null)
                    return;
                // The timer is disposed before act runs, so a later tick cannot hand the same form
                // over again while act closes it or queues another OnModal.
                timer.Dispose();
                waiting.Remove(timer);
                act(modal);
            };
            waiting.Add(timer);
            timer.Start();
        }

        /// <summary>Stops waiting for modal windows that did not come.</summary>
        public static void StopWaiting()
        {
            waiting.ForEach(t => t.Dispose());
            waiting.Clear();
        }

        /// <summary>Answers the next message box with the button of that caption; gives its text.</summary>
        public static Func<string> Answer(string caption)
        {
            string text = null;
            OnModal(box =>
            {
                // Expects exactly one label, which holds the question, and exactly one button with
                // the given caption.
                text = All(box).OfType<Label>().Single().Text;
                All(box).OfType<Button>().Single(b => b.Text == caption).PerformClick();
            });
            // text stays null until the box is answered, so call the function only after the step
            // that showed the box.
            return () => text;
        }

        public static void Wait(int milliseconds)
        {
            // Pumps messages with 10 ms sleeps, so timers and posted messages keep running during
            // the wait.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
