/*
 * Computes the geometry, pin and span measurements and accuracy tolerances of one involute gear,
 * external or internal, from a few input fields: tooth count, module, profile shift, pressure and
 * helix angles, face width and three quality grades. Nearly every result is a getter that
 * recomputes from the current fields on each read, so changing an input at once changes every
 * value derived from it. Besides the inputs, the only stored values are the diameters and heights,
 * which are assigned through their fields or setters and never computed here, and the scratch
 * fields m_Du, m_temp and m_dm. Involute math and table lookups go to a lazily created aDeFine
 * instance. MeasuredDiameterLimit must be read or set before MeasuredDiameter, because only it
 * fills the pin diameter. Each tolerance text chains a base formula built on table lookups through
 * grade scaling and rounding.
 */
using System;

namespace Interop.Office.Core
{
    /// <summary>
    /// Lengths are mixed: ModuleValue is in millimetres, diameters and pitches come out in metres
    /// (divided by 1000), and Width is in metres. Angles are in radians.
    /// </summary>
    internal class gear
    {
        internal double ReferenceDiameter;
        private double m_Du;
        /// <summary>
        /// Neither diameter is computed in this class; TipPressureAngle, ContactHeightNormal and
        /// the internal-gear branch of ToothThickness read them as assigned, and the first two
        /// expect metres.
        /// </summary>
        internal double RootDiameter;
        internal double TipDiameter;
        /// <summary>
        /// Scratch value shared by ContactHeightNormal and every tolerance getter; each one
        /// overwrites it, so after a read it holds only that getter's last intermediate result.
        /// </summary>
        private double m_temp;
        /// <summary>
        /// Pin diameter in millimetres, used by Amt and MeasuredDiameter; it starts at 0 and only
        /// MeasuredDiameterLimit changes it.
        /// </summary>
        private double m_dm;
        private aDeFine m_aDefine = null;

        /// <summary>
        /// NormalPitchDiameter returns 0 for a zero or negative count, but VirtualToothCount, yyt,
        /// Amt and others divide by this directly, so a zero count gives infinities or NaN there.
        /// </summary>
        internal float ToothCount = 17f;
        /// <summary>
        /// Pitches and diameters divide this by 1000, while TransverseModule, SpanMeasurement and
        /// the Mtw lookup use it in millimetres as it stands.
        /// </summary>
        internal double ModuleValue = 2.0;
        internal double ProfileShiftCoefficient = 0.0;
        internal bool bOutGear = true;
        internal bool bDirRight = true;
        internal double AddendumCoefficient = 1.0;
        internal double TipClearanceCoefficient = 0.25;
        internal double RootFilletRadiusCoefficient = 0.38;
        /// <summary>
        /// The default is 20° expressed in radians.
        /// </summary>
        internal double PressureAngle = 0.3490658503988659;
        /// <summary>
        /// Helix angle in radians; at 0 the gear is spur, and every division by cos β then leaves
        /// values unchanged.
        /// </summary>
        internal double beta = 0.0;
        /// <summary>
        /// 0.03 m is 30 mm, the value Btw passes to its table after converting back to millimetres.
        /// </summary>
        internal double Width = 0.03;
        internal double iWidth = 0.3;
        internal double FaceWidthRatio;
        /// <summary>
        /// While true, each read of MeasuredDiameterLimit replaces m_dm with a fresh lookup; set it
        /// to false to keep a pin size given through the setter.
        /// </summary>
        internal bool needsDmRecalculation = true;
        internal short QualityGradeOne = 7;
        internal short QualityGradeTwo = 7;
        internal short QualityGradeThree = 7;
        /// <summary>
        /// Under J, the default "L" maps to −16 and the default "F" maps to −4.
        /// </summary>
        private string sJmin = "L";
        private string sJmax = "F";

