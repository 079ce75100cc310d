using System;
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
        static Screen()
        {
            // Connections makes the database from Import.sql where its file is missing.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Import.db"));
        }

        public static Form1 Start()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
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

        /// <summary>Focuses the field, types the text and leaves it.</summary>
        public static void Type(Control root, string name, string text)
        {
            Control c = Find<Control>(root, name);
            Raise(c, "OnGotFocus", EventArgs.Empty);
            Raise(c, "OnKeyDown", new KeyEventArgs(Keys.D0));
            c.Text = text;
            Raise(c, "OnLeave", EventArgs.Empty);
        }

        public static void Click(object target)
        {
            Raise(target, "OnClick", EventArgs.Empty);
        }

        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
        }

        public static object Get(Type type, string field)
        {
            return type.GetField(field, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
        }

        /// <summary>
        /// Runs the action and answers each message box it shows with the given result; returns
        /// their texts.
        /// </summary>
        public static string[] Answer(Action action, DialogResult result = DialogResult.OK)
        {
            var texts = new System.Collections.Generic.List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.DialogResult = result;
                    f.Close();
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
            return texts.ToArray();
        }
    }
}
