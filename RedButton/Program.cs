using System;
using System.Windows.Forms;

namespace RedButton
{
    /// <summary>
    /// Fonction principale du logiciel
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Le point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Any exception thrown while the form runs ends here: its message is shown, then the
            // process exits.
            try
            {
                // These two calls must run before the first window is created, so they stay ahead
                // of Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1(args));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