        // The short names Transmission, aDeFine and CPnl15 use for the members below.
        internal float z { get { return ToothCount; } set { ToothCount = value; } }
        internal double m { get { return ModuleValue; } set { ModuleValue = value; } }
        internal double x { get { return ProfileShiftCoefficient; } set { ProfileShiftCoefficient = value; } }
        internal double hax { get { return AddendumCoefficient; } set { AddendumCoefficient = value; } }
        internal double cx { get { return TipClearanceCoefficient; } set { TipClearanceCoefficient = value; } }
        internal double pfp { get { return RootFilletRadiusCoefficient; } set { RootFilletRadiusCoefficient = value; } }
        internal double alf { get { return PressureAngle; } set { PressureAngle = value; } }
        internal double alf_t { get { return TransverseProfileAngle; } }
        internal double Dn { get { return NormalPitchDiameter; } }
        internal double Db { get { return BaseDiameter; } }
        /// <summary>
        /// Da and Df write straight into the stored diameters, so assigning them changes
        /// TipPressureAngle, ContactHeightNormal and ToothThickness.
        /// </summary>
        internal double Da { get { return TipDiameter; } set { TipDiameter = value; } }
        internal double Df { get { return RootDiameter; } set { RootDiameter = value; } }
        internal double Ha { get { return AddendumHeight; } set { AddendumHeight = value; } }
        internal double Hf { get { return DedendumHeight; } set { DedendumHeight = value; } }
        internal double H { get { return WholeDepth; } }
        internal double Mt { get { return TransverseModule; } }
        internal double P { get { return TransversePitch; } }
        internal double Sw { get { return ArcToothThickness; } }
        internal double Aat { get { return TipPressureAngle; } }
        internal double Bb { get { return HelixBaseAngle; } }
        internal double Zv { get { return VirtualToothCount; } }
        internal short T1 { get { return QualityGradeOne; } set { QualityGradeOne = value; } }
        internal short T2 { get { return QualityGradeTwo; } set { QualityGradeTwo = value; } }
        internal short T3 { get { return QualityGradeThree; } set { QualityGradeThree = value; } }
        internal string sFpt { get { return PitchToleranceText; } }
        internal double Dy; // tip reduction coefficient, set by Transmission.CalT
        internal double Er; // total contact ratio, set by Transmission.CalT

        /// <summary>
        /// Created on first use and reused for all later calls, so every getter shares the same
        /// helper instance.
        /// </summary>
        private aDeFine aDefine
        {
            get
            {
                if (this.m_aDefine == null)
                {
                    this.m_aDefine = new aDeFine();
                }
                return this.m_aDefine;
            }
        }

        /// <summary>
        /// Every read recomputes m_Du from bOutGear and the diameters, so the getter never returns
        /// what the setter stored.
        /// </summary>
        internal double ToothThickness
        {
            get
            {
                if (this.bOutGear)
                {
                    this.m_Du = 0.0;
                    return this.m_Du;
                }
                // For an internal gear with RootDiameter 0.040 and TipDiameter 0.036 this gives
                // 0.080 − 0.036 = 0.044, in the units those fields hold.
                this.m_Du = (2.0 * this.RootDiameter) - this.TipDiameter;
                return this.m_Du;
            }
            set
            {
                this.m_Du = value / 1000.0;
            }
        }

        /// <summary>
        /// ContactHeightNormal multiplies this by 1000, so it is expected in metres; it starts at 0
        /// until assigned, and WholeDepth adds it to DedendumHeight.
        /// </summary>
        internal double AddendumHeight
        {
            get;
            set;
        }

        internal double DedendumHeight
        {
            get;
            set;
        }

        internal double RootRadius
        {
            get
            {
                return (this.RootDiameter / 2.0);
            }
        }

        internal double TipRadius
        {
            get
            {
                return (this.TipDiameter / 2.0);
            }
        }

        /// <summary>
        /// tan αt = tan αn / cos β. For 20° and β = 15°: 0.36397 / 0.96593 = 0.37681, so αt is
        /// about 20.65°. With β = 0, αt equals PressureAngle.
        /// </summary>
        internal double TransverseProfileAngle
        {
            get
            {
                // An angle of exactly 0 returns 0 without calling Atan; any other angle goes
                // through Atan, so the result lies between −π/2 and π/2.
                if (this.PressureAngle != 0.0)
                {
                    return Math.Atan((Math.Tan(this.PressureAngle) / Math.Cos(this.beta)));
                }
                return 0.0;
            }
        }

        /// <summary>
        /// d = m·z / cos β, in metres. For m = 2, z = 17, β = 0 this gives 34 mm, returned as
        /// 0.034.
        /// </summary>
        internal double NormalPitchDiameter
        {
            get
            {
                // A zero or negative module or tooth count returns 0, which in turn makes
                // BaseDiameter 0 and leaves Dy1 with only its profile-shift term.
                if ((this.ModuleValue > 0.0) && (this.ToothCount > 0f))
                {
                    return (((this.ModuleValue * this.ToothCount) / Math.Cos(this.beta)) / 1000.0);
                }
                return 0.0;
            }
        }

