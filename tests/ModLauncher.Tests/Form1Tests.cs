/*
 * Drives Form1's button handlers by reflection against throwaway game folders under the temp
 * directory, with no person at the screen. Each test builds a Form1, reaches its private controls
 * through Get and calls a handler through Click. Click hooks Application.Idle to answer each modal
 * form the handler opens: a form with a msgbox_text field has that text recorded and is closed,
 * and any other takes the next queued dialog answer, Open or Cancel. The launch test runs its form
 * on its own STA thread, then reads the arguments.txt that the started executable writes beside
 * itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1
{
    public class Form1Tests
    {
        [Fact]
        public void StartsAsModLauncherWithItsIcon()
        {
            var form = new Form1();
            // A freshly loaded Icon is a different object from the form's, so the test compares
            // sizes rather than the icons themselves.
            var icon = (Icon)new ComponentResourceManager(typeof(Form1)).GetObject("$this.Icon");

            Assert.Equal("ModLauncher", form.Text);
            Assert.Equal(icon.Size, form.Icon.Size);
        }

        [Fact]
        public void ChoosingTheExecutableListsTheModsBesideItOnce()
        {
            // Addons is created as a folder beside the two mod folders and is expected to stay out
            // of the list.
            string exe = Game("ArmA2OA.exe", "@ACE", "@CBA", "Addons");
            File.WriteAllText(exe, "");
            var form = new Form1();

            // Choosing the same file twice must raise no message box and, as the last assertion
            // checks, must not list the mods twice.
            Assert.Empty(Click(form, "gobutton_Click", Open(exe)));
            Assert.Empty(Click(form, "gobutton_Click", Open(exe)));

            Assert.Equal(exe, Get<TextBox>(form, "textBox1").Text);
            Assert.Equal(new[] { "@ACE", "@CBA" }, Get<CheckedListBox>(form, "checkedListBox1").Items.Cast<string>().OrderBy(mod => mod));
        }

        [Fact]
        public void ChoosingNothingOrAnotherFileSaysSo()
        {
            string other = Game("game.exe", "@ACE");
            File.WriteAllText(other, "");
            var form = new Form1();

            Click(form, "gobutton_Click", Cancel);
            Assert.Equal("No Arma executable selected, try again", Get<TextBox>(form, "textBox1").Text);

            // A file that exists but has a different name leads to the error text in the first
            // message box.
            Assert.Equal("Error: Could not find executables!", Click(form, "gobutton_Click", Open(other))[0]);
        }

        [Fact]
        public void TestShowsTheTickedModsAndOptions()
        {
            var form = new Form1();
            Get<CheckedListBox>(form, "checkedListBox1").Items.AddRange(new object[] { "@ACE", "@CBA" });
            // Items are listed but none is ticked, so exactly one message box must open.
            Assert.StartsWith("No mods selected!", Click(form, "TEST_Click").Single());

            Get<CheckedListBox>(form, "checkedListBox1").SetItemChecked(0, true);
            Get<CheckedListBox>(form, "checkedListBox1").SetItemChecked(1, true);
            Get<CheckBox>(form, "checkBoxIntro").Checked = true;
            Get<CheckBox>(form, "checkCPUCount").Checked = true;
            Get<ComboBox>(form, "comboBox1").Text = "4";
            string said = Click(form, "TEST_Click").Single();

            // Mods are expected one per line, and options space-separated with the value after
            // '='.
            Assert.Contains("@ACE\n@CBA\n", said);
            Assert.Contains("-nointro -cpucount=4", said);
        }

        [Fact]
        public void LaunchStartsTheGameWithTheOptionsAndMods()
        {
            string exe = Game("arma2oa.exe", "@ACE", "@CBA");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "arma2oa.exe"), exe);
            string mods = null;
            Exception failed = null;
            // Launchbutton_Click ends with Application.Exit(), which under Mono ends every later modal loop on its thread.
            var thread = new Thread(() =>
            {
                try
                {
                    var form = new Form1();
                    Click(form, "gobutton_Click", Open(exe));
                    var list = Get<CheckedListBox>(form, "checkedListBox1");
                    list.SetItemChecked(0, true);
                    list.SetItemChecked(1, true);
                    // Both items are ticked, so the expected -mod value is every item in list
                    // order, each followed by ';'.
                    mods = string.Join(";", list.Items.Cast<string>()) + ";";
                    Get<CheckBox>(form, "checkNoSplash").Checked = true;
                    Get<CheckBox>(form, "checkExThreads").Checked = true;
                    Get<ComboBox>(form, "comboBoxExThreads").Text = "2";
                    Click(form, "Launchbutton_Click");
                }
                catch (Exception e)
                {
                    failed = e;
                }
            });
            // WinForms controls and the file dialog need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // An exception on the worker thread would not fail the test by itself, so it is stored
            // and checked here.
            Assert.Null(failed);

            string arguments = Path.Combine(Path.GetDirectoryName(exe), "arguments.txt");
            // Polls for up to 300 × 100 ms = 30 s while the started process writes its file.
            for (int i = 0; i < 300 && !File.Exists(arguments); i++)
                Thread.Sleep(100);
            // The file can exist before its text is written, so this short pause comes before
            // reading it.
            Thread.Sleep(200);
            // For example, this becomes "-nosplash -exThreads=2 -mod=@ACE;@CBA;".
            Assert.Equal("-nosplash -exThreads=2 -mod=" + mods, File.ReadAllText(arguments));
        }

        [Fact]
        public void LaunchWithoutAnExecutableSaysSo()
        {
            Assert.Equal(new[] { "You need to select your Arma executable first!" }, Click(new Form1(), "Launchbutton_Click"));
        }

        // A folder holding the given entries, folders but for the first; returns the first one's path.
        static string Game(string exe, params string[] folders)
        {
            // Each call gets a random folder of its own. The executable file is not created here,
            // so callers write or copy it.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            foreach (string folder in folders)
                Directory.CreateDirectory(Path.Combine(dir, folder));
            return Path.Combine(dir, exe);
        }

        // Calls the handler as its button does, and answers each modal form that opens meanwhile as a person would:
        // a message box is read and closed, a file dialog gets the next answer. Returns what the message boxes said.
        static List<string> Click(Form1 form, string handler, params Action<Form>[] answers)
        {
            var said = new List<string>();
            var next = new Queue<Action<Form>>(answers);
            var seen = new HashSet<Form>();
            EventHandler idle = (sender, e) =>
            {
                // Idle fires while ShowDialog waits, so this runs inside the handler's modal loop.
                // seen stops a form from being answered again on later Idle events while it is
                // closing, and ToList is needed because closing changes OpenForms.
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    var text = modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // With no answers left, Dequeue throws.
                    if (text == null)
                        next.Dequeue()(modal);
                    else
                    {
                        said.Add((string)text.GetValue(modal));
                        modal.Close();
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                // The form is passed as sender, as its button would pass it, and any exception
                // comes back wrapped in TargetInvocationException.
                typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            finally
            {
                // The hook is removed even when the handler throws, so a later Click is never
                // answered from a stale queue.
                Application.Idle -= idle;
            }
            return said;
        }

        static Action<Form> Open(string path)
        {
            return dialog =>
            {
                // The file-name box is the ComboBox level with the "File name:" label.
                var label = dialog.Controls.OfType<Label>().Single(l => l.Text == "File name:");
                dialog.Controls.OfType<ComboBox>().Single(box => box.Top == label.Top).Text = path;
                Press(dialog, "Open");
            };
        }

        static readonly Action<Form> Cancel = dialog => Press(dialog, "Cancel");

        static void Press(Form dialog, string button)
        {
            // Single throws unless exactly one button has this text.
            dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        static T Get<T>(Form1 form, string field)
        {
            // A misspelled field name gives a null FieldInfo and a NullReferenceException here.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
