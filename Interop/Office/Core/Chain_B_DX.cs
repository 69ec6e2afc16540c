/*
 * Lets the user pick a chain number or a lubrication method by reading a colour off a chart image.
 * The constructor's type chooses the list items, the image file and the tables that apply. Types 1
 * and 2 share the same axes but use their own result names, and type 4 has its own axes and
 * colours. Each handled mouse move draws red guide lines at the interpolated positions of s_Pd and
 * s_V1, then passes their crossing to the click handler. The click handler reads the pixel there
 * and writes the matching name into the combo box, and a real click on the picture takes the same
 * path. The result is left in the internal txtB_Result.
 */
using System;

namespace Interop.Office.Core
{
   internal partial class Chain_B_DX : System.Windows.Forms.Form
   {
      /// <summary>
      /// Selects the chart, the list items, the colour table and the tick tables. Only 1, 2 and 4
      /// are handled: any other value leaves the list empty and the result is never set.
      /// </summary>
      internal int iType;
      /// <summary>
      /// Raw text of the row-axis value. Convert.ToSingle parses it under the current culture each
      /// time a point is drawn, so a decimal separator that does not fit the locale gives a
      /// different number or no line at all.
      /// </summary>
      internal string s_Pd;
      /// <summary>
      /// Raw text of the column-axis value, parsed the same way as s_Pd. For type 4 the window
      /// title shows it as the chain number.
      /// </summary>
      internal string s_V1;
      /// <summary>
      /// Counts MouseMove calls. Once it passes 10 the handler detaches itself, so the guide lines
      /// and the simulated click run at most 11 times.
      /// </summary>
      private int Drawtimes;
      private System.IDisposable components;
      private System.Windows.Forms.PictureBox pictureBox1;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Button button1;
      private System.Windows.Forms.Button button2;
      private System.Windows.Forms.TextBox textR;
      private System.Windows.Forms.TextBox textG;
      private System.Windows.Forms.TextBox textB;
      private System.Windows.Forms.TextBox txt_x;
      private System.Windows.Forms.TextBox txt_y;
      /// <summary>
      /// Every pixel the click handler tests overwrites Text. Because the field is internal, the
      /// final choice can still be read after the form closes.
      /// </summary>
      internal System.Windows.Forms.ComboBox txtB_Result;

      internal Chain_B_DX(int itype, string strpd, string strV1)
      {
         this.s_V1 = "";
         this.InitializeComponent();
         this.iType = itype;
         // The list is only for the drop-down. Colour matching goes through Back_A, Back_B or
         // Back_D and never reads these items.
         if (itype == 1)
         {
            this.txtB_Result.Items.AddRange(new object[] { "48A", "40A", "36A", "32A", "28A", "24A", "20A", "16A", "12A", "10A", "08A" });
         }
         else if (itype == 2)
         {
            this.txtB_Result.Items.AddRange(new object[] { "72B", "64B", "56B", "48B", "40B", "32B", "28B", "24B", "20B", "16B", "12B", "10B", "08B", "06B", "05B" });
         }
         else if (itype == 4)
         {
            this.txtB_Result.Items.AddRange(new object[] { "用油壶或油刷定期人工润滑", "滴油润滑", "油池润滑或油盘飞溅润滑", "油泵压力供油润滑,带过滤器" });
         }
         this.s_Pd = strpd;
         this.s_V1 = strV1;
      }

      internal string chainStartPath
      {
         get
         {
            // Built with backslashes. Load swaps them for the platform separator before it opens
            // the file.
            return AllData.StartUpPath + "\\RENLADOR\\chain\\";
         }
      }