        internal double BaseDiameter
        {
            get
            {
                // db = d·cos αt, in metres. For the default 34 mm spur gear at 20°: 0.034·0.93969
                // = 0.031949.
                return (this.NormalPitchDiameter * Math.Cos(this.TransverseProfileAngle));
            }
        }

        internal double BaseRadius
        {
            get
            {
                return (this.BaseDiameter / 2.0);
            }
        }

        internal double WholeDepth
        {
            get
            {
                return (this.AddendumHeight + this.DedendumHeight);
            }
        }

        internal double ArcToothThickness
        {
            get
            {
                // s = (π/2 + 2x·tan αt)·m / cos β, in metres. For x = 0 and m = 2 this is 3.1416
                // mm, half the transverse pitch.
                return ((((1.5707963267948966 + ((2.0 * this.ProfileShiftCoefficient) * Math.Tan(this.TransverseProfileAngle))) * this.ModuleValue) / Math.Cos(this.beta)) / 1000.0);
            }
        }

        internal double NormalPitch
        {
            get
            {
                // pn = π·m, in metres; for m = 2 this is 6.2832 mm, returned as 0.0062832.
                return (((Math.PI * this.ModuleValue) / 1000.0));
            }
        }

        internal double TransversePitch
        {
            get
            {
                // For β = 15°: 6.2832 / 0.96593 = 6.5048 mm, returned in metres.
                return (this.NormalPitch / Math.Cos(this.beta));
            }
        }

        internal double BaseTransversePitch
        {
            get
            {
                // For the default spur gear: 6.2832·0.93969 = 5.9043 mm, returned in metres.
                return (this.TransversePitch * Math.Cos(this.TransverseProfileAngle));
            }
        }

        internal double CircularToothGap
        {
            get
            {
                // Transverse pitch minus ArcToothThickness, in metres. With x = 0, gap and
                // thickness are equal.
                return (((((this.ModuleValue * Math.PI) / Math.Cos(this.beta)) - ((1.5707963267948966 + ((2.0 * this.ProfileShiftCoefficient) * Math.Tan(this.TransverseProfileAngle))) * (this.ModuleValue / Math.Cos(this.beta)))) / 1000.0));
            }
        }

        internal double TransverseModule
        {
            get
            {
                // Unlike the pitches and diameters, this is not divided by 1000 and stays in
                // millimetres; MeasuredDiameter relies on that to return millimetres.
                return this.ModuleValue / Math.Cos(this.beta);
            }
        }

        internal double TipPressureAngle
        {
            get
            {
                // BaseDiameter is in metres, so TipDiameter must be in metres and at least as
                // large as BaseDiameter. Otherwise Acos returns NaN.
                return Math.Acos((this.BaseDiameter / this.TipDiameter));
            }
        }

        internal double HelixBaseAngle
        {
            get
            {
                // sin βb = sin β·cos αn. For β = 15° and 20°: 0.25882·0.93969 = 0.24321, so βb is
                // about 14.08°; with β = 0 it is 0.
                return Math.Asin((Math.Sin(this.beta) * Math.Cos(this.PressureAngle)));
            }
        }

        internal double VirtualToothCount
        {
            get
            {
                // zv = z / (cos²βb·cos β), rounded to 3 places. With β = 0 it equals ToothCount.
                return Math.Round(this.ToothCount / (Math.Pow(Math.Cos(this.HelixBaseAngle), 2.0) * Math.Cos(this.beta)), 3);
            }
        }

        private double zw
        {
            get
            {
                // Equals ToothCount when β = 0, because αt then equals αn.
                return ((this.ToothCount * this.aDefine.Inv(this.TransverseProfileAngle)) / this.aDefine.Inv(this.PressureAngle));
            }
        }

        private double m_W1
        {
            get
            {
                // The module-free cosine part of the span formula; it reads SpanToothCount, so k
                // is recomputed on every read.
                return (Math.Cos(this.PressureAngle) * ((Math.PI * (this.SpanToothCount - 0.5)) + (this.zw * this.aDefine.Inv(this.PressureAngle))));
            }
        }

