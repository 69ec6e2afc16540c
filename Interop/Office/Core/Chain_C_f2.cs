/*
 * Shows the f2 chart for a given tooth count and reads f2 off its curve. Load sizes the form to
 * the image from IMG/3.jpg. On each of the first three mouse moves over the picture, GetPoint_C
 * finds the tooth-count column, locates the curve in it by colour, draws red guides and writes the
 * rounded f2 into the internal txtB_Result. The click handler only copies the coordinates and the
 * pixel's RGB into their text boxes.
 */
using System;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    internal partial class Chain_C_f2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The constructor fixes this at 3. It selects 3.jpg and is the only value for which mouse
        /// moves draw.
        /// </summary>
        internal int iType;
        /// <summary>
        /// Tooth count. GetPoint_C receives it as text and parses it back to a float.
        /// </summary>
        internal int i_Z1;
        /// <summary>
        /// Counts mouse moves. Once it passes 2 the handler detaches, so at most three passes
        /// redraw and recompute.
        /// </summary>
        private int Drawtimes;
        private System.IDisposable components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Holds f2 as text rounded to two places. It stays as it was when the tooth count is out
        /// of range or no curve pixel is found.
        /// </summary>
        internal System.Windows.Forms.TextBox txtB_Result;
        private System.Windows.Forms.TextBox textR;
        private System.Windows.Forms.TextBox textG;
        private System.Windows.Forms.TextBox textB;
        private System.Windows.Forms.TextBox txt_x;
        private System.Windows.Forms.TextBox txt_y;

        internal Chain_C_f2(int i_Z1)
        {
            this.iType = 3;
            this.InitializeComponent();
            this.i_Z1 = i_Z1;
        }
        internal string chainStartPath
        {
            get
            {
                return AllData.StartUpPath + "\\RENLADOR\\chain\\";
            }
        }
        private void Chain_C_f2_Load(object sender, EventArgs e)
        {
            // Image.FromFile keeps the file open until the Dispose override in the designer part
            // disposes the image. A missing file throws out of Load.
            System.Drawing.Image image = System.Drawing.Image.FromFile((this.chainStartPath + "IMG\\" + this.iType.ToString() + ".jpg").Replace('\\', System.IO.Path.DirectorySeparatorChar));
            if (image != null)
            {
                this.pictureBox1.Width = image.Width;
                this.pictureBox1.Height = image.Height;
                this.Width = this.pictureBox1.Width + 10;
                this.Height = this.pictureBox1.Height + 68;
                this.pictureBox1.Image = image;
            }
            this.Text = "根据齿轮的齿数: " + this.i_Z1.ToString() + "选择相应的值!";
            StringOperate.Big5Convert(this.FindForm());
        }
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            this.txt_x.Text = x.ToString();
            this.txt_y.Text = y.ToString();
            System.Drawing.Bitmap bitmap = this.pictureBox1.Image as System.Drawing.Bitmap;
            if (bitmap == null)
            {
                return;
            }
            System.Drawing.Color pixel = bitmap.GetPixel(x, y);
            int r = pixel.R;
            int g = pixel.G;
            int b = pixel.B;
            this.textR.Text = r.ToString();
            this.textG.Text = g.ToString();
            this.textB.Text = b.ToString();
        }
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.iType == 3)
            {
                this.GetPoint_C(this.i_Z1.ToString());
            }
            this.Drawtimes++;
            if (this.Drawtimes > 2)
            {
                this.pictureBox1.MouseMove -= new MouseEventHandler(this.pictureBox1_MouseMove);
            }
        }
        /// <summary>
        /// Finds f2 for the tooth count str_Z1. It interpolates the x pixel from the tooth-count
        /// ticks, then scans that pixel column downward from y = 14 to the first pixel with red
        /// above 248, taken as the curve. It turns that y back into an f2 value. A tooth count at
        /// or below 10, or above 60, draws nothing and leaves the result unchanged.
        /// </summary>
        private void GetPoint_C(string str_Z1)
        {
            float[] f2Ticks = new float[]
		{
			0.35f,
			0.4f,
			0.5f,
			0.6f,
			0.7f,
			0.8f,
			0.9f,
			1f,
			1.5f,
			2f,
			2.5f,
			3f
		};
            int[] f2Rows = new int[]
		{
			345,
			324,
			290,
			260,
			236,
			217,
			200,
			182,
			119,
			74,
			41,
			14
		};
            // Tooth-count ticks and their pixel columns, paired by index. 10 teeth sits at x = 90,
            // where the horizontal guide ends.
            float[] teethTicks = new float[]
		{
			10f,
			20f,
			30f,
			40f,
			50f,
			60f
		};
            int[] teethColumns = new int[]
		{
			90,
			200,
			260,
			306,
			340,
			370
		};
            int teethCount = teethTicks.Length;
            try
            {
                float teeth = Convert.ToSingle(str_Z1);
                for (int i = 0; i < teethCount; i++)
                {
                    if (teeth <= teethTicks[i])
                    {
                        int hi = i;
                        int lo = i - 1;
                        float hiTeeth = teethTicks[hi];
                        float loTeeth = teethTicks[lo];
                        int hiPixel = teethColumns[hi];
                        int loPixel = teethColumns[lo];
                        // For 25 teeth: i = 2 (30 at 260), with 20 at 200 as the lower end, so x =
                        // 260 − 60 × 0.5 = 230.
                        int x = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (teeth - hiTeeth) / (loTeeth - hiTeeth)));
                        System.Drawing.Bitmap bitmap = this.pictureBox1.Image as System.Drawing.Bitmap;
                        if (bitmap != null)
                        {
                            // Scans from the top f2 row (14) down toward the bottom row (345). The
                            // highest pixel in that column with red above 248 is taken as the
                            // curve.
                            for (int j = 14; j < 345; j++)
                            {
                                System.Drawing.Color pixel = bitmap.GetPixel(x, j);
                                int r = pixel.R;
                                if (r > 248)
                                {
                                    int y = j;
                                    System.Drawing.Graphics graphics = this.pictureBox1.CreateGraphics();
                                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Red);
                                    // Draws one guide down to the bottom row and another left to x
                                    // = 90, the leftmost tooth-count column.
                                    graphics.DrawLine(pen, new System.Drawing.Point(x, y), new System.Drawing.Point(x, 345));
                                    graphics.DrawLine(pen, new System.Drawing.Point(x, y), new System.Drawing.Point(90, y));
                                    pen.Dispose();
                                    graphics.Dispose();
                                    int f2Count = f2Ticks.Length;
                                    for (int k = 0; k < f2Count; k++)
                                    {
                                        // The f2 pixel table falls as f2 rises. The first tick
                                        // lying above the curve gives the interval [k-1, k]. For k
                                        // = 0, f2Rows[-1] throws and the outer catch ends the
                                        // search silently.
                                        if (y > f2Rows[k])
                                        {
                                            lo = k - 1;
                                            hiPixel = f2Rows[k];
                                            loPixel = f2Rows[k - 1];
                                            float hiF2 = f2Ticks[k];
                                            float loF2 = f2Ticks[k - 1];
                                            float f2Step = hiF2 - loF2;
                                            float pixelStep = hiPixel - loPixel;
                                            float pixelOffset = hiPixel - y;
                                            // For y = 150: k = 8 (1.5 at 119), with 1.0 at 182 as
                                            // the lower end, so f2 = 1.5 − 0.5 × (119 − 150) /
                                            // (119 − 182) ≈ 1.254, shown as 1.25.
                                            float f2 = hiF2 - f2Step * pixelOffset / pixelStep;
                                            // Math.Round rounds halves to even by default.
                                            // ToString uses the current culture's decimal
                                            // separator.
                                            f2 = (float)System.Math.Round(f2, 2);
                                            this.txtB_Result.Text = f2.ToString();
                                            break;
                                        }
                                    }
                                    // Only the first curve pixel is used. This break ends the
                                    // scan, and the one after it ends the tooth-tick search.
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
