using System;
using System.Windows.Forms;

namespace MechDesign
{
    /// <summary>
    /// The start: the first argument names the job, the rest are its arguments.
    /// </summary>
    internal static class Program
    {
        private const string Jobs = "jobs: gear | shaft | torsion | beam | column";

        [STAThread]
        private static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "gear": Application.Run(new Interop.Office.Core.frmExpert_1()); return 0;
                case "shaft": { var plugin = new AxisDesign.Bearing(); plugin.Load(); plugin.Run(); plugin.UnLoad(); return 0; }
                case "torsion": Application.Run(new TelvaZa.torsionmodule()); return 0;
                case "beam": Application.Run(new TelvaZa.determinate_beam_module()); return 0;
                case "column": Application.Run(new TelvaZa.column_buckling_module()); return 0;
                default: Console.WriteLine(Jobs); return 1;
            }
        }
    }
}