        private double m_W2
        {
            get
            {
                // 2x·sin α, which is zero for an unshifted gear.
                return ((2.0 * this.ProfileShiftCoefficient) * Math.Sin(this.PressureAngle));
            }
        }

        internal byte SpanToothCount
        {
            get
            {
                // Span tooth count k, rounded to the nearest whole number. For z = 17, x = 0, 20°,
                // and Inv(20°) = 0.014904: 17·(0.36397 − 0.014904)/π + 0.5 = 2.39, so k = 2.
                return (byte)Math.Round((((this.zw * ((Math.Sqrt(Math.Pow((1.0 + ((2.0 * this.ProfileShiftCoefficient) / this.zw)), 2.0) - Math.Pow(Math.Cos(this.PressureAngle), 2.0)) / Math.Cos(this.PressureAngle)) - (((2.0 * this.ProfileShiftCoefficient) * Math.Tan(this.PressureAngle)) / this.zw) - this.aDefine.Inv(this.PressureAngle))) / Math.PI) + 0.5));
            }
        }

        internal double SpanMeasurement
        {
            get
            {
                // W = m·[cos α·(π(k − 0.5) + zw·inv α) + 2x·sin α], in millimetres, unlike the
                // diameters. For z = 17, k = 2, m = 2, x = 0: 2·0.93969·4.96576 = 9.333.
                return Math.Round((this.m_W1 + this.m_W2) * this.ModuleValue, 3);
            }
        }

        internal double RootChordWidth
        {
            get
            {
                // The profile-shift term enters with a plus sign for external gears and a minus
                // sign for internal ones.
                if (this.bOutGear)
                {
                    // Uses VirtualToothCount and the normal pressure angle, and returns metres.
                    // For zv = 17, x = 0, m = 2: 34·sin(π/34) = 34·0.092268 = 3.1371 mm, returned
                    // as 0.0031371.
                    return (((this.ModuleValue * this.VirtualToothCount) * Math.Sin((Math.PI / (2.0 * this.VirtualToothCount)) + (((2.0 * this.ProfileShiftCoefficient) * Math.Tan(this.PressureAngle)) / this.VirtualToothCount))) / 1000.0);
                }
                return (((this.ModuleValue * this.VirtualToothCount) * Math.Sin((Math.PI / (2.0 * this.VirtualToothCount)) - (((2.0 * this.ProfileShiftCoefficient) * Math.Tan(this.PressureAngle)) / this.VirtualToothCount))) / 1000.0);
            }
        }

        internal double ChordToothThickness
        {
            get
            {
                // Chordal thickness m·(π/2·cos²α + x·sin 2α), in metres. For m = 2, 20°, x = 0:
                // 2·1.38704 = 2.774 mm, returned as 0.002774.
                double num = Math.Pow(Math.Cos(this.PressureAngle), 2.0);
                if (this.bOutGear)
                {
                    return ((this.ModuleValue * (((Math.PI * num) / 2.0) + (this.ProfileShiftCoefficient * Math.Sin(2.0 * this.PressureAngle)))) / 1000.0);
                }
                return ((this.ModuleValue * (((Math.PI * num) / 2.0) + (this.ProfileShiftCoefficient * Math.Sin(2.0 * this.PressureAngle)))) / 1000.0);
            }
        }

        internal double ContactHeightNormal
        {
            get
            {
                // num is sin²α, which is multiplied by the profile shift. For AddendumHeight 0.002
                // m, m = 2, 20° and x = 0, the external branch gives 2 − 2·π·sin 40°/8 = 2 −
                // 0.5048 = 1.495 mm.
                double num = Math.Pow(Math.Sin(this.PressureAngle), 2.0);
                if (this.bOutGear)
                {
                    // Result is in millimetres, and AddendumHeight is taken in metres. Reading
                    // this overwrites m_temp.
                    return ((this.AddendumHeight * 1000.0) - (this.ModuleValue * ((Math.PI * Math.Sin(this.PressureAngle * 2.0)) / 8.0 + this.ProfileShiftCoefficient * num)));
                }
                // For internal gears the height of the arc segment cut off at the tip is added:
                // m_temp first holds an angle built from π/(2z), the involutes at the pitch and
                // tip pressure angles and the profile-shift term, and the next line turns it into
                // ra·(1 − cos angle) in millimetres. This reads TipPressureAngle, so TipDiameter
                // must be in metres and not smaller than BaseDiameter.
                this.m_temp = Math.PI / (2.0 * this.ToothCount) - this.aDefine.Inv(this.TransverseProfileAngle) + this.aDefine.Inv(this.TipPressureAngle) - (2.0 * this.ProfileShiftCoefficient) * Math.Tan(this.TransverseProfileAngle) / this.ToothCount;
                this.m_temp = this.TipDiameter * 1000.0 / 2.0 * (1.0 - Math.Cos(this.m_temp));
                // The profile-shift term here enters with a minus sign, the opposite of the
                // external branch.
                return ((((this.AddendumHeight * 1000.0) - (this.ModuleValue * ((Math.PI * Math.Sin(this.PressureAngle * 2.0)) / 8.0 - this.ProfileShiftCoefficient * num))) + this.m_temp));
            }
        }

