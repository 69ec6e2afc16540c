using System;
using Interop.Office.Core;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    internal partial class Chain_C_f2 : System.Windows.Forms.Form
    {
        internal int iType;
        internal int i_Z1;
        private int Drawtimes;
        private System.IDisposable components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        internal System.Windows.Forms.TextBox txtB_Result;
        private System.Windows.Forms.TextBox textR;
        private System.Windows.Forms.TextBox textG;
        private System.Windows.Forms.TextBox textB;
        private System.Windows.Forms.TextBox txt_x;
        private System.Windows.Forms.TextBox txt_y;

        /// <summary>
        /// Dialog for the small-sprocket coefficient f2. It always loads chart 3 and reads f2 for
        /// the tooth count i_Z1.
        /// </summary>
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
        /// <summary>
        /// Only shows the coordinates and RGB of a point. It sets no result. The designer does not
        /// attach it to MouseClick, so it runs only if wired up elsewhere.
        /// </summary>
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
            int r = (int)pixel.R;
            int g = (int)pixel.G;
            int b = (int)pixel.B;
            this.textR.Text = r.ToString();
            this.textG.Text = g.ToString();
            this.textB.Text = b.ToString();
        }
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // iType is set to 3 in the constructor, so this always calls GetPoint_C. The handler
            // removes itself after 3 moves.
            if (this.iType != 1 && this.iType != 2 && this.iType == 3)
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
        /// Finds f2 for the tooth count str_n1. It interpolates the x pixel from the tooth-count
        /// ticks, then scans that pixel column downward from y = 14 to the first pixel with red
        /// above 248, taken as the curve. It turns that y back into an f2 value. A tooth count at
        /// or below 10, or above 60, draws nothing and leaves the result unchanged.
        /// </summary>
        private void GetPoint_C(string str_n1)
        {
            float[] array = new float[]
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
            int[] array2 = new int[]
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
            float[] array3 = new float[]
		{
			10f,
			20f,
			30f,
			40f,
			50f,
			60f
		};
            int[] array4 = new int[]
		{
			90,
			200,
			260,
			306,
			340,
			370
		};
            int num = array3.Length;
            try
            {
                float num2 = Convert.ToSingle(str_n1);
                for (int i = 0; i < num; i++)
                {
                    if (num2 <= array3[i])
                    {
                        int num3 = i;
                        int num4 = i - 1;
                        float num5 = array3[num3];
                        float num6 = array3[num4];
                        int num7 = array4[num3];
                        int num8 = array4[num4];
                        // For 25 teeth, between 20 and 30 at pixels 200 and 260: x = 260 + (200 -
                        // 260) * (25 - 30) / (20 - 30) = 230.
                        int num9 = Convert.ToInt16((double)num7 + (double)((float)(num8 - num7) * (num2 - num5) / (num6 - num5)));
                        System.Drawing.Bitmap bitmap = this.pictureBox1.Image as System.Drawing.Bitmap;
                        if (bitmap != null)
                        {
                            for (int j = 14; j < 345; j++)
                            {
                                System.Drawing.Color pixel = bitmap.GetPixel(num9, j);
                                int num10 = (int)pixel.R;
                                byte g = pixel.G;
                                byte b = pixel.B;
                                if (num10 > 248)
                                {
                                    int num11 = j;
                                    System.Drawing.Graphics graphics = this.pictureBox1.CreateGraphics();
                                    System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Red);
                                    graphics.DrawLine(pen, new System.Drawing.Point(num9, num11), new System.Drawing.Point(num9, 345));
                                    graphics.DrawLine(pen, new System.Drawing.Point(num9, num11), new System.Drawing.Point(90, num11));
                                    pen.Dispose();
                                    graphics.Dispose();
                                    int num12 = array.Length;
                                    for (int k = 0; k < num12; k++)
                                    {
                                        // The f2 pixel table falls as f2 rises. The first tick
                                        // lying above the curve gives the interval [k-1, k]. For k
                                        // = 0, array2[-1] throws and the outer catch ends the
                                        // search silently.
                                        if (num11 > array2[k])
                                        {
                                            num4 = k - 1;
                                            num7 = array2[k];
                                            num8 = array2[k - 1];
                                            float num13 = array[k];
                                            float num14 = array[k - 1];
                                            float num15 = num13 - num14;
                                            float num16 = (float)(num7 - num8);
                                            float num17 = (float)(num7 - num11);
                                            // Worked example: y = 150 lies between 1.0 at 182 and
                                            // 1.5 at 119, so f2 = 1.5 - 0.5 * (119 - 150) / (119 -
                                            // 182) ≈ 1.25.
                                            float num18 = num13 - num15 * num17 / num16;
                                            // Rounded to two places because this text is the value
                                            // the caller reads back.
                                            num18 = (float)System.Math.Round((double)num18, 2);
                                            this.txtB_Result.Text = num18.ToString();
                                            break;
                                        }
                                    }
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
