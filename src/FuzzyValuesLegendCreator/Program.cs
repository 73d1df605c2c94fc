using System;
using System.Windows.Forms;

namespace FuzzyValuesLegendCreator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Costura.AssemblyLoader.Attach();
            // Both settings must be applied before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form2());
        }
    }
}