        internal object HelixAngleOfBase
        {
            get
            {
                // The double is returned boxed as object, so callers must unbox it as double.
                double num = Math.Cos(this.beta) * 1000.0;
                double num2 = Math.Pow((this.AddendumCoefficient - this.ProfileShiftCoefficient), 2.0);
                double num3 = Math.Pow(Math.Cos(this.beta), 3.0);
                double num4 = Math.Pow(Math.Tan(this.PressureAngle), 2.0);
                return Math.Atan((((this.ModuleValue * this.ToothCount) / num) * (Math.Tan(this.beta) / ((this.ModuleValue * this.ToothCount) / num - 2.0 * this.ModuleValue * (this.AddendumCoefficient - this.ProfileShiftCoefficient - (num2 * num3) / (this.ToothCount * num4)) / 1000.0))));
            }
        }

        private double Dy1
        {
            get
            {
                // Dy1 = d + 2·x·m, in millimetres.
                return ((this.NormalPitchDiameter * 1000.0) + ((2.0 * this.ModuleValue) * this.ProfileShiftCoefficient));
            }
        }

        private double Ayt
        {
            get
            {
                // Pressure angle at Dy1: cos Ayt = d·cos αt / Dy1.
                return Math.Acos((this.NormalPitchDiameter * 1000.0) * Math.Cos(this.TransverseProfileAngle) / this.Dy1);
            }
        }

        private double Syt
        {
            get
            {
                // Arc thickness at Dy1 in millimetres: Dy1·(s/d + Inv(αt, false) − Inv(Ayt)),
                // where s = mt·(π/2 + 2x·tan α). Internal gears reverse the signs of both involute
                // terms. With x = 0 the first term is s/d = π/(2z).
                if (this.bOutGear)
                {
                    return this.Dy1 * (this.ModuleValue / Math.Cos(this.beta) * (1.5707963267948966 + 2.0 * Math.Tan(this.PressureAngle) * this.ProfileShiftCoefficient) / (this.NormalPitchDiameter * 1000.0) + this.aDefine.Inv(this.TransverseProfileAngle, false) - this.aDefine.Inv(this.Ayt));
                }
                return (this.Dy1 * (this.ModuleValue / Math.Cos(this.beta) * (1.5707963267948966 + 2.0 * Math.Tan(this.PressureAngle) * this.ProfileShiftCoefficient) / (this.NormalPitchDiameter * 1000.0) - this.aDefine.Inv(this.TransverseProfileAngle, false) + this.aDefine.Inv(this.Ayt)));
            }
        }

        private double yyt
        {
            get
            {
                // π/z minus Syt/Dy1, in radians; if Syt/Dy1 equals π/34 for z = 17, this is π/17 −
                // π/34 = π/34 = 0.0924.
                return Math.PI / this.ToothCount - this.Syt / this.Dy1;
            }
        }

