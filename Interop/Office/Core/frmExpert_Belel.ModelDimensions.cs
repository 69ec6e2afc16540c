using System;
using System.Windows.Forms;

using SolidWorks.Interop.sldworks;
using Microsoft.Office.Interop.Excel;
using System.Data.OleDb;




namespace Interop.Office.Core
{
    partial class frmExpert_Belel : Form
    {
        /// <summary>
        /// Returns 22 filled slots of a 30-slot array. Lengths are converted to meters, angles are
        /// in radians, and the tooth counts are passed through unchanged.
        /// </summary>
        private double[] shengchengjisuan(bool bIsGear1)
        {
            double[] array = new double[30];
            double num = this.sZ1;
            double num2 = this.sZ2;
            double num3 = this.soo1;
            double num4 = this.soo2;
            // For the second gear, the tooth counts and cone angles swap roles, so the rest of the
            // method always treats num as this gear and num3 as its cone angle.
            if (!bIsGear1)
            {
                num = this.sZ2;
                num2 = this.sZ1;
                num4 = this.soo1;
                num3 = this.soo2;
            }
            double num5 = this.sbb;
            double num6 = this.sMt * num;
            double num7 = num6 - 2.0 * (this.shan + this.scn) * this.sMt * Math.Cos(num3);
            num7 = this.sdf1;
            double num8 = num6 + 2.0 * this.shan * this.sMt * Math.Cos(num3);
            num8 = this.sda1;
            if (!bIsGear1)
            {
                num7 = this.sdf2;
                num8 = this.sda2;
            }
            // Cone distance from the pitch radius and the cone angle (radians). For example, sMt=3
            // and num=20 give num6=60, and with num3=π/6 (sin=0.5) this yields num9=60.
            double num9 = num6 / 2.0 / Math.Sin(num3);
            double num10 = this.sooor1 * num9;
            // When seitt reads "90", the face-width ratio is held between 0.1 and 0.5 of the cone
            // distance. Otherwise sooor1 is applied unclamped.
            if (this.seitt.Text == "90")
            {
                if (this.sooor1 > 0.5)
                {
                    num10 = 0.5 * num9;
                }
                if (this.sooor1 < 0.1)
                {
                    num10 = 0.1 * num9;
                }
            }
            double num11 = this.shan * this.sMt;
            num11 = this.sha1;
            double num12 = this.shan;
            double num13 = this.scn;
            double num14 = this.sMt;
            double num15 = this.sh;
            double num16 = this.shf1;
            // The values for both gears are saved before the branch below, because each gear may
            // need the other's dedendum.
            double num17 = num11;
            double num18 = num16;
            num11 = this.sha2;
            num16 = this.shf2;
            double num19 = num11;
            double num20 = num16;
            double num21 = Math.Atan(num11 / num9);
            double num22 = Math.Atan(num16 / num9);
            if (bIsGear1)
            {
                num11 = num17;
                double num23 = num18;
                num21 = Math.Atan(num11 / num9);
                num22 = Math.Atan(num23 / num9);
                // With CG_ddx checked, the tip angle comes from the mating gear's dedendum rather
                // than this gear's addendum.
                if (this.CG_ddx.Checked)
                {
                    num21 = Math.Atan(num20 / num9);
                }
            }
            else
            {
                num11 = num19;
                double num24 = num20;
                num21 = Math.Atan(num11 / num9);
                num22 = Math.Atan(num24 / num9);
                if (this.CG_ddx.Checked)
                {
                    num21 = Math.Atan(num18 / num9);
                }
            }
            double num25 = num7 / 2.0;
            double num26 = num6 / 2.0;
            double num27 = num8 / 2.0;
            // Axial offset of the root circle. It is later added to every axial coordinate so that
            // positions are measured from the same origin.
            double num28 = num25 * Math.Tan(num3);
            double num29 = (num26 - num25) * Math.Tan(num3);
            double num30 = (num27 - num25) * Math.Tan(num3);
            double num31 = num29 + num26 / Math.Tan(num3);
            // The inner end of the tooth lies (num9 - num10) back along the pitch cone from the
            // outer point num31.
            double num32 = num31 - (num9 - num10) * Math.Cos(num3);
            double num33 = (num9 - num10) * Math.Sin(num3);
            double num34 = (num9 - num10) * Math.Tan(num22);
            double num35 = (num9 - num10) * Math.Tan(num21);
            double num36 = num32 - num34 * Math.Sin(num3);
            double num37 = num33 - num34 * Math.Cos(num3);
            double num38 = num32 + num35 * Math.Sin(num3);
            double num39 = num33 + num35 * Math.Cos(num3);
            double num40 = num36 - num37 * Math.Tan(num3);
            // Millimeters are divided by 1000 because SolidWorks API geometry is expressed in
            // meters.
            num25 /= 1000.0;
            num26 /= 1000.0;
            num27 /= 1000.0;
            num37 /= 1000.0;
            num33 /= 1000.0;
            num39 /= 1000.0;
            num28 /= 1000.0;
            num29 = num29 / 1000.0 + num28;
            num30 = num30 / 1000.0 + num28;
            num31 = num31 / 1000.0 + num28;
            num36 = num36 / 1000.0 + num28;
            num32 = num32 / 1000.0 + num28;
            num38 = num38 / 1000.0 + num28;
            num40 = num40 / 1000.0 + num28;
            array[0] = num29;
            array[1] = num30;
            array[2] = num31;
            array[3] = num36;
            array[4] = num32;
            array[5] = num38;
            array[6] = num25;
            array[7] = num26;
            array[8] = num27;
            array[9] = num37;
            array[10] = num33;
            array[11] = num39;
            array[12] = num21;
            array[13] = num22;
            array[14] = num5;
            array[15] = num3;
            array[16] = num40;
            array[17] = num;
            array[18] = num2;
            array[19] = num28;
            array[20] = num9 / 1000.0;
            array[21] = num10 / 1000.0;
            return array;
        }
        /// <summary>
        /// Selects the two profile sketches and the guide entity guideName of type guideType, plus
        /// an optional helix, then cuts a blend through them. The first selection does not append,
        /// so it replaces any leftover selection, and later ones append in order.
        /// </summary>
        private Feature fangyang(ModelDoc2 doc, string guideName, string guideType, int helixMark, Feature ftSketch6, Feature ftSketch8)
        {
            doc.ClearSelection2(true);
            doc.Extension.SelectByID2(ftSketch6.Name, "SKETCH", 0.0, 0.0, 10.0, false, 1, null, 0);
            doc.Extension.SelectByID2(ftSketch8.Name, "SKETCH", 0.0, 0.0, 10.0, true, 1, null, 0);
            doc.Extension.SelectByID2(guideName, guideType, 0.0, 0.0, 0.0, true, 1, null, 0);
            // A nonzero helixMark is used as the selection mark of the helix reference curve. Zero
            // leaves the helix out.
            if (helixMark != 0)
            {
                doc.Extension.SelectByID2(StringOperate.CEN("螺旋线/涡状线1"), "REFERENCECURVES", 0.0, 0.0, 0.0, true, helixMark, null, 0);
            }
            return doc.FeatureManager.InsertCutBlend(false, true, false, 1.0, 6, 6, false, 0.0, 0.0, 0, true, true);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
