using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using マリオ風アクションマップエディタβ;

// Form1 keeps its state in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MapEditor.Tests
{
    /// <summary>
    /// A real Form1, shown (which raises Form1_Load), driven through its private handlers by
    /// reflection as the menus and mouse would.
    /// </summary>
    internal sealed class Editor : IDisposable
    {
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        public static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");
        public static readonly string SettingsFile = Application.StartupPath + "\\Masao3MapEditor.ini";
        public readonly Form1 Form;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "mapeditor-tests", Guid.NewGuid().ToString("N"));

        public Editor(bool keepSettings = false)
        {
            Directory.CreateDirectory(Dir);
            Dialogs.Clear();
            if (!keepSettings)
            {
                File.Delete(SettingsFile);
            }
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public static object Field(object owner, string name) =>
            owner.GetType().GetField(name, Any).GetValue(owner);

        public T Get<T>(string name) => (T)typeof(Form1).GetField(name, Any).GetValue(Form);

        public void Set(string name, object value) => typeof(Form1).GetField(name, Any).SetValue(Form, value);

        public int[,] Data => Get<int[,]>("data");

        /// <summary>Calls a handler as its menu item, button or control would.</summary>
        public void Call(string handler, EventArgs e = null)
        {
            typeof(Form1).GetMethod(handler, Any).Invoke(Form, new object[] { Form, e ?? EventArgs.Empty });
            Application.DoEvents();
        }

        public void Mouse(string handler, int x, int y) =>
            Call(handler, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

        /// <summary>Opens a map through 開く and its file dialog.</summary>
        public void Open(string path)
        {
            Dialogs.Answer(Dialogs.File(path));
            Call("開くToolStripMenuItem_Click");
        }

        public string Write(string name, IEnumerable<string> lines)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllLines(path, lines, ShiftJis);
            return path;
        }

        public void Dispose()
        {
            Form.Dispose();
            Application.DoEvents();
        }

        /// <summary>
        /// A stage map in the layout that SaveFile writes: blocks of 31 lines (a header and 30 rows of
        /// 30 cells), the vertical sheets of one column of sheets first. cell(x, y) gives a cell's text.
        /// </summary>
        public static List<string> StageMap(int xsets, int ysets, Func<int, int, string> cell, params string[] options)
        {
            var lines = new List<string>();
            for (int i = 0; i < xsets * ysets * 31; i++)
            {
                int row = i % 31 + i / 31 % ysets * 30 - 1;
                lines.Add(i % 31 == 0
                    ? "/*j    =   0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29 */"
                    : string.Format("/*i={0,3:D}*/{{", row) + string.Concat(Enumerable.Range(0, 30).Select(j => cell(i / (ysets * 31) * 30 + j, row) + ",")) + "},");
            }
            lines.Add("<--- MAP DATA END --->");
            lines.AddRange(options);
            lines.Add("<---STAGE INFOMATION END --->");
            return lines;
        }
    }

    /// <summary>
    /// Answers the modal dialogs that a handler opens, in order, from a WinForms timer that runs
    /// inside the dialog's own message loop.
    /// </summary>
    internal static class Dialogs
    {
        private static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
        private static Timer timer;

        /// <summary>Drops the answers that an earlier, failed test left.</summary>
        public static void Clear() => answers.Clear();

        public static void Answer(params Func<Form, bool>[] list)
        {
            answers.AddRange(list);
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        var answer = f is Form1 || !f.Visible ? null : answers.FirstOrDefault(a => a(f));
                        if (answer != null)
                        {
                            answers.Remove(answer);
                            return;
                        }
                    }
                };
            }
            timer.Start();
        }

        /// <summary>Mono's file dialog: the path goes into the empty file-name box.</summary>
        public static Func<Form, bool> File(string path) => f =>
        {
            if (f.GetType().Name != "DialogForm" || Editor.Field(f, "owner") is FolderBrowserDialog)
            {
                return false;
            }
            var all = Controls(f).ToList();
            all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
            all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            return true;
        };

        /// <summary>A message box: its text goes into seen, then button is pressed.</summary>
        public static Func<Form, bool> Message(List<string> seen, string button = "OK") => f =>
        {
            if (f.GetType().Name != "MessageBoxForm")
            {
                return false;
            }
            seen.Add((string)Editor.Field(f, "msgbox_text"));
            Controls(f).OfType<Button>().First(b => b.Text == button).PerformClick();
            return true;
        };

        /// <summary>One of the project's dialogs: fill sets its controls, then button is clicked.</summary>
        public static Func<Form, bool> Form<T>(Action<T> fill, string button = "OKbutton") where T : Form => f =>
        {
            if (!(f is T dialog))
            {
                return false;
            }
            fill?.Invoke(dialog);
            ((Button)Editor.Field(dialog, button)).PerformClick();
            return true;
        };

        public static IEnumerable<Control> Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
    }
}
