using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Import.Tests
{
    /// <summary>
    /// Drives the program as a user would: a shown Form1 on a database made from the shipped
    /// script, controls found by name, their events raised.
    /// </summary>
    static class Screen
    {
        static readonly Assembly App = typeof(Form1).Assembly;

        public const string Saved = "הפרטים נשמרו בהצלחה";

        /// <summary>Where the stand-in xdg-open writes the path it was asked to open.</summary>
        public static readonly string Opened = Path.Combine(Path.GetTempPath(), "import-tests-opened");

        static Screen()
        {
            // Connections makes the database from Import.sql where its file is missing.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Import.db"));
            // A stand-in xdg-open first on PATH, so printing opens no browser during the run.
            string bin = Path.Combine(Path.GetTempPath(), "import-tests-bin");
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf '%s' \"$1\" > '" + Opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>Message boxes no test answered, closed by the watchdog so the run goes on.</summary>
        public static readonly List<string> Unanswered = new List<string>();
        static Timer watchdog;
        static int answering;

        public static Form1 Start()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            if (watchdog != null)
                watchdog.Dispose();
            watchdog = new Timer { Interval = 1000 };
            watchdog.Tick += delegate
            {
                if (answering == 0)
                    Unanswered.AddRange(CloseMessageBoxes(DialogResult.Cancel));
            };
            watchdog.Start();
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static file_details NewFile(Form1 form)
        {
            Click(form.MainMenuStrip.Items["mi_new_file"]);
            return Find<file_details>(form, "file_details");
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        public static bool Enabled(Control root, string name)
        {
            return Find<Control>(root, name).Enabled;
        }

        /// <summary>Focuses the field, types the text and leaves it.</summary>
        public static void Type(Control root, string name, string text)
        {
            Control c = Find<Control>(root, name);
            Raise(c, "OnGotFocus", EventArgs.Empty);
            Raise(c, "OnKeyDown", new KeyEventArgs(Keys.D0));
            c.Text = text;
            Raise(c, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Types each "name=text" of a space-separated list, in order.</summary>
        public static void TypeAll(Control root, string fields)
        {
            foreach (string field in fields.Split(' '))
                Type(root, field.Split('=')[0], field.Split('=')[1]);
        }

        public static void Key(Control root, string name, Keys key)
        {
            Raise(Find<Control>(root, name), "OnKeyDown", new KeyEventArgs(key));
        }

        public static void Click(object target)
        {
            Raise(target, "OnClick", EventArgs.Empty);
        }

        public static void Click(Control root, string name)
        {
            Click(Find<Control>(root, name));
        }

        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
        }

        /// <summary>A static field of the program's internal classes (Program, Connections).</summary>
        public static object Get(string type, string field)
        {
            return App.GetType("Import." + type).GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>Rows read through the program's own OLE DB stand-in and connection string.</summary>
        public static DataTable Query(string sql)
        {
            object conn = Activator.CreateInstance(App.GetType("System.Data.OleDb.OleDbConnection"), Get("Connections", "connectionString"));
            object adapter = Activator.CreateInstance(App.GetType("System.Data.OleDb.OleDbDataAdapter"), sql, conn);
            DataTable table = new DataTable();
            adapter.GetType().GetMethod("Fill").Invoke(adapter, new object[] { table });
            return table;
        }

        public static DataRow Stored(string fileNum)
        {
            return Query("SELECT * FROM tbl_CAI_Files").Rows.Cast<DataRow>().SingleOrDefault(r => r["File_Num"].ToString() == fileNum);
        }

        static readonly string[] Captions = { "label28", "label29", "label19", "lbl_cur_delivery_a", "label34", "label88", "label59", "label125" };

        /// <summary>
        /// Every field, option, currency symbol, the port return's caption and every enabled
        /// result of the file, one "name=text" each, thousands separators dropped.
        /// </summary>
        public static string[] Snapshot(file_details file)
        {
            return file_details.GetControlsOfType<Control>(file)
                .Where(c => c is TextBox || c is RadioButton || Captions.Contains(c.Name) || "0".Equals(c.Tag) && c.Enabled)
                .Select(c => c.Name + "=" + (c is RadioButton ? ((RadioButton)c).Checked.ToString() : c.Text.Replace(",", "")))
                .ToArray();
        }

        /// <summary>Clicks save and answers its message; returns the message texts.</summary>
        public static string[] Save(file_details file)
        {
            return Answer(() => Click(file, "button1"));
        }

        /// <summary>Types the file number into a new file and saves it.</summary>
        public static void SaveAs(file_details file, string fileNum)
        {
            Type(file, "txt_fileNum", fileNum);
            Assert.Equal(new[] { Saved }, Save(file));
        }

        /// <summary>Double-clicks the file's row in Form1's files list.</summary>
        public static file_details Open(Form1 form, string fileNum)
        {
            DataGridView grid = Find<DataGridView>(form, "dgv_files");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["File_Num"].Value.ToString() == fileNum);
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row.Index));
            return Find<file_details>(form, "file_details");
        }

        /// <summary>Clicks print and returns the sheet it wrote.</summary>
        public static string Print(file_details file)
        {
            string path = (string)Get("Program", "_workingPath") + "tmpHTML.html";
            File.Delete(path);
            Click(file, "button3");
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Runs the action, which opens a modal form of type T, and hands that form to handle
        /// once it is shown.
        /// </summary>
        public static void WhileOpen<T>(Action action, Action<T> handle) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    handle(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Runs the action and answers each message box it shows with the given result; returns
        /// their texts.
        /// </summary>
        public static string[] Answer(Action action, DialogResult result = DialogResult.OK)
        {
            var texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate { texts.AddRange(CloseMessageBoxes(result)); };
            timer.Start();
            answering++;
            try
            {
                action();
            }
            finally
            {
                answering--;
                timer.Stop();
                timer.Dispose();
            }
            return texts.ToArray();
        }

        static List<string> CloseMessageBoxes(DialogResult result)
        {
            var texts = new List<string>();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                f.DialogResult = result;
                f.Close();
            }
            return texts;
        }
    }

    /// <summary>Fails a test that left a message box unanswered.</summary>
    public abstract class ScreenTest : IDisposable
    {
        public void Dispose()
        {
            string[] unanswered = Screen.Unanswered.ToArray();
            Screen.Unanswered.Clear();
            Assert.Empty(unanswered);
        }
    }
}