        internal double MeasuredDiameter
        {
            get
            {
                // Uses m_dm as the pin diameter, and m_dm is filled only through
                // MeasuredDiameterLimit, so read or set that first. Even tooth counts measure
                // across opposite pins; odd counts add the factor cos(π/2z). The result is in
                // millimetres.
                if (this.bOutGear)
                {
                    // ToothCount is a float. Non-integer values never give a zero remainder, so
                    // they take the odd branch.
                    if (Math.IEEERemainder(this.ToothCount, 2.0) == 0.0)
                    {
                        return this.TransverseModule * this.ToothCount * Math.Cos(this.TransverseProfileAngle) / Math.Cos(this.Amt) + this.m_dm;
                    }
                    return this.TransverseModule * this.ToothCount * Math.Cos(this.TransverseProfileAngle) / Math.Cos(this.Amt) * Math.Cos(Math.PI / (2.0 * this.ToothCount)) + this.m_dm;
                }
                if (Math.IEEERemainder(this.ToothCount, 2.0) == 0.0)
                {
                    // Internal gears measure between pins, so m_dm is subtracted here instead of
                    // added.
                    return this.TransverseModule * this.ToothCount * Math.Cos(this.TransverseProfileAngle) / Math.Cos(this.Amt) - this.m_dm;
                }
                return this.TransverseModule * this.ToothCount * Math.Cos(this.TransverseProfileAngle) / Math.Cos(this.Amt) * Math.Cos(Math.PI / (2.0 * this.ToothCount)) - this.m_dm;
            }
        }

        private double Amt
        {
            get
            {
                if (this.bOutGear)
                {
                    // Pressure angle at the pin centre, found through Ainv applied to an involute
                    // sum. The signs of the pin and half-pitch terms are reversed for internal
                    // gears.
                    return this.aDefine.Ainv(this.aDefine.Inv(this.TransverseProfileAngle) + this.m_dm / (this.ModuleValue * this.ToothCount * Math.Cos(this.PressureAngle)) - Math.PI / (2f * this.ToothCount) + 2.0 * this.ProfileShiftCoefficient * Math.Tan(this.PressureAngle) / this.ToothCount);
                }
                return this.aDefine.Ainv(this.aDefine.Inv(this.TransverseProfileAngle) - this.m_dm / (this.ModuleValue * this.ToothCount * Math.Cos(this.PressureAngle)) + Math.PI / (2f * this.ToothCount) + 2.0 * this.ProfileShiftCoefficient * Math.Tan(this.PressureAngle) / this.ToothCount);
            }
        }

        internal double MeasuredDiameterLimit
        {
            get
            {
                // Only while the flag is true is m_dm replaced by the computed pin size passed
                // through GetArr with Dmb. When it is false, the last value given to the setter is
                // returned unchanged.
                if (this.needsDmRecalculation)
                {
                    if (this.bOutGear)
                    {
                        // The raw pin size is Dy1·sin yyt·cos βb / cos(Ayt + yyt), in millimetres;
                        // the internal branch uses Ayt − yyt instead.
                        this.m_dm = this.aDefine.GetArr(aGmodGear.Dmb, this.Dy1 * Math.Sin(this.yyt) * Math.Cos(this.HelixBaseAngle) / Math.Cos(this.Ayt + this.yyt));
                    }
                    else
                    {
                        this.m_dm = this.aDefine.GetArr(aGmodGear.Dmb, this.Dy1 * Math.Sin(this.yyt) * Math.Cos(this.HelixBaseAngle) / Math.Cos(this.Ayt - this.yyt));
                    }
                }
                return this.m_dm;
            }
            set
            {
                // Stored as given; a later read overwrites it unless needsDmRecalculation is
                // false.
                this.m_dm = value;
            }
        }

        /// <summary>
        /// Plain accessors for the letter codes; J turns such a letter into a signed number.
        /// </summary>
        internal string Jmin
        {
            get
            {
                return this.sJmin;
            }
            set
            {
                this.sJmin = value;
            }
        }

        internal string Jmax
        {
            get
            {
                return this.sJmax;
            }
            set
            {
                this.sJmax = value;
            }
        }

        private short J(string Value)
        {
            // Letters not listed, and null, return 1, the same as "C".
            short result = 1;
            // Each listed letter returns at once, except "S", which sets result to −50 and reaches
            // the same final return. Values fall from 1 for "C" to −50 for "S"; A, B, I, O and Q
            // are not listed.
            switch (Value)
            {
                case "C":
                    return 1;

                case "D":
                    return 0;

                case "E":
                    return -2;

                case "F":
                    return -4;

                case "G":
                    return -6;

                case "H":
                    return -8;

                case "J":
                    return -10;

                case "K":
                    return -12;

                case "L":
                    return -16;

                case "M":
                    return -20;

                case "N":
                    return -25;

                case "P":
                    return -32;

                case "R":
                    return -40;

                case "S":
                    result = -50;
                    break;
            }
            return result;
        }

