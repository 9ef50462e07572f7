using System;
using System.Windows.Forms;

namespace winChain_Template
{
    /// <summary>
    /// Entry point class; the only work it does is start the template builder form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmTemplateBuilder());
        }
    }
}