      private void Chain_B_DX_Load(object sender, EventArgs e)
      {
         // Loads 1.gif, 2.gif or 4.gif from the IMG folder according to iType. A missing or
         // unreadable file makes Image.FromFile throw out of Load. The image keeps its file open
         // until the Dispose override in the designer part disposes it.
         System.Drawing.Image image = System.Drawing.Image.FromFile((this.chainStartPath + "IMG\\" + this.iType.ToString() + ".gif").Replace('\\', System.IO.Path.DirectorySeparatorChar));
         if (image != null)
         {
            // The picture box takes the image's own size, because every tick pixel in the GetPoint
            // methods and every clicked point are image coordinates. The form then grows by 10 and
            // 68 so the bottom-anchored label, list and buttons follow it.
            this.pictureBox1.Width = image.Width;
            this.pictureBox1.Height = image.Height;
            this.Width = this.pictureBox1.Width + 10;
            this.Height = this.pictureBox1.Height + 68;
            this.pictureBox1.Image = image;
         }
         // Default title for types 1 and 2. Type 4 replaces both the title and the label on the
         // lines below.
         this.Text = "请点击 功率为:" + this.s_Pd + "  转速为: " + this.s_V1 + " 的点!";
         if (this.iType == 4)
         {
            this.Text = "请点击 链条速度为:" + this.s_Pd + "  链号为: " + this.s_V1 + " 的点!";
            this.label1.Text = "您选择的润滑方式:";
         }
         StringOperate.Big5Convert(this.FindForm());
      }

      /// <summary>
      /// Reads the pixel colour at the point and maps it to a result for the current chart type.
      /// When a pixel matches no colour band, for example on a grid line or a label, it steps one
      /// pixel down and right and tries again, up to 10 pixels in all or to the image's edge.
      /// Clicking at (100, 50) tries (100, 50), (101, 51) and so on up to (109, 59).
      /// </summary>
      private void pictureBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         // The coordinates come only from the event arguments, so a real click and the synthetic
         // click from GetPoint_A, GetPoint_B or GetPoint_D are handled the same way.
         int x = e.X;
         int y = e.Y;
         int tries = 1;
         // Only the first point is shown in txt_x and txt_y. The RGB boxes end up showing the last
         // pixel tested.
         this.txt_x.Text = x.ToString();
         this.txt_y.Text = y.ToString();
         while (true)
         {
            // GetPixel needs a Bitmap. A gif loaded by Image.FromFile is one, but any image that
            // is not leaves the result unchanged, and so does a walk that leaves the image.
            System.Drawing.Bitmap bitmap = this.pictureBox1.Image as System.Drawing.Bitmap;
            if (bitmap == null || x >= bitmap.Width || y >= bitmap.Height)
            {
               break;
            }
            // GetPixel takes image pixels. These match the picture box coordinates only because
            // Load sizes the box to the image.
            System.Drawing.Color pixel = bitmap.GetPixel(x, y);
            int r = pixel.R;
            int g = pixel.G;
            int b = pixel.B;
            this.textR.Text = r.ToString();
            this.textG.Text = g.ToString();
            this.textB.Text = b.ToString();
            // Each pass overwrites the result. A walk that ends after ten misses therefore leaves
            // it empty, even if an earlier click had found a match.
            if (this.iType == 1)
            {
               this.txtB_Result.Text = this.Back_A(r, g, b);
            }
            else if (this.iType == 2)
            {
               this.txtB_Result.Text = this.Back_B(r, g, b);
            }
            else if (this.iType == 4)
            {
               this.txtB_Result.Text = this.Back_D(r, g, b);
            }
            // A match ends the walk at once. On a miss, tries is compared before it is
            // incremented, so misses 1 to 9 step on and the tenth breaks.
            if (!(this.txtB_Result.Text == "") || tries++ >= 10)
            {
               break;
            }
            // Steps diagonally, and the loop top checks both bounds again before the next
            // GetPixel.
            x++;
            y++;
         }
      }