        private double Dtw
        {
            get
            {
                // Table lookups take millimetres: the diameter is converted from metres, the
                // module is already in millimetres, and Width is converted from metres.
                return this.aDefine.TGetFromArr(aGmodGear.Dtb, this.NormalPitchDiameter * 1000.0);
            }
        }

        private double Mtw
        {
            get
            {
                // The module goes to the table in millimetres without conversion.
                return this.aDefine.TGetFromArr(aGmodGear.Mtb, this.ModuleValue);
            }
        }

        private double Btw
        {
            get
            {
                return this.aDefine.TGetFromArr(aGmodGear.Btb, this.Width * 1000.0);
            }
        }

        private double Fpt
        {
            get
            {
                // Fpt = 0.3·(Mtw + 0.4·√Dtw) + 4. With Mtw 2 and Dtw 50: 0.3·4.828 + 4 = 5.449.
                return (0.3 * (this.Mtw + 0.4 * Math.Sqrt(this.Dtw)) + 4.0);
            }
        }

        internal string PitchToleranceText
        {
            get
            {
                // Each tolerance text scales its base value by one grade through TCalFromFive,
                // then rounds. QualityGradeTwo serves pitch and profile, QualityGradeThree serves
                // helix, and QualityGradeOne serves the rest. All of them share the m_temp scratch
                // field.
                this.m_temp = this.aDefine.TCalFromFive(this.Fpt, this.QualityGradeTwo);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                // The rounded double is appended after the ± sign through its default ToString, so
                // the decimal separator follows the current culture.
                return ("±" + this.m_temp);
            }
        }

        private double Fpk
        {
            get
            {
                // With SpanToothCount 1, Fpk equals Fpt. With SpanToothCount 0, the root argument
                // is negative and the result is NaN.
                return (this.Fpt + 1.6 * Math.Sqrt((this.SpanToothCount - 1) * this.Mtw));
            }
        }

