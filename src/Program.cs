using System;
using System.Windows.Forms;

namespace SSU
{
    static class Program
    {
        /// <summary>
        /// Runs the main form; on an unsupported edition the form has closed itself and the
        /// program ends.
        /// </summary>
        [STAThread]
        static void Main()
        {
            TraceObj __obj = new TraceObj();

            // Without kernel32 (other platforms) the call itself fails; start goes on.
            try
            {
                Exception e = Helper.SetDefaultDllDirectoriesToSystem32Search();
                if (e != null)
                {
                    __obj.Error(e);
                }
            }
            catch (Exception e)
            {
                __obj.Error(e);
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm mainForm = new MainForm();
            if (mainForm.supportedOSCheck)
            {
                Application.Run(mainForm);
            }
        }
    }
}
