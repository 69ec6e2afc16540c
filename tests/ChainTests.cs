/*
 * Exercises the chain-design dialogs, a key-size lookup and the drawing-colour command through
 * their public fields and private handlers. The chart tests swap each dialog's picture for a
 * synthetic bitmap of the same size. They paint a coloured patch where a curve should lie, then
 * fire a mouse move or click so the handler writes the value it reads into a text box. The colour
 * tests build a temporary folder of tab-separated model files with Drawing and run the program's
 * entry point through Run with the console captured. They then check the printed lines and what is
 * saved back into the drawing file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DrawingColorTool;
using Interop.Office.Core;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests
{
    public class ChainTests
    {
        /// <summary>A chart of the dialog's size in a plain background with one coloured patch.</summary>
        private static Bitmap Chart(Form f, Color c, int x0, int y0, int x1, int y1)
        {
            // The new bitmap copies the width and height of the picture box's current image, so
            // the handler's mapping from inputs to pixel columns and rows still lands inside it.
            Image old = UI.Get<PictureBox>(f, "pictureBox1").Image;
            var b = new Bitmap(old.Width, old.Height);
            using (var g = Graphics.FromImage(b))
            {
                // A uniform light grey gives the handler nothing to match outside the painted
                // patch.
                g.Clear(Color.FromArgb(240, 240, 240));
                // Both corners are inclusive, so the width is x1 − x0 + 1: (160,100)–(172,101)
                // fills 13 by 2 pixels.
                using (var brush = new SolidBrush(c)) g.FillRectangle(brush, x0, y0, x1 - x0 + 1, y1 - y0 + 1);
            }
            // The bitmap is installed before returning, so further marks a test draws on it are
            // seen by the handler.
            UI.Get<PictureBox>(f, "pictureBox1").Image = b;
            return b;
        }

        private static void MouseMove(Form f)
        {
            // Invokes the private handler by name with no button pressed at point (5, 5). The
            // expected results sit at columns set by the dialog's inputs, not at this point.
            UI.Call(f, "pictureBox1_MouseMove", f, new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
        }

        [Theory]
        [InlineData("25.4", 255, 0, 0)]
        [InlineData("15.875", 128, 0, 255)]
        public void Chain_p0_reads_the_power_off_the_curve_of_the_pitch(string pitch, int r, int g, int b)
        {
            // The dialog is built with speed "300" and the pitch under test.
            using (var f = UI.Show(new ChainC_P0("300", pitch)))
            {
                // Speed 300 maps to column 166; the 19.05 curve lies above the pitch's curve there.
                Bitmap chart = Chart(f, Color.FromArgb(0, 128, 255), 160, 100, 172, 101);
                // A second patch in the pitch's own colour sits below the blue one at rows
                // 150–151. Both cases expect 0.29, so the value comes from the row of the pitch's
                // colour and not from the blue patch above it.
                using (var gr = Graphics.FromImage(chart)) gr.FillRectangle(new SolidBrush(Color.FromArgb(r, g, b)), 164, 150, 5, 2);
                MouseMove(f);
                Assert.Equal("0.29", f.txt_P0.Text);
            }
        }

        [Theory]
        [InlineData("CL08", "30", true, "34.5")]
        [InlineData("CL08", "40.5", true, "40.5")]
        [InlineData("CL08", "20", false, "22.5")]
        [InlineData("CL08", "999", true, "")]
        public void Chain_b_preselects_the_first_width_reaching_B0(string type, string b0, bool inner, string width)
        {
            // The dialog receives chain type, required width B0 as text, and the inner flag.
            using (var f = UI.Show(new ChainC_b(type, b0, inner)))
            {
                // The first width at or above B0 is preselected: 30 gives 34.5, an exact 40.5
                // gives 40.5, and 999, above every width, leaves the box empty. With inner false,
                // 20 gives 22.5.
                Assert.Equal(width, f.txt_b.Text);
                // The grid lists 8 widths for the inner case and 3 otherwise.
                Assert.Equal(inner ? 8 : 3, UI.Get<DataGridView>(f, "dataGridView1").Rows.Count);
            }
        }

        [Fact]
        public void Chain_dx_picks_the_chain_number_at_power_and_speed()
        {
            // Selector 1 with power "2" and speed "20".
            using (var f = UI.Show(new Chain_B_DX(1, "2", "20")))
            {
                // Power 2 maps to row 200, speed 20 to column 187.
                Chart(f, Color.FromArgb(140, 255, 176), 185, 198, 189, 202);
                MouseMove(f);
                // The patch colour at row 200, column 187 must be read back as chain number "16A".
                Assert.Equal("16A", f.txtB_Result.Text);
            }
        }

        [Fact]
        public void Chain_dx_click_near_the_corner_walks_no_further_than_the_chart()
        {
            using (var f = UI.Show(new Chain_B_DX(1, "2", "20")))
            {
                // The same patch as the previous test, but the handler is driven by a click
                // instead of a move.
                Bitmap chart = Chart(f, Color.FromArgb(140, 255, 176), 185, 198, 189, 202);
                // A left click three pixels inside the bottom-right corner. The test passes only
                // if the handler returns without throwing and leaves the result empty, so any
                // search from there must stop at the bitmap's edge.
                UI.Call(f, "pictureBox1_MouseClick", f, new MouseEventArgs(MouseButtons.Left, 1, chart.Width - 3, chart.Height - 3, 0));
                Assert.Equal("", f.txtB_Result.Text);
            }
        }

        [Fact]
        public void Chain_f2_reads_the_coefficient_for_the_tooth_count()
        {
            // The dialog takes the tooth count directly, as an int.
            using (var f = UI.Show(new Chain_C_f2(25)))
            {
                // 25 teeth map to column 230; the curve at row 150 gives f2 = 1.25.
                Chart(f, Color.FromArgb(255, 0, 0), 228, 150, 232, 151);
                MouseMove(f);
                Assert.Equal("1.25", f.txtB_Result.Text);
            }
        }

        [Fact]
        public void Chain_desc_shows_the_help_on_the_centre_distance()
        {
            using (var f = UI.Show(new Chain_5_desc()))
                Assert.Contains("a0max=80p", UI.Get<Label>(f, "label1").Text);
        }

        [Fact]
        public void Chain_material_lists_the_sprocket_materials()
        {
            using (var f = UI.Show(new Chain_D_Material()))
            {
                DataGridView grid = UI.Get<DataGridView>(f, "dataGridView1");
                // Eight material rows. Row 4's first cell holds three steel grades in one string.
                Assert.Equal(8, grid.Rows.Count);
                Assert.Equal("40Cr、35SiMn、35CrMo", grid.Rows[4].Cells[0].Value);
            }
        }

        /// <summary>
        /// Each case gives a shaft diameter d and the expected key width and depth. Neighbouring
        /// bands such as 250 and 280 share the depth 12.4 but differ in width. A diameter of 501,
        /// past the last band, yields zeros.
        /// </summary>
        [Theory]
        [InlineData(8f, 2f, 1f)]
        [InlineData(20f, 6f, 2.8f)]
        [InlineData(250f, 56f, 12.4f)]
        [InlineData(280f, 63f, 12.4f)]
        [InlineData(300f, 70f, 14.4f)]
        [InlineData(400f, 90f, 17.4f)]
        [InlineData(500f, 100f, 19.5f)]
        [InlineData(501f, 0f, 0f)]
        public void Key_value_follows_GB_T_1095(float d, float width, float depth)
        {
            // getKeyValue returns a float array with width first and depth second.
            Assert.Equal(new[] { width, depth }, new ConstMethod().getKeyValue(d));
        }

        /// <summary>A folder with parts, assemblies of components and a drawing of the last assembly.</summary>
        private static string Drawing(params string[] docs)
        {
            // A GUID-named folder keeps runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string last = null;
            foreach (string doc in docs)
            {
                // Each argument is "file:component:…", with the first field the file name and the
                // rest its components, all in the same folder.
                string[] parts = doc.Split(':');
                last = Path.Combine(dir, parts[0]);
                // The extension decides the type line: ".SLDASM" gives assembly, anything else
                // part.
                string text = "type\t" + (parts[0].EndsWith(".SLDASM") ? "assembly" : "part") + "\n";
                // For "box.SLDASM:base.SLDPRT:cover.SLDPRT" this adds two component lines with
                // absolute paths.
                for (int i = 1; i < parts.Length; i++) text += "component\t" + Path.Combine(dir, parts[i]) + "\n";
                File.WriteAllText(last, text);
            }
            // The drawing takes the last argument's name, so callers must list the top assembly
            // last; it references that file twice.
            string drawing = Path.ChangeExtension(last, ".SLDDRW");
            File.WriteAllText(drawing, "type\tdrawing\ncomponent\t" + last + "\ncomponent\t" + last + "\n");
            return drawing;
        }

        private static string Run(params string[] args)
        {
            // Console.Out is swapped so everything the entry point prints lands in sw.
            TextWriter old = Console.Out;
            var sw = new StringWriter();
            Console.SetOut(sw);
            // The finally restores the console even when the invoked entry point throws.
            try { typeof(AllData).Assembly.EntryPoint.Invoke(null, new object[] { args }); }
            finally { Console.SetOut(old); }
            // Carriage returns are dropped so expectations can use "\n" on any platform.
            return sw.ToString().Replace("\r", "");
        }

        [Fact]
        public void Color_gives_each_part_its_layer_and_colour_then_deletes_them()
        {
            string drawing = Drawing("base.SLDPRT", "cover.SLDPRT", "box.SLDASM:base.SLDPRT:cover.SLDPRT");
            // Each part in component order prints its name and a hex colour. 000000FF and 00008000
            // reappear in the layer lines below as the integers 255 and 32768.
            Assert.Equal("base\t000000FF\ncover\t00008000\n", Run("color", drawing));
            string saved = File.ReadAllText(drawing);
            // The layer line carries the part name, the colour as an integer, the text
            // "torbelor_Layer" and the instance name.
            Assert.Contains("layer\tbase\t255\ttorbelor_Layer\tbase-1\n", saved);
            Assert.Contains("layer\tcover\t32768\ttorbelor_Layer\tcover-1\n", saved);
            // Passing the folder instead of the drawing prints nothing and strips the layer lines
            // saved earlier.
            Assert.Equal("", Run("color", Path.GetDirectoryName(drawing)));
            Assert.DoesNotContain("layer", File.ReadAllText(drawing));
        }

        [Fact]
        public void Color_gives_a_part_shown_only_in_a_later_view_its_layer_too()
        {
            string drawing = Drawing("base.SLDPRT", "pin.SLDPRT", "box.SLDASM:base.SLDPRT", "top.SLDASM:base.SLDPRT:pin.SLDPRT");
            string dir = Path.GetDirectoryName(drawing);
            // The drawing is rewritten to show box first and top second, so pin appears only in
            // the second view.
            File.WriteAllText(drawing, "type\tdrawing\ncomponent\t" + Path.Combine(dir, "box.SLDASM") + "\ncomponent\t" + Path.Combine(dir, "top.SLDASM") + "\n");
            // pin still gets the second colour, so parts are collected across every view and not
            // just the first.
            Assert.Equal("base\t000000FF\npin\t00008000\n", Run("color", drawing));
            Assert.Contains("layer\tpin\t32768\ttorbelor_Layer\tpin-1\n", File.ReadAllText(drawing));
        }

        [Fact]
        public void Selected_drawings_pass_over_a_selection_that_is_no_component_face_or_edge()
        {
            // Drawing returns box.SLDDRW; swapping the extension gives the assembly file it
            // created.
            string asm = Path.ChangeExtension(Drawing("base.SLDPRT", "box.SLDASM:base.SLDPRT"), ".SLDASM");
            // Appends a reference-plane feature so there is a non-geometry item to select.
            File.AppendAllText(asm, "feature\t前视基准面\tRefPlane\t\n");
            var service = new SldWorkService { swApp = new SldWorks() };
            service.Open(asm, "");
            ((ModelDoc2)service.swApp.ActiveDoc).Extension.SelectByID2("前视基准面", "PLANE", 0, 0, 0, false, 0, null, 0);
            // With only a plane selected, GetSelectedItem must return an empty collection.
            Assert.Empty(service.GetSelectedItem());
        }

        [Fact]
        public void Layers_are_named_after_the_part_between_last_slash_and_last_dash()
        {
            // pin-a is used twice, inside sub and directly under top, while bolt appears only
            // inside sub.
            string drawing = Drawing("pin-a.SLDPRT", "bolt.SLDPRT", "sub.SLDASM:pin-a.SLDPRT:bolt.SLDPRT", "top.SLDASM:sub.SLDASM:pin-a.SLDPRT");
            var app = new SldWorks();
            var service = new SldWorkService { swApp = app };
            service.Open(drawing, "");
            // Colours are given out in part order: Red is stored as 255 and Green as 32768.
            service.SetCurrentViewColor(new List<Color> { Color.Red, Color.Green });
            service.Save();
            string saved = File.ReadAllText(drawing);
            // From "sub-1/pin-a-1", the text after the last "/" is "pin-a-1", and cutting at its
            // last "-" leaves "pin-a". Both instances are listed, separated by a comma.
            Assert.Contains("layer\tpin-a\t255\ttorbelor_Layer\tsub-1/pin-a-1,pin-a-1\n", saved);
            Assert.Contains("layer\tbolt\t32768\ttorbelor_Layer\tsub-1/bolt-1\n", saved);
        }
    }
}
