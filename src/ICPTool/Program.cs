using System;
using System.Windows.Forms;

namespace ICPTool
{
    static class Program
    {
        /// <summary>
        /// Starts the tool. The message resources are set first, since GetInfoString throws until
        /// SetResource has run.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CInfoStringName.SetResource("ICPTool.Lang", typeof(Program));
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
