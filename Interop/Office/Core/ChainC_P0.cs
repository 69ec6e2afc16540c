/*
 * Shows a rated-power chart and reads a power value off the curve for the chosen pitch at the
 * given speed. The constructor stores the speed and the pitch. Load loads the chart image and
 * turns the pitch into a curve colour. The MouseMove handler then calls GetPoint_C, which turns
 * the speed into a pixel column, scans that column for the curve colour, draws red guide lines and
 * turns the matching row back into a power written to txt_P0. A click shows the pixel position and
 * colour instead. Load must run before the lookup, because the colour fields stay 0 until it does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// Dialog that reads the rated power per millimetre of width off a chart image, using the curve
    /// for the chosen pitch.
    /// </summary>
    [DesignerCategory("Form")]
    internal class ChainC_P0 : Form
    {
        internal ChainC_P0(string n1, string P)
        {
            this.strP = "";
            this.InitializeComponent();
            // n1 must be an integer within Int16 range, otherwise construction throws.
            this.N1 = Convert.ToInt16(n1);
            // A null P makes Trim throw. The pitch is later compared as an exact string, so text
            // such as "38.10" or "38,1" matches no curve.
            this.strP = P.Trim();
        }

        private void ChainC_P0_Load(object sender, EventArgs e)
        {
            StringOperate.Big5Convert(this.FindForm());
            // The backslashes are swapped for the platform's separator so the same relative path
            // resolves on any platform.
            this.pictureBox1.Image = Image.FromFile((AllData.StartUpPath + "\\WYX\\chain\\IMG\\ChainC_P0.png").Replace('\\', System.IO.Path.DirectorySeparatorChar));
            // Each pitch string selects the RGB colour of its curve on the chart; an unlisted
            // pitch leaves 0,0,0, so the search matches near-black pixels.
            if (this.strP == "38.1")
            {
                // These values must match the colours actually painted in the chart image. If the
                // image changes, they have to be read again, for example with the click readout.
                this.RRR = 92;
                this.GGG = 40;
                this.BBB = 1;
            }
            else
            {
                if (this.strP == "31.75")
                {
                    this.RRR = 0;
                    this.GGG = 255;
                    this.BBB = 128;
                }
                else
                {
                    if (this.strP == "25.4")
                    {
                        this.RRR = 255;
                        this.GGG = 0;
                        this.BBB = 0;
                    }
                    else
                    {
                        if (this.strP == "19.05")
                        {
                            this.RRR = 0;
                            this.GGG = 128;
                            this.BBB = 255;
                        }
                        else
                        {
                            if (this.strP == "15.875")
                            {
                                this.RRR = 128;
                                this.GGG = 0;
                                this.BBB = 255;
                            }
                            else
                            {
                                if (this.strP == "12.7")
                                {
                                    this.RRR = 128;
                                    this.GGG = 128;
                                    this.BBB = 64;
                                }
                                else
                                {
                                    if (this.strP == "9.525")
                                    {
                                        this.RRR = 255;
                                        this.GGG = 255;
                                        this.BBB = 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the clicked pixel position and colour, which helps read curve colours and axis
        /// pixel positions off the image.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            this.txt_x.Text = x.ToString();
            this.txt_y.Text = y.ToString();
            // When no image is loaded, only the coordinates are shown.
            Bitmap bitmap = (Bitmap)this.pictureBox1.Image;
            if (bitmap != null)
            {
                Color pixel = bitmap.GetPixel(x, y);
                int r = pixel.R;
                int g = pixel.G;
                int b = pixel.B;
                this.textR.Text = r.ToString();
                this.textG.Text = g.ToString();
                this.textB.Text = b.ToString();
            }
        }

        /// <summary>
        /// The chart lookup is redrawn on the first mouse moves; after 11 calls the handler
        /// detaches itself so the lines are not drawn on every move.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Each call draws a fresh set of red lines. Anything drawn through CreateGraphics is
            // not stored in the image and disappears when the control repaints.
            this.GetPoint_C(this.N1.ToString());
            this.Drawtimes++;
            if (this.Drawtimes > 10)
            {
                // A handler may remove itself while running. Later moves no longer trigger a
                // lookup, so the last lines stay until the next repaint.
                this.pictureBox1.MouseMove -= this.pictureBox1_MouseMove;
            }
        }

        /// <summary>
        /// str_n1 is the speed n1. Speeds map to pixel columns and power values to pixel rows,
        /// both by linear interpolation between calibrated ticks.
        /// </summary>
        private void GetPoint_C(string str_n1)
        {
            // The four tables are calibration pairs: powerTicks[k] sits at image row powerRows[k],
            // and speedTicks[k] sits at column speedColumns[k]. Each pair must keep equal length
            // and matching order. Rows fall as power rises, and columns rise with speed.
            float[] powerTicks = new float[]
            {
                0.02f,
                0.04f,
                0.06f,
                0.08f,
                0.1f,
                0.15f,
                0.2f,
                0.4f,
                0.6f,
                0.8f,
                1f,
                1.5f,
                1.6f
            };
            int[] powerRows = new int[]
            {
                387,
                327,
                289,
                261,
                241,
                206,
                171,
                124,
                84,
                62,
                43,
                6,
                0
            };
            float[] speedTicks = new float[]
            {
                80f,
                100f,
                150f,
                200f,
                400f,
                600f,
                800f,
                1000f,
                1500f,
                2000f,
                4000f,
                6000f
            };
            int[] speedColumns = new int[]
            {
                47,
                74,
                109,
                134,
                197,
                232,
                257,
                277,
                314,
                341,
                401,
                436
            };
            int speedCount = speedTicks.Length;
            try
            {
                // Non-numeric text throws here, and the empty catch ends the lookup silently,
                // leaving txt_P0 unchanged. The same happens when a column outside the bitmap
                // makes GetPixel throw.
                float speed = Convert.ToSingle(str_n1);
                int tick = 1;
                while (tick < speedCount)
                {
                    // Finds the first speed tick after 80 at or above the input, so that 80 itself
                    // lies in the first interval (column 47); a lower speed lies left of the
                    // chart's axis, and speeds above 6000 find nothing.
                    if (speed <= speedTicks[tick])
                    {
                        // A speed under 80 still uses ticks 0 and 1, so it is extrapolated: for
                        // example, 60 gives column 74 − 27·(100−60)/(100−80) = 20. Convert.ToInt16
                        // below rounds the column to the nearest integer, with exact halves going
                        // to the even one.
                        int hi = tick;
                        int lo = tick - 1;
                        float hiSpeed = speedTicks[hi];
                        float loSpeed = speedTicks[lo];
                        int hiPixel = speedColumns[hi];
                        int loPixel = speedColumns[lo];
                        // Linear interpolation of the column, e.g. speed 300 between 200→134 and
                        // 400→197 gives 134 + 63·100/200 ≈ 165.
                        int x = Convert.ToInt16((double)(hiPixel + (loPixel - hiPixel) * (speed - hiSpeed) / (loSpeed - hiSpeed)));
                        // The bitmap is read from the PictureBox on each lookup. The red lines
                        // never reach this bitmap, so repeated scans see the unmarked chart.
                        Bitmap image = (Bitmap)this.pictureBox1.Image;
                        if (image != null)
                        {
                            // Scans the column downward from the top and stops at the first pixel
                            // within ±9 of the curve colour in every channel, so the topmost
                            // matching pixel wins.
                            for (int i = 1; i < 387; i++)
                            {
                                Color pixel = image.GetPixel(x, i);
                                int r = pixel.R;
                                int g = pixel.G;
                                int b = pixel.B;
                                // Both bounds are strict. With the default black target, the lower
                                // bounds are negative, so any pixel with every channel below 10
                                // matches.
                                if (r < this.RRR + 10 && r > this.RRR - 10 && g < this.GGG + 10 && g > this.GGG - 10 && b < this.BBB + 10 && b > this.BBB - 10)
                                {
                                    int y = i;
                                    // The Graphics and Pen are disposed straight after drawing,
                                    // since each match creates new ones.
                                    Graphics graphics = this.pictureBox1.CreateGraphics();
                                    // The red lines go down to the x axis at row 387 and left to
                                    // column 47, which mark the chart's origin.
                                    Pen pen = new Pen(Color.Red);
                                    graphics.DrawLine(pen, new Point(x, y), new Point(x, 387));
                                    graphics.DrawLine(pen, new Point(x, y), new Point(47, y));
                                    pen.Dispose();
                                    graphics.Dispose();
                                    int powerCount = powerTicks.Length;
                                    for (int j = 0; j < powerCount; j++)
                                    {
                                        // Power ticks rise as y falls; the first tick row above y
                                        // brackets it with the previous one. If y lies below row
                                        // 387 no tick matches and P0 is left unset.
                                        if (y > powerRows[j])
                                        {
                                            lo = j - 1;
                                            hiPixel = powerRows[j];
                                            loPixel = powerRows[j - 1];
                                            float hiPower = powerTicks[j];
                                            float loPower = powerTicks[j - 1];
                                            float powerStep = hiPower - loPower;
                                            float pixelStep = hiPixel - loPixel;
                                            float pixelOffset = hiPixel - y;
                                            // Interpolates power between the two ticks and rounds
                                            // it to two decimals, e.g. y = 150 between 0.2 at row
                                            // 171 and 0.4 at row 124 gives 0.4 −
                                            // 0.2·(124−150)/(124−171) ≈ 0.29.
                                            float p0 = hiPower - powerStep * pixelOffset / pixelStep;
                                            // Math.Round on a double sends an exact halfway value
                                            // to the even hundredth. The result is then shown with
                                            // the current culture's decimal separator.
                                            p0 = (float)Math.Round(p0, 2);
                                            this.txt_P0.Text = p0.ToString();
                                            break;
                                        }
                                    }
                                    // Ends the column scan at the first matching pixel, whether or
                                    // not a power was found for it.
                                    break;
                                }
                            }
                        }
                        // Leaves the speed loop after the first bracketing interval, even if the
                        // curve colour never appeared in that column. In that case no line is
                        // drawn and txt_P0 keeps its previous text.
                        break;
                    }
                    tick++;
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Disposing the image loaded in Load also releases the file, which Image.FromFile
            // keeps open for the image's lifetime.
            if (disposing && this.pictureBox1.Image != null)
            {
                this.pictureBox1.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The MouseMove hookup here is the only caller of the chart lookup. Load sets the curve
        /// colour before the form can receive mouse events. button1 and button2 close the dialog as
        /// OK and Cancel through their DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.textR = new TextBox();
            this.textG = new TextBox();
            this.textB = new TextBox();
            this.txt_x = new TextBox();
            this.txt_y = new TextBox();
            this.label7 = new Label();
            this.txt_P0 = new TextBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Location = new Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(441, 459);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += this.pictureBox1_MouseMove;
            this.pictureBox1.MouseClick += this.pictureBox1_MouseClick;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(282, 426);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(360, 426);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.textR.Location = new Point(33, 472);
            this.textR.Name = "textR";
            this.textR.Size = new Size(42, 21);
            this.textR.TabIndex = 5;
            this.textG.Location = new Point(81, 472);
            this.textG.Name = "textG";
            this.textG.Size = new Size(36, 21);
            this.textG.TabIndex = 6;
            this.textB.Location = new Point(124, 472);
            this.textB.Name = "textB";
            this.textB.Size = new Size(38, 21);
            this.textB.TabIndex = 7;
            this.txt_x.Location = new Point(288, 471);
            this.txt_x.Name = "txt_x";
            this.txt_x.Size = new Size(100, 21);
            this.txt_x.TabIndex = 8;
            this.txt_y.Location = new Point(182, 471);
            this.txt_y.Name = "txt_y";
            this.txt_y.Size = new Size(100, 21);
            this.txt_y.TabIndex = 9;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(192, 431);
            this.label7.Name = "label7";
            this.label7.Size = new Size(23, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "P0=";
            this.txt_P0.Location = new Point(221, 428);
            this.txt_P0.Name = "txt_P0";
            this.txt_P0.Size = new Size(51, 21);
            this.txt_P0.TabIndex = 22;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(442, 454);
            base.Controls.Add(this.txt_P0);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.txt_y);
            base.Controls.Add(this.txt_x);
            base.Controls.Add(this.textB);
            base.Controls.Add(this.textG);
            base.Controls.Add(this.textR);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChainC_P0";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "宽度b=1mm时的额定功率曲线图";
            base.Load += this.ChainC_P0_Load;
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The speed, set once in the constructor and passed to GetPoint_C as text.
        /// </summary>
        internal int N1;

        internal string strP;

        /// <summary>
        /// RRR, GGG and BBB hold the target curve colour, set in Load from strP. They stay 0 unless
        /// a listed pitch matched.
        /// </summary>
        private int RRR;

        private int GGG;

        private int BBB;

        /// <summary>
        /// Counts MouseMove calls; the handler detaches itself once this passes 10.
        /// </summary>
        private int Drawtimes;

        private IContainer components;

        private PictureBox pictureBox1;

        private Button button1;

        private Button button2;

        private TextBox textR;

        private TextBox textG;

        private TextBox textB;

        private TextBox txt_x;

        private TextBox txt_y;

        private Label label7;

        /// <summary>
        /// Internal, so code outside the form can read the interpolated P0.
        /// </summary>
        internal TextBox txt_P0;
    }
}
