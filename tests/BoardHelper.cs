using System;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TalnoNia.Tests
{
    /// <summary>
    /// Starts a board as Program does, from a settings file written into the program folder, and
    /// drives it as an operator would: tabs, buttons, and the dialogs the board opens.
    /// </summary>
    static class BoardHelper
    {
        public static readonly string AppBase = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        public static readonly string ConfigPath = Path.Combine(AppBase, "configPLUS260H.ini");

        /// <summary>Runs a test body on its own STA thread, as the program's UI thread runs.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                Application.ThreadException += (s, e) => { failure = failure ?? e.Exception; };
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    failure = failure ?? ex;
                }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        f.Dispose();
                    }
                    // A chime still loading reads chime00.wav from a thread of its own.
                    Thread.Sleep(500);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception("test body failed", failure);
            }
        }

        /// <summary>Writes the shipped settings with the given lines changed: "17=3" sets line 17's value.</summary>
        public static string[] WriteConfig(params string[] changes)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppBase, "shipped", "configPLUS260H.ini"), Encoding.UTF8);
            foreach (string change in changes)
            {
                int eq = change.IndexOf('=');
                int line = int.Parse(change.Substring(0, eq));
                lines[line - 1] = lines[line - 1].Substring(0, 11) + change.Substring(eq + 1);
            }
            File.WriteAllLines(ConfigPath, lines, Encoding.UTF8);
            return lines;
        }

        public static string ConfigValue(int line)
        {
            return File.ReadAllLines(ConfigPath, Encoding.UTF8)[line - 1].Substring(11);
        }

        /// <summary>Writes the settings, starts the board that line 1 names and waits for its first capture.</summary>
        public static Form Start(string code, params string[] changes)
        {
            WriteConfig(changes.Prepend("1=" + code).ToArray());
            foreach (string name in new[] { "imgPS.jpg", "番号案内.jpg" })
            {
                File.Delete(Path.Combine(AppBase, name));
            }
            Form board = Program.CreateBoard();
            board.Show();
            Pump(1500);
            return board;
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>The customer display: the shown borderless form.</summary>
        public static Form Display()
        {
            return Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.FormBorderStyle == FormBorderStyle.None);
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().SingleOrDefault();
        }

        /// <summary>Clicks a control by name, bringing its tab page to the front first.</summary>
        public static void Click(Form board, string name)
        {
            Button button = Find<Button>(board, name);
            if (button.Parent is TabPage page)
            {
                ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
            Pump(50);
        }

        /// <summary>Marks the given numbers on the board's tabs, then presses the 決定 of the last tab used.</summary>
        public static void Confirm(Form board, params int[] numbers)
        {
            foreach (int n in numbers)
            {
                Click(board, "button" + n);
            }
            TabPage page = Find<TabControl>(board, "TabControl1").SelectedTab;
            page.Controls.OfType<Button>().Single(b => b.Text == "決定").PerformClick();
            Pump(100);
        }

        /// <summary>Answers the next dialog of type T that opens: act runs on it once it is shown.</summary>
        public static void Answer<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = OpenForm<T>();
                if (dialog != null && dialog.Visible)
                {
                    timer.Dispose();
                    act(dialog);
                }
            };
            timer.Start();
        }

        public static void ClickIn(Form dialog, string text)
        {
            dialog.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>The display's texts of the given controls, joined by commas.</summary>
        public static string Texts(Form form, params string[] names)
        {
            return string.Join(",", names.Select(n => Find<Control>(form, n).Text));
        }

        /// <summary>The file of the board's last chime.</summary>
        public static string PlayedSound(Form board)
        {
            var player = (SoundPlayer)board.GetType().GetField("player", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(board);
            return player?.SoundLocation;
        }

        public static string[] Slots(string prefix, int from, int to)
        {
            return Enumerable.Range(from, to - from + 1).Select(i => prefix + i).ToArray();
        }
    }
}
