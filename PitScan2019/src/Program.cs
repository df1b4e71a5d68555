using System;
using System.Windows.Forms;

namespace PitScan2019
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm();
            // The main form closes itself while starting when no database is chosen.
            if (!form.IsDisposed)
                Application.Run(form);
            // A downloaded update starts only after the program has closed.
            form.StartUpdate();
        }
    }
}
