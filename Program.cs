using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DrawingColorTool;
using Interop.Office.Core;
using SolidWorks.Interop.sldworks;

namespace MechDesign
{
    /// <summary>
    /// The start: the first argument names the job, the rest are its arguments.
    /// </summary>
    internal static class Program
    {
        private const string Jobs = "jobs: rename | bevel | gear | shaft | torsion | beam | column | chain-p0 <n1> <P> | chain-b <type> <B0> <inner|outer>"
            + " | chain-dx <itype> <pd> <v1> | chain-f2 <z1> | chain-desc | chain-material | color <drawing> | table <db> <table>";

        [STAThread]
        private static int Main(string[] args)
        {
            Application.ThreadException += (s, e) => StringOperate.Alert(e.Exception.Message);
            switch (args.Length > 0 ? args[0] : "")
            {
                case "rename": Application.Run(new AsmNameChanged.FrmMain()); return 0;
                case "bevel": Application.Run(new Interop.Office.Core.frmExpert_Belel()); return 0;
                case "gear": Application.Run(new Interop.Office.Core.frmExpert_1()); return 0;
                case "shaft": { var plugin = new AxisDesign.Bearing(); plugin.Load(); plugin.Run(); plugin.UnLoad(); return 0; }
                case "torsion": Application.Run(new TelvaZa.torsionmodule()); return 0;
                case "beam": Application.Run(new TelvaZa.determinate_beam_module()); return 0;
                case "column": Application.Run(new TelvaZa.column_buckling_module()); return 0;
                case "table": Application.Run(new DisplayTable(args[2], AllData.getDBMethod((dbnames)Enum.Parse(typeof(dbnames), args[1])))); return 0;
                case "chain-p0": return Dialog(new ChainC_P0(args[1], args[2]), f => f.txt_P0.Text);
                case "chain-b": return Dialog(new ChainC_b(args[1], args[2], args[3] == "inner"), f => f.txt_b.Text);
                case "chain-dx": return Dialog(new Chain_B_DX(int.Parse(args[1]), args[2], args[3]), f => f.txtB_Result.Text);
                case "chain-f2": return Dialog(new Chain_C_f2(int.Parse(args[1])), f => f.txtB_Result.Text);
                case "chain-desc": return Dialog(new Chain_5_desc(), f => "");
                case "chain-material": return Dialog(new Chain_D_Material(), f => "");
                case "color": return Color(args[1]);
                default: Console.WriteLine(Jobs); return 1;
            }
        }

        /// <summary>Shows a dialog of the chain drive design and prints the value it hands back on OK.</summary>
        private static int Dialog<T>(T form, Func<T, string> result) where T : Form
        {
            if (form.ShowDialog() == DialogResult.OK)
                Console.WriteLine(result(form));
            return 0;
        }

        /// <summary>
        /// The example of the drawing colour service: opens the drawing (or the one beside the
        /// folder's model), gives each part of its views a layer and colour, saves and prints the
        /// layers. On a drawing already coloured it deletes those layers instead.
        /// </summary>
        private static int Color(string drawing)
        {
            if (Directory.Exists(drawing))
                drawing = Path.ChangeExtension(FileHelper.GetModelPath(drawing), ".SLDDRW");
            var service = new SldWorkService { swApp = MD_SW_ConnectSW.ConnectSW.iSwApp };
            service.Open(Path.GetFullPath(drawing), "");
            LayerMgr layers = ((ModelDoc2)service.swApp.ActiveDoc).IGetLayerManager();
            int count = layers.GetLayerList().Length, index = 0;
            service.DeleteTagLayer();
            if (layers.GetLayerList().Length == count)
                service.SetViewColor(new List<System.Drawing.Color> { System.Drawing.Color.Red, System.Drawing.Color.Green, System.Drawing.Color.Blue }, ref index);
            service.Save();
            foreach (string name in layers.GetLayerList())
                Console.WriteLine(name + "\t" + ((ILayer)layers.GetLayer(name)).Color.ToString("X8"));
            service.CloseDoc();
            return 0;
        }
    }
}
