using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
    /// <summary>
    /// Drives the client's windows as a user would: menus, buttons and the dialogs they open, with the message loop between
    /// </summary>
    internal static class Ui
    {
        public static FormMainClient OpenMain(bool splash = false)
        {
            Properties.Settings.Default.splash_on_start = splash;
            FormMainClient form = new FormMainClient();
            form.Show();

            // A dialog that no test answers is closed on the next tick but one, so that the test fails instead of waiting
            System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 3000 };
            HashSet<Form> seen = new HashSet<Form>();
            watchdog.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(open => open.Modal).ToList())
                {
                    if (!seen.Add(dialog))
                        dialog.Close();
                }
            };
            watchdog.Start();
            form.Disposed += (sender, e) => watchdog.Dispose();
            Pump(200);
            return form;
        }

        public static void CloseMain(FormMainClient form)
        {
            if (!form.IsDisposed)
                Answer(IsMessageBox, box => Click(box, "OK"), form.Close);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Item(Form form, string name)
        {
            return Items(form.MainMenuStrip.Items).Concat(Items(Find<ToolStrip>(form, "toolStrip").Items)).Single(item => item.Name == name);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripMenuItem ? Items(((ToolStripMenuItem)item).DropDownItems) : new ToolStripItem[0]));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(owner, value);
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        public static string MessageText(Form box)
        {
            return Field<string>(box, "msgbox_text");
        }

        /// <summary>
        /// Runs act; the first open form that pick matches meanwhile, in a modal loop too, is handed to answer
        /// </summary>
        public static void Answer(Func<Form, bool> pick, Action<Form> answer, Action act)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form found = Application.OpenForms.Cast<Form>().FirstOrDefault(pick);
                    if (found != null)
                    {
                        timer.Stop();
                        answer(found);
                    }
                };
                timer.Start();
                act();
                Until(() => !timer.Enabled, 3000);
            }
        }

        /// <summary>
        /// The message that act shows in a message box, which is then closed with OK
        /// </summary>
        public static string Message(Action act)
        {
            string text = null;
            Answer(IsMessageBox, box => { text = MessageText(box); Click(box, "OK"); }, act);
            return text;
        }

        public static void Click(Control parent, string text)
        {
            parent.Controls.OfType<Button>().First(button => button.Text == text).PerformClick();
        }

        public static void OpenFile(Form form, string path)
        {
            Answer(dialog => dialog.Text == "Open", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                Click(dialog, "Open");
            }, () => Item(form, "tsButtonOpen").PerformClick());
        }

        public static string TempFile(int size)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");
            byte[] data = new byte[size];
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        public static bool Until(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            Until(() => false, milliseconds);
        }
    }
}
