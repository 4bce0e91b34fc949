using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Answers the modal windows that an action opens, one answer per window in order: a string
    /// answers a file dialog with that path (null cancels it), a DialogResult closes a message box,
    /// and an Action&lt;Form&gt; works any other dialog. Returns each message box's text.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Answer(Action action, params object[] answers)
        {
            var messages = new List<string>();
            var queue = new Queue<object>(answers);
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A dialog shown again (the same file dialog twice) counts as a new window.
                seen.RemoveWhere(x => !x.Visible);
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                EventHandler hidden = null;
                hidden = (o, a) => { if (!f.Visible) { seen.Remove(f); f.VisibleChanged -= hidden; } };
                f.VisibleChanged += hidden;
                object answer = queue.Count > 0 ? queue.Dequeue() : DialogResult.Cancel;
                object owner = Get(f, "owner");
                if (owner is FileDialog)
                {
                    if (answer is string)
                    {
                        Get<ComboBox>(owner, "fileNameComboBox").Text = (string)answer;
                        Get<Button>(owner, "openSaveButton").PerformClick();
                    }
                    else
                        f.DialogResult = DialogResult.Cancel;
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    messages.Add(Get<string>(f, "msgbox_text"));
                    f.DialogResult = answer is DialogResult ? (DialogResult)answer : DialogResult.OK;
                }
                else if (answer is Action<Form>)
                    ((Action<Form>)answer)(f);
                else
                    f.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        static FieldInfo Field(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
                if (fi != null) return fi;
            }
            return null;
        }

        public static object Get(object o, string name)
        {
            FieldInfo fi = Field(o.GetType(), name);
            return fi == null ? null : fi.GetValue(o);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        /// <summary>Calls a private handler or method by name.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Pumps messages until the condition holds or five seconds pass.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }

    /// <summary>
    /// An xdg-open placed first on PATH that logs what it was asked to open, so the tests see
    /// which file or address a menu hands to the associated program.
    /// </summary>
    static class FakeXdgOpen
    {
        public static readonly string Log;

        static FakeXdgOpen()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fake-xdg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Log = Path.Combine(dir, "opened.log");
            string script = Path.Combine(dir, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + Log + "'\n");
            Process.Start("chmod", "+x '" + script + "'").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Runs the action and returns the line the fake xdg-open logged for it.</summary>
        public static string Opened(Action action)
        {
            File.Delete(Log);
            action();
            Dialogs.WaitFor(() => File.Exists(Log) && File.ReadAllText(Log).EndsWith("\n"));
            return File.Exists(Log) ? File.ReadAllText(Log).Trim() : null;
        }
    }
}

namespace Tests
{
    /// <summary>Works a FrmMod property grid as a user would.</summary>
    static class Grid
    {
        /// <summary>Sets the row with this label and raises the grid's change event.</summary>
        public static void Set(Form fmod, string label, object value)
        {
            PropertyGrid grid = fmod.Controls.OfType<PropertyGrid>().First();
            GridItem item = Find(Root(grid), label);
            object old = item.Value;
            item.PropertyDescriptor.SetValue(grid.SelectedObject, value);
            MethodInfo changed = fmod.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic).First(m => m.Name.EndsWith("PropertyValueChanged"));
            changed.Invoke(fmod, new object[] { grid, new PropertyValueChangedEventArgs(item, old) });
        }

        /// <summary>Presses 确定.</summary>
        public static void Ok(Form fmod)
        {
            ((Button)fmod.AcceptButton).PerformClick();
        }

        static GridItem Root(PropertyGrid grid)
        {
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null) item = item.Parent;
            return item;
        }

        static IEnumerable<GridItem> All(GridItem item)
        {
            yield return item;
            foreach (GridItem child in item.GridItems)
                foreach (GridItem g in All(child)) yield return g;
        }

        static GridItem Find(GridItem root, string label)
        {
            return All(root).First(g => g.GridItemType == GridItemType.Property && g.Label == label);
        }
    }

    /// <summary>A module test's own folder for its saves; the windows it leaves are closed.</summary>
    public abstract class ModuleTests : IDisposable
    {
        protected readonly string dir = Saves.Temp();

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>Runs a menu or button handler of the form.</summary>
        protected static void Click(Form f, string handler)
        {
            Dialogs.Call(f, handler, null, EventArgs.Empty);
        }

        /// <summary>Opens one of the six all-players views.</summary>
        protected static void View(Form f, string view)
        {
            Click(f, "tsmEDIT全体球员" + view + "_Click");
        }

        protected static void Select(ListView lvw, params int[] rows)
        {
            foreach (ListViewItem item in lvw.Items) item.Selected = rows.Contains(item.Index);
        }

        /// <summary>Selects teams 0 and 1 and sets one row of the 修改队名 grid for both.</summary>
        protected static void RenameTeams0And1(Form f, string label, string value)
        {
            Select(Dialogs.Get<ListView>(f, "lvwLeft"), 0, 1);
            Dialogs.Answer(() => Click(f, "tsmEDIT修改队名_Click"), (Action<Form>)(m =>
            {
                Grid.Set(m, label, value);
                Grid.Ok(m);
            }));
        }
    }

    /// <summary>Save files the tests build for themselves: zeros with a few players and teams.</summary>
    static class Saves
    {
        public static void Put(byte[] b, int offset, string text)
        {
            byte[] t = System.Text.Encoding.UTF8.GetBytes(text);
            Array.Copy(t, 0, b, offset, t.Length);
        }

        public static void PutInt(byte[] b, int offset, int value, int bytes)
        {
            for (int i = 0; i < bytes; i++) b[offset + i] = (byte)(value >> (8 * i));
        }

        public static int GetInt(byte[] b, int offset, int bytes)
        {
            int v = 0;
            for (int i = 0; i < bytes; i++) v += b[offset + i] << (8 * i);
            return v;
        }

        /// <summary>The CRC-32 of b from offset on, as the saves store it.</summary>
        public static long Crc(byte[] b, int offset)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = offset; i < b.Length; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            return crc ^ 0xFFFFFFFF;
        }

        /// <summary>Writes a settings file in the nine lines LoadMySetting reads.</summary>
        public static void Settings(string resFolder, string editPath, string editBackup, string blPath, string blBackup, string autoWidth, string teamName)
        {
            string[] lines = { "chs", editPath, editBackup, blPath, blBackup, "", "0", autoWidth, teamName };
            File.WriteAllText(Path.Combine(resFolder, "mysetting.txt"), string.Join("\r\n", lines) + "\r\n", System.Text.Encoding.Unicode);
        }

        public static string Temp()
        {
            string dir = Path.Combine(Path.GetTempPath(), "saves-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
