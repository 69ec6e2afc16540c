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
            double z = this.sZ1;
            double zMate = this.sZ2;
            double delta = this.soo1;
            double deltaMate = this.soo2;
            // For the second gear, the tooth counts and cone angles swap roles, so the rest of the
            // method always treats z as this gear and delta as its cone angle.
            if (!bIsGear1)
            {
                z = this.sZ2;
                zMate = this.sZ1;
                deltaMate = this.soo1;
                delta = this.soo2;
            }
            double beta = this.sbb;
            double d = this.sMt * z;
            double df = d - 2.0 * (this.shan + this.scn) * this.sMt * Math.Cos(delta);
            df = this.sdf1;
            double da = d + 2.0 * this.shan * this.sMt * Math.Cos(delta);
            da = this.sda1;
            if (!bIsGear1)
            {
                df = this.sdf2;
                da = this.sda2;
            }
            // Cone distance from the pitch radius and the cone angle (radians). For example, sMt=3
            // and z=20 give d=60, and with delta=π/6 (sin=0.5) this yields R=60.
            double R = d / 2.0 / Math.Sin(delta);
            double b = this.sooor1 * R;
            // When seitt reads "90", the face-width ratio is held between 0.1 and 0.5 of the cone
            // distance. Otherwise sooor1 is applied unclamped.
            if (this.seitt.Text == "90")
            {
                if (this.sooor1 > 0.5)
                {
                    b = 0.5 * R;
                }
                if (this.sooor1 < 0.1)
                {
                    b = 0.1 * R;
                }
            }
            double ha = this.shan * this.sMt;
            ha = this.sha1;
            double hf = this.shf1;
            // The values for both gears are saved before the branch below, because each gear may
            // need the other's dedendum.
            double ha1 = ha;
            double hf1 = hf;
            ha = this.sha2;
            hf = this.shf2;
            double ha2 = ha;
            double hf2 = hf;
            double thetaA = Math.Atan(ha / R);
            double thetaF = Math.Atan(hf / R);
            if (bIsGear1)
            {
                ha = ha1;
                double dedendum = hf1;
                thetaA = Math.Atan(ha / R);
                thetaF = Math.Atan(dedendum / R);
                // With CG_ddx checked, the tip angle comes from the mating gear's dedendum rather
                // than this gear's addendum.
                if (this.CG_ddx.Checked)
                {
                    thetaA = Math.Atan(hf2 / R);
                }
            }
            else
            {
                ha = ha2;
                double dedendum = hf2;
                thetaA = Math.Atan(ha / R);
                thetaF = Math.Atan(dedendum / R);
                if (this.CG_ddx.Checked)
                {
                    thetaA = Math.Atan(hf1 / R);
                }
            }
            double rf = df / 2.0;
            double r = d / 2.0;
            double ra = da / 2.0;
            // Axial offset of the root circle. It is later added to every axial coordinate so that
            // positions are measured from the same origin.
            double num28 = rf * Math.Tan(delta);
            double num29 = (r - rf) * Math.Tan(delta);
            double num30 = (ra - rf) * Math.Tan(delta);
            double num31 = num29 + r / Math.Tan(delta);
            // The inner end of the tooth lies (R - b) back along the pitch cone from the
            // outer point num31.
            double num32 = num31 - (R - b) * Math.Cos(delta);
            double num33 = (R - b) * Math.Sin(delta);
            double num34 = (R - b) * Math.Tan(thetaF);
            double num35 = (R - b) * Math.Tan(thetaA);
            double num36 = num32 - num34 * Math.Sin(delta);
            double num37 = num33 - num34 * Math.Cos(delta);
            double num38 = num32 + num35 * Math.Sin(delta);
            double num39 = num33 + num35 * Math.Cos(delta);
            double num40 = num36 - num37 * Math.Tan(delta);
            // Millimeters are divided by 1000 because SolidWorks API geometry is expressed in
            // meters.
            rf /= 1000.0;
            r /= 1000.0;
            ra /= 1000.0;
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
            array[6] = rf;
            array[7] = r;
            array[8] = ra;
            array[9] = num37;
            array[10] = num33;
            array[11] = num39;
            array[12] = thetaA;
            array[13] = thetaF;
            array[14] = beta;
            array[15] = delta;
            array[16] = num40;
            array[17] = z;
            array[18] = zMate;
            array[19] = num28;
            array[20] = R / 1000.0;
            array[21] = b / 1000.0;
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
