/*
 * Starts the app on its main form and holds two mutable static fields that any class in the
 * program can read or change.
 */
using System;
using System.Windows.Forms;

namespace Import
{
    static class Program
    {
        /// <summary>
        /// Trimming and then re-adding the separator leaves exactly one at the end, so file names
        /// can be appended directly.
        /// </summary>
        public static string _workingPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;

        public static bool _isDirty = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
