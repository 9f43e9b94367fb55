using System;
using System.Windows.Forms;

namespace BeamControlScalingLaw
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the clipboard and the file dialogs need the STA thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