        internal string PitchToleranceSpanText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.Fpk, this.QualityGradeTwo);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return ("±" + this.m_temp);
            }
        }

        private double Fp
        {
            get
            {
                // Fp = 0.3·Mtw + 1.25·√Dtw + 7; with Mtw 2 and Dtw 50: 0.6 + 8.839 + 7 = 16.439.
                return (0.3 * this.Mtw + 1.25 * Math.Sqrt(this.Dtw) + 7.0);
            }
        }

        internal string CumulativePitchToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.Fp, this.QualityGradeTwo);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                // Returned without a sign, unlike PitchToleranceText.
                return (this.m_temp.ToString());
            }
        }

        private double Fa
        {
            get
            {
                // With Mtw 2 and Dtw 50: 3.2·1.4142 + 0.22·7.0711 + 0.7 = 4.526 + 1.556 + 0.7 =
                // 6.781.
                return (3.2 * Math.Sqrt(this.Mtw) + 0.22 * Math.Sqrt(this.Dtw) + 0.7);
            }
        }

        internal string TotalProfileToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.Fa, this.QualityGradeTwo);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double Fb
        {
            get
            {
                // The only base formula, apart from Ffb, that uses face width. With Dtw 50 and Btw
                // 30: 0.7071 + 0.63·5.4772 + 4.2 = 8.358.
                return (0.1 * Math.Sqrt(this.Dtw) + 0.63 * Math.Sqrt(this.Btw) + 4.2);
            }
        }

        internal string HelixToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.Fb, this.QualityGradeThree);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double Kt
        {
            get
            {
                // At a ratio of 4 both branches give 0.4; at a ratio of 2 the result is 0.6.
                // FaceWidthRatio starts at 0, which makes the second branch infinite until it is
                // set.
                if (this.FaceWidthRatio >= 4)
                {
                    return 0.4;
                }
                return 0.2 * (this.FaceWidthRatio + 4.0) / this.FaceWidthRatio;
            }
        }

        private double fiw
        {
            get
            {
                // fiw = Kt·(4.3 + Fpt + Fa); at a ratio of 4 with Fpt 5.449 and Fa 6.781:
                // 0.4·16.530 = 6.612.
                return (this.Kt * (4.3 + this.Fpt + this.Fa));
            }
        }

        internal string ToothTangentialToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.fiw, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double Fi
        {
            get
            {
                // With the values above: 16.439 + 6.612 = 23.051.
                return (this.Fp + this.fiw);
            }
        }

        private double ffa
        {
            get
            {
                // With Mtw 2 and Dtw 50: 2.5·1.4142 + 0.17·7.0711 + 0.5 = 3.536 + 1.202 + 0.5 =
                // 5.238.
                return (2.5 * Math.Sqrt(this.Mtw) + 0.17 * Math.Sqrt(this.Dtw) + 0.5);
            }
        }

        internal string ProfileFormDeviationText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.ffa, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double fha
        {
            get
            {
                // With Mtw 2 and Dtw 50: 2.8284 + 0.14·7.0711 + 0.5 = 4.318.
                return (2.0 * Math.Sqrt(this.Mtw) + 0.14 * Math.Sqrt(this.Dtw) + 0.5);
            }
        }

        internal string ProfileSlopeDeviationText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.fha, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return ("±" + this.m_temp);
            }
        }

        private double Ffb
        {
            get
            {
                // With Dtw 50 and Btw 30: 0.07·7.0711 + 0.45·5.4772 + 3 = 0.495 + 2.465 + 3 =
                // 5.960.
                return (0.07 * Math.Sqrt(this.Dtw) + 0.45 * Math.Sqrt(this.Btw) + 3.0);
            }
        }

        internal string HelixSlopeToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.Ffb, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        internal string HelixSlopeToleranceSigned
        {
            get
            {
                // Same value as HelixSlopeToleranceText, only prefixed with ±.
                this.m_temp = this.aDefine.TCalFromFive(this.Ffb, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return ("±" + this.m_temp);
            }
        }

        private double Fr
        {
            get
            {
                // Fr = 0.8·Fp.
                return (0.8 * this.Fp);
            }
        }

        internal string RunoutToleranceText
        {
            get
            {
                // With Fp 16.439 the base value is 13.151 before grade scaling and rounding.
                this.m_temp = this.aDefine.TCalFromFive(this.Fr, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double fiww
        {
            get
            {
                // With Mtw 2 and Dtw 50: 5.92 + 0.0707 + 0.8 = 6.791.
                return (2.96 * this.Mtw + 0.01 * Math.Sqrt(this.Dtw) + 0.8);
            }
        }

        internal string ToothRadialToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.fiww, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double Fwwi
        {
            get
            {
                // With Mtw 2 and Dtw 50: 6.4 + 1.01·7.0711 + 6.4 = 19.942.
                return (3.2 * this.Mtw + 1.01 * Math.Sqrt(this.Dtw) + 6.4);
            }
        }

        internal string TotalRadialToleranceText
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.Fwwi, this.QualityGradeOne);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                return (this.m_temp.ToString());
            }
        }

        private double fx
        {
            get
            {
                // Equal to Fb, so the X value is the helix base value scaled by QualityGradeThree,
                // the same grade HelixToleranceText uses.
                return this.Fb;
            }
        }
        internal double AxisParallelismXValue
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.fx, this.QualityGradeThree);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                // Converted through single precision, so only float accuracy survives in the
                // returned double.
                return Convert.ToSingle(this.m_temp);
            }
        }
        private double fy
        {
            get
            {
                // Half of Fb; with Fb 8.358 this is 4.179 before grade scaling.
                return this.Fb / 2.0;
            }
        }
        internal double AxisParallelismYValue
        {
            get
            {
                this.m_temp = this.aDefine.TCalFromFive(this.fy, this.QualityGradeThree);
                this.m_temp = this.aDefine.TGetRoundValue(this.m_temp);
                // Converted through single precision like the X value.
                return Convert.ToSingle(this.m_temp);
            }
        }

        internal void CalculateRootFilletRadiusCoefficient()
        {
            // ρ = c / (1 − sin α), rounded to 2 places, overwriting the stored coefficient. With
            // the defaults 0.25 and 20°: 0.25 / 0.65798 = 0.37996, which rounds to 0.38, the
            // field's default; a PressureAngle of π/2 makes the divisor 0.
            this.RootFilletRadiusCoefficient = Math.Round((this.TipClearanceCoefficient / (1.0 - Math.Sin(this.PressureAngle))), 2);
        }
    }
}
