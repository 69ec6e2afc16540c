using System;
using System.Windows.Forms;

namespace MechDesign
{
    /// <summary>
    /// The start: the first argument names the job, the rest are its arguments.
    /// </summary>
    internal static class Program
    {
        private const string Jobs = "jobs: rename | torsion | beam | column";

        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            switch (args.Length > 0 ? args[0] : "")
            {
                case "rename": Application.Run(new AsmNameChanged.FrmMain()); return 0;
                case "torsion": Application.Run(new TelvaZa.torsionmodule()); return 0;
                case "beam": Application.Run(new TelvaZa.determinate_beam_module()); return 0;
                case "column": Application.Run(new TelvaZa.column_buckling_module()); return 0;
                default: Console.WriteLine(Jobs); return 1;
            }
        }
    }
}