      /// <summary>
      /// Tests fixed RGB bands in order and returns the first match, or an empty string if none
      /// fits. Every bound is strict, so a channel sitting on a bound, such as R = 250 for the
      /// first band, fails that band. For (255, 255, 194), the bands for 48A to 10A each fail on
      /// one channel. The 08A band then matches with R &gt; 250, G &gt; 248 and B between 190 and
      /// 198. The bands must match the colours in 1.gif.
      /// </summary>
      private string Back_A(int R, int G, int B)
      {
         string result;
         if (R > 250 && G > 210 && G < 230 && B > 180 && B < 200)
         {
            result = "48A";
         }
         else
         {
            if (R > 210 && R < 220 && G > 250 && B > 185 && B < 200)
            {
               result = "40A";
            }
            else
            {
               if (R > 190 && R < 200 && G > 250 && B > 242 && B < 252)
               {
                  result = "32A";
               }
               else
               {
                  if (R > 160 && R < 170 && G > 220 && G < 230 && B > 250)
                  {
                     result = "28A";
                  }
                  else
                  {
                     if (R > 240 && R < 252 && G > 190 && G < 206 && B > 250)
                     {
                        result = "24A";
                     }
                     else
                     {
                        if (R > 250 && G > 240 && G < 250 && B > 110 && B < 130)
                        {
                           result = "20A";
                        }
                        else
                        {
                           if (R > 135 && R < 145 && G > 250 && B > 170 && B < 182)
                           {
                              result = "16A";
                           }
                           else
                           {
                              if (R > 250 && G > 170 && G < 180 && B > 210 && B < 220)
                              {
                                 result = "12A";
                              }
                              else
                              {
                                 if (R > 190 && R < 200 && G > 198 && G < 208 && B > 250)
                                 {
                                    result = "10A";
                                 }
                                 else
                                 {
                                    if (R > 250 && G > 248 && B > 190 && B < 198)
                                    {
                                       result = "08A";
                                    }
                                    else
                                    {
                                       result = "";
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         return result;
      }

      /// <summary>
      /// The first ten bands are the same as in Back_A, with a B suffix. Three more bands follow
      /// for 08B, 06B and 05B, and the 08B band differs from Back_A's 08A. For (255, 145, 145), all
      /// ten shared bands fail on G, and the 08B band matches with R &gt; 249 and G and B both
      /// between 140 and 150.
      /// </summary>
      private string Back_B(int R, int G, int B)
      {
         string result;
         if (R > 250 && G > 210 && G < 230 && B > 180 && B < 200)
         {
            result = "48B";
         }
         else
         {
            if (R > 210 && R < 220 && G > 250 && B > 185 && B < 200)
            {
               result = "40B";
            }
            else
            {
               if (R > 190 && R < 200 && G > 250 && B > 242 && B < 252)
               {
                  result = "32B";
               }
               else
               {
                  if (R > 160 && R < 170 && G > 220 && G < 230 && B > 250)
                  {
                     result = "28B";
                  }
                  else
                  {
                     if (R > 240 && R < 252 && G > 190 && G < 206 && B > 250)
                     {
                        result = "24B";
                     }
                     else
                     {
                        if (R > 250 && G > 240 && G < 250 && B > 110 && B < 130)
                        {
                           result = "20B";
                        }
                        else
                        {
                           if (R > 135 && R < 145 && G > 250 && B > 170 && B < 182)
                           {
                              result = "16B";
                           }
                           else
                           {
                              if (R > 250 && G > 170 && G < 180 && B > 210 && B < 220)
                              {
                                 result = "12B";
                              }
                              else
                              {
                                 if (R > 190 && R < 200 && G > 198 && G < 208 && B > 250)
                                 {
                                    result = "10B";
                                 }
                                 else
                                 {
                                    if (R > 249 && G > 140 && G < 150 && B > 140 && B < 150)
                                    {
                                       result = "08B";
                                    }
                                    else
                                    {
                                       if (R > 135 && R < 144 && G > 220 && G < 230 && B > 190 && B < 200)
                                       {
                                          result = "06B";
                                       }
                                       else
                                       {
                                          if (R > 216 && R < 225 && G > 250 && B > 160 & B < 170)
                                          {
                                             result = "05B";
                                          }
                                          else
                                          {
                                             result = "";
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         return result;
      }

      /// <summary>
      /// Maps four colour bands to the four lubrication entries listed for type 4, in the same
      /// order as the list, and returns an empty string when none matches. For (250, 200, 255), R
      /// &gt; 245, G between 195 and 205 and B &gt; 250 pick the first entry.
      /// </summary>
      private string Back_D(int R, int G, int B)
      {
         string result;
         if (R > 245 && G > 195 && G < 205 && B > 250)
         {
            result = "用油壶或油刷定期人工润滑";
         }
         else
         {
            if (R > 190 && R < 200 && G > 250 && B > 240 && B < 252)
            {
               result = "滴油润滑";
            }
            else
            {
               if (R > 215 && R < 225 && G > 250 && B > 160 && B < 170)
               {
                  result = "油池润滑或油盘飞溅润滑";
               }
               else
               {
                  if (R > 250 && G > 247 && B > 188 && B < 200)
                  {
                     result = "油泵压力供油润滑,带过滤器";
                  }
                  else
                  {
                     result = "";
                  }
               }
            }
         }
         return result;
      }

      /// <summary>
      /// Nothing is drawn on load: the lines first appear when the cursor moves over the picture
      /// box. Lines drawn through CreateGraphics are not kept by the control, so a later repaint
      /// can erase them after the handler has detached.
      /// </summary>
      private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         if (this.iType == 1)
         {
            this.GetPoint_A(this.s_Pd, this.s_V1);
         }
         else if (this.iType == 2)
         {
            this.GetPoint_B(this.s_Pd, this.s_V1);
         }
         else if (this.iType == 4)
         {
            this.GetPoint_D(this.s_Pd, this.s_V1);
         }
         this.Drawtimes++;
         if (this.Drawtimes > 10)
         {
            // A new delegate for the same method and instance compares equal, so this removes the
            // handler added in InitializeComponent. From then on, moves do nothing.
            this.pictureBox1.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
         }
      }

      /// <summary>
      /// Draws a horizontal line for str_Pd and a vertical line for str_V1 on the A chart, then
      /// clicks where they cross. Each value is placed by straight-line interpolation between its
      /// two neighbouring tick values. The tick tables are pixel positions on the chart image, so
      /// they must match it.
      /// </summary>
      private void GetPoint_A(string str_Pd, string str_V1)
      {
         // Row ticks rise while their pixel rows fall, because larger values sit higher on the
         // image. The two arrays pair by index and must keep the same length.
         float[] rowTicks = new float[]
         {
            0.1f,
            0.35f,
            0.5f,
            1f,
            5f,
            10f,
            50f,
            100f,
            500f,
            600f
         };
         int[] rowPixels = new int[]
         {
            277,
            239,
            225,
            211,
            167,
            147,
            101,
            82,
            42,
            26
         };
         // Column ticks and their pixels both rise from left to right and pair by index. The first
         // and last pixels, 54 and 471, are also the ends of the horizontal guide line.
         float[] columnTicks = new float[]
         {
            1f,
            5f,
            10f,
            36f,
            50f,
            100f,
            500f,
            1000f,
            5000f
         };
         int[] columnPixels = new int[]
         {
            54,
            129,
            164,
            223,
            241,
            274,
            351,
            385,
            471
         };
         int rowTickCount = rowTicks.Length;
         // x and y stay 0 unless a line is drawn, and the final test reads 0 as not found.
         int y = 0;
         int x = 0;
         try
         {
            float value = Convert.ToSingle(str_Pd);
            for (int i = 0; i < rowTickCount; i++)
            {
               // The first tick at or above the value sets the upper end of the interval. A value
               // at or below the first tick gives i = 0, so rowTicks[-1] throws and the empty catch
               // skips the line. A value above the last tick draws nothing. Either way y stays 0.
               if (value <= rowTicks[i])
               {
                  int hi = i;
                  int lo = i - 1;
                  float hiValue = rowTicks[hi];
                  float loValue = rowTicks[lo];
                  int hiPixel = rowPixels[hi];
                  int loPixel = rowPixels[lo];
                  // Worked case: str_Pd "2" stops at i = 4 (tick 5 at pixel 167), with tick 1 at
                  // 211 as the lower end. So y = 167 + 44 × (2 − 5) / (1 − 5) = 200. A value equal
                  // to a tick lands exactly on that tick's pixel, and Convert.ToInt16 rounds the
                  // double to the nearest whole number.
                  y = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (value - hiValue) / (loValue - hiValue)));
                  System.Drawing.Graphics graphics = this.pictureBox1.CreateGraphics();
                  System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Red);
                  graphics.DrawLine(pen, new System.Drawing.Point(54, y), new System.Drawing.Point(471, y));
                  pen.Dispose();
                  graphics.Dispose();
                  break;
               }
            }
         }
         catch
         {
         }
         int columnTickCount = columnTicks.Length;
         try
         {
            // A null string converts to 0, which is at or below the first tick, and an unparsable
            // string throws FormatException. Either way the catch leaves x at 0 and no vertical
            // line is drawn.
            float value = Convert.ToSingle(str_V1);
            for (int j = 0; j < columnTickCount; j++)
            {
               if (value <= columnTicks[j])
               {
                  int hi = j;
                  int lo = j - 1;
                  float hiValue = columnTicks[hi];
                  float loValue = columnTicks[lo];
                  int hiPixel = columnPixels[hi];
                  int loPixel = columnPixels[lo];
                  // Worked case: str_V1 "720" stops at j = 7 (1000 at 385), with 500 at 351 as the
                  // lower end. So x = 385 − 34 × 280 / 500 ≈ 365.96, which rounds to 366.
                  x = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (value - hiValue) / (loValue - hiValue)));
                  System.Drawing.Graphics graphics2 = this.pictureBox1.CreateGraphics();
                  System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Red);
                  graphics2.DrawLine(pen2, new System.Drawing.Point(x, 26), new System.Drawing.Point(x, 277));
                  pen2.Dispose();
                  graphics2.Dispose();
                  break;
               }
            }
         }
         catch
         {
         }
         // The click is simulated only when both lines were drawn. Because of that, every handled
         // mouse move reruns the colour lookup and rewrites the result.
         if (x != 0 && y != 0)
         {
            this.pictureBox1_MouseClick(this.pictureBox1, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0));
         }
      }

      /// <summary>
      /// Same tick tables, line ends and flow as GetPoint_A. The result differs only because the
      /// click handler uses Back_B for type 2.
      /// </summary>
      private void GetPoint_B(string str_Pd, string str_V1)
      {
         float[] rowTicks = new float[]
         {
            0.1f,
            0.35f,
            0.5f,
            1f,
            5f,
            10f,
            50f,
            100f,
            500f,
            600f
         };
         int[] rowPixels = new int[]
         {
            277,
            239,
            225,
            211,
            167,
            147,
            101,
            82,
            42,
            26
         };
         float[] columnTicks = new float[]
         {
            1f,
            5f,
            10f,
            36f,
            50f,
            100f,
            500f,
            1000f,
            5000f
         };
         int[] columnPixels = new int[]
         {
            54,
            129,
            164,
            223,
            241,
            274,
            351,
            385,
            471
         };
         int rowTickCount = rowTicks.Length;
         int y = 0;
         int x = 0;
         try
         {
            float value = Convert.ToSingle(str_Pd);
            for (int i = 0; i < rowTickCount; i++)
            {
               if (value <= rowTicks[i])
               {
                  int hi = i;
                  int lo = i - 1;
                  float hiValue = rowTicks[hi];
                  float loValue = rowTicks[lo];
                  int hiPixel = rowPixels[hi];
                  int loPixel = rowPixels[lo];
                  y = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (value - hiValue) / (loValue - hiValue)));
                  System.Drawing.Graphics graphics = this.pictureBox1.CreateGraphics();
                  System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Red);
                  graphics.DrawLine(pen, new System.Drawing.Point(54, y), new System.Drawing.Point(471, y));
                  pen.Dispose();
                  graphics.Dispose();
                  break;
               }
            }
         }
         catch
         {
         }
         int columnTickCount = columnTicks.Length;
         try
         {
            float value = Convert.ToSingle(str_V1);
            for (int j = 0; j < columnTickCount; j++)
            {
               if (value <= columnTicks[j])
               {
                  int hi = j;
                  int lo = j - 1;
                  float hiValue = columnTicks[hi];
                  float loValue = columnTicks[lo];
                  int hiPixel = columnPixels[hi];
                  int loPixel = columnPixels[lo];
                  x = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (value - hiValue) / (loValue - hiValue)));
                  System.Drawing.Graphics graphics2 = this.pictureBox1.CreateGraphics();
                  System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Red);
                  graphics2.DrawLine(pen2, new System.Drawing.Point(x, 26), new System.Drawing.Point(x, 277));
                  pen2.Dispose();
                  graphics2.Dispose();
                  break;
               }
            }
         }
         catch
         {
         }
         if (x != 0 && y != 0)
         {
            this.pictureBox1_MouseClick(this.pictureBox1, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0));
         }
      }

      /// <summary>
      /// Same interpolation as GetPoint_A, with axes for the type 4 chart: 23 row ticks from 0.15
      /// to 20 and 12 column ticks from 4 to 48. The guide lines run from 54 to 428 across and from
      /// 13 to 569 down, the end pixels of the tables.
      /// </summary>
      private void GetPoint_D(string str_Pd, string str_V1)
      {
         float[] rowTicks = new float[]
         {
            0.15f,
            0.2f,
            0.3f,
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
            3f,
            4f,
            5f,
            6f,
            7f,
            8f,
            9f,
            10f,
            15f,
            20f
         };
         int[] rowPixels = new int[]
         {
            569,
            541,
            492,
            458,
            436,
            413,
            394,
            380,
            367,
            357,
            308,
            274,
            244,
            222,
            188,
            166,
            144,
            123,
            109,
            96,
            86,
            43,
            13
         };
         float[] columnTicks = new float[]
         {
            4f,
            5f,
            6f,
            8f,
            10f,
            16f,
            20f,
            24f,
            28f,
            32f,
            40f,
            48f
         };
         int[] columnPixels = new int[]
         {
            54,
            94,
            119,
            161,
            194,
            263,
            297,
            325,
            347,
            367,
            400,
            428
         };
         int rowTickCount = rowTicks.Length;
         int y = 0;
         int x = 0;
         try
         {
            float value = Convert.ToSingle(str_Pd);
            for (int i = 0; i < rowTickCount; i++)
            {
               if (value <= rowTicks[i])
               {
                  int hi = i;
                  int lo = i - 1;
                  float hiValue = rowTicks[hi];
                  float loValue = rowTicks[lo];
                  int hiPixel = rowPixels[hi];
                  int loPixel = rowPixels[lo];
                  // For str_Pd "1.2": i = 10 (1.5 at 308), with 1 at 357 as the lower end, so y =
                  // 308 + 49 × 0.6 = 337.4, which rounds to 337.
                  y = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (value - hiValue) / (loValue - hiValue)));
                  System.Drawing.Graphics graphics = this.pictureBox1.CreateGraphics();
                  System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Red);
                  graphics.DrawLine(pen, new System.Drawing.Point(54, y), new System.Drawing.Point(428, y));
                  pen.Dispose();
                  graphics.Dispose();
                  break;
               }
            }
         }
         catch
         {
         }
         int columnTickCount = columnTicks.Length;
         try
         {
            float value = Convert.ToSingle(str_V1);
            for (int j = 0; j < columnTickCount; j++)
            {
               if (value <= columnTicks[j])
               {
                  int hi = j;
                  int lo = j - 1;
                  float hiValue = columnTicks[hi];
                  float loValue = columnTicks[lo];
                  int hiPixel = columnPixels[hi];
                  int loPixel = columnPixels[lo];
                  // For str_V1 "12": j = 5 (16 at 263), with 10 at 194 as the lower end, so x =
                  // 263 − 69 × 4 / 6 = 217.
                  x = Convert.ToInt16(hiPixel + (double)((loPixel - hiPixel) * (value - hiValue) / (loValue - hiValue)));
                  System.Drawing.Graphics graphics2 = this.pictureBox1.CreateGraphics();
                  System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Red);
                  graphics2.DrawLine(pen2, new System.Drawing.Point(x, 13), new System.Drawing.Point(x, 569));
                  pen2.Dispose();
                  graphics2.Dispose();
                  break;
               }
            }
         }
         catch
         {
         }
         if (x != 0 && y != 0)
         {
            this.pictureBox1_MouseClick(this.pictureBox1, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0));
         }
      }
   }
}
