/*
 * Sizes a gear pair and checks its contact and bending strength. Shared inputs such as angles,
 * module, shift coefficients and widths go in through properties that convert units and copy
 * values into the two gear objects G1 and G2; most derived quantities are recomputed from those
 * objects on every read. CalT is the driver: according to CalType it picks module, tooth counts,
 * total shift or centre distance, stores the derived heights and diameters back into G1 and G2,
 * then calls CalStrength. CalStrength computes the dynamic factor, runs CalYf1, CalYf2 and CalSH,
 * and sets the safety factors and Pass. The force getters, and so every strength result, read Mk1,
 * which CalLoad fills in for LoadType 1. Several getters and CalStrength catch exceptions and
 * report them through StringOperate.Alert or return 0 instead of throwing.
 */
using System;
using System.Data.OleDb;

namespace Interop.Office.Core
{
    internal class Transmission
    {
        /// <summary>
        /// Created on first read and then reused, so every call to Ainv, Inv or GetArr in this
        /// class goes through the same aDeFine instance.
        /// </summary>
        internal aDeFine aDefine
        {
            get
            {
                if (m_aDefine == null)//<summary> m_aDefine </summary>
                    m_aDefine = new aDeFine();
                 
                return m_aDefine;
            }
        }
        private aDeFine m_aDefine = null;//<summary> m_aDefine </summary>
        //'机构结构参数

        internal double i = 2f;//<summary> 传动比 </summary>
        /// <summary>
        /// Centre distance on the same scale as M; Ag multiplies G.Dn by 1000 to match it. CalT
        /// case 3 recomputes it, and every CalT run rounds it to four decimals.
        /// </summary>
        internal double Aw = 63;//<summary> 中心距 </summary>
        /// <summary>
        /// Per-gear state. Some setters below write both G1 and G2 and others only one, so check
        /// each before relying on G2 mirroring G1.
        /// </summary>
        internal gear G1 = new gear();//<summary> 上齿轮结构 </summary>
        internal gear G2 = new gear();//<summary> 下齿轮结构 </summary>
        /// <summary>
        /// Recomputed at the start of every CalT, so a value set by hand lasts only until the next
        /// CalT. When true, Ha1 and the external-mesh Ha2 leave out the tip reduction Dy.
        /// </summary>
        internal bool bPlanet = false;//<summary> 是否为行星传动 </summary>

        /// <summary>
        /// Degrees outside, radians inside: setting 20 stores 20·π/180 ≈ 0.3491 in both gears' alf,
        /// and a read converts G1.alf back.
        /// </summary>
        internal double A//<summary> 山形角 （度数）</summary>
        {
            get { return G1.alf * 180d / Math.PI; }
            set
            {
                G1.alf = G2.alf = value * Math.PI / 180d;
            }
        }
        /// <summary>
        /// Same conversion for beta, written to both gears. Kha, Zb, ZD and Zeps test B == 0 to
        /// take their straight-tooth branches, so a tiny non-zero angle such as 1e-9 already
        /// selects the helical formulas.
        /// </summary>
        internal double B//<summary> 螺旋角 （度数）</summary>
        {
            get { return G1.beta * 180d / Math.PI; }
            set
            {
                G1.beta = G2.beta = value * Math.PI / 180d;
            }
        }
        /// <summary>
        /// Puts G1 at the given hand and gives G2 the opposite hand for external mesh (Type true)
        /// and the same hand for internal mesh. Changing Type later does not redo this, so set Type
        /// first.
        /// </summary>
        internal bool Dir//<summary> 左右旋 </summary>
        {
            get { return G1.bDirRight; }
            set
            {
                G1.bDirRight = value;
                if (Type == false)
                    G2.bDirRight = value;
                else
                    G2.bDirRight = !value;
            }
        }
        /// <summary>
        /// True means external mesh: every branch below pairs Type true with Z1 + Z2 and Type false
        /// with Z2 − Z1. The flag is stored only in G2.bOutGear.
        /// </summary>
        internal bool Type//<summary> 内外啮合 </summary>
        {
            get { return G2.bOutGear; }
            set { G2.bOutGear = value; }
        }
        /// <summary>
        /// Zero is ignored, so this value cannot be cleared; any other value, negatives included,
        /// goes to both gears. C and M follow the same rule.
        /// </summary>
        internal double Hc//<summary> 齿顶高系数 </summary>
        {
            get { return G1.hax; }
            set
            {
                if (value != 0)
                    G1.hax = G2.hax = value;
            }
        }
        /// <summary>
        /// The read comes from G1, rounded to six places. A write always reaches G1 but reaches G2
        /// only for external mesh, so for internal mesh G2 keeps its earlier value.
        /// </summary>
        internal double Pfp//<summary> 基本齿条齿根圆角半径系数 </summary>
        {
            get { return Math.Round(G1.pfp, 6); }
            set
            {
                if (value != 0)
                {
                    G1.pfp = value;
                    if (Type == true)
                        G2.pfp = value;
               }
		    }
        }
        internal double C//<summary> 顶隙系数 </summary>
        {
            get { return G1.cx; }
            set
            {
                if (value != 0)
                    G1.cx = G2.cx = value;
            }
        }
        /// <summary>
        /// Module shared by both gears. CalT case 1 overwrites it from aDefine.GetArr, and a zero
        /// result there leaves the old module in place because of this guard.
        /// </summary>
        internal double M//<summary> 模数 </summary>
        {
            get { return G1.m; }
            set
            {
                if (value != 0)
                    G1.m = G2.m = value;
            }
        }
        /// <summary>
        /// Rounded to a whole number with Math.Round, which rounds halves to even (20.5 becomes 20,
        /// 21.5 becomes 22), and stored as float. Zero is ignored.
        /// </summary>
        internal double Z1//<summary> 齿数 </summary>
        {
            get { return G1.z; }
            set
            {
                if (value != 0)
                    G1.z = (float)Math.Round(value);
            }
        }
        internal double Z2//<summary> 齿数 </summary>
        {
            get { return G2.z; }
            set
            {
                if (value != 0)
                    G2.z = (float)Math.Round(value);
            }
        }
        /// <summary>
        /// Achieved ratio from the rounded tooth counts: Z1 = 21 and Z2 = 43 give 2.0476.
        /// </summary>
        internal double ia//<summary> 传动比i = Z2/Z1 四舍五入保留4位</summary>
        {
            get { return Math.Round((Z2 / Z1), 4); }
        }
        /// <summary>
        /// Percent deviation of ia from the target i: with i = 2 and ia = 2.0476 this is
        /// 0.0476·100/2 = 2.38.
        /// </summary>
        internal double iDe//<summary> 传动比误差 </summary>
        {
            get { return Math.Round(((ia - i) * 100d / i), 4); }
        }
        /// <summary>
        /// Widths are exposed 1000 times larger than they are kept in G.Width: setting 40 stores
        /// 0.04. Zero is ignored.
        /// </summary>
        internal double B1//<summary> 齿宽 </summary>
        {
            get { return G1.Width * 1000d; }
            set
            {
                if (value != 0)
                    G1.Width = value / 1000d;
            }
        }
        internal double B2//<summary> 齿宽 </summary>
        {
            get { return G2.Width * 1000d; }
            set
            {
                if (value != 0)
                    G2.Width = value / 1000d;
            }
        }
        /// <summary>
        /// The narrower gear sets the effective width. Fd1, Fd2, Eb, Kha, CalSH and CalStrength all
        /// divide by or scale with it, so a zero width there gives infinities.
        /// </summary>
        internal double Bw//<summary> 实际啮合宽度 </summary>
        {
            get { return Math.Min(B1, B2); }
        }
        /// <summary>
        /// Width over reference diameter, with Dn scaled by 1000 to match Bw: Bw = 40 and G1.Dn =
        /// 0.042 give 0.9524.
        /// </summary>
        internal double Fd1//<summary> 齿宽系数 </summary>
        {
            get { return Math.Round(Bw / (G1.Dn * 1000d), 4); }
        }
        internal double Fd2//<summary> 齿宽系数 </summary>
        {
            get { return Math.Round(Bw / (G2.Dn * 1000d), 4); }
        }
        /// <summary>
        /// Meshing angle from the shifts. External mesh uses the total shift X over Z1 + Z2,
        /// internal mesh uses X2 − X1 over Z2 − Z1. Each is added to aDefine.Inv of G1.alf (called
        /// with false) and passed through aDefine.Ainv. Any exception yields 0. Fn reads this
        /// value.
        /// </summary>
        internal double Awt//<summary> 啮合角 （度数）</summary>
        {
            get
            {
                double tmpAwt = 0;
                try
                {
                    if (Type == true)
                    {
                        return aDefine.Ainv(2d * X * Math.Tan(G1.alf) / (Z1 + Z2) + aDefine.Inv(G1.alf, false));
                    }
                    else
                    {
                        tmpAwt = aDefine.Ainv(2d * (X2 - X1) * Math.Tan(G1.alf) / (Z2 - Z1) + aDefine.Inv(G1.alf, false));
                    }
                }
                catch
                { } 
                return tmpAwt;
            }
        }
        /// <summary>
        /// Same calculation as Awt, but adds the one-argument aDefine.Inv of G1.alf_t. Da2, Fr, Zh
        /// and CalT pass the result straight to Math.Sin, Math.Tan and aDefine.Inv. For external
        /// mesh it reads X, so it reflects whatever X holds at the moment of the read.
        /// </summary>
        internal double Atw//<summary> 啮合角 （度数）</summary>
        {
            get
            {
                double tmpAwt = 0;
                try
                {
                    if (Type == true)
                    {
                        return aDefine.Ainv(2d * X * Math.Tan(G1.alf) / (Z1 + Z2) + aDefine.Inv(G1.alf_t));
                    }
                    else
                    {
                        tmpAwt = aDefine.Ainv(2d * (X2 - X1) * Math.Tan(G1.alf) / (Z2 - Z1) + aDefine.Inv(G1.alf_t));
                    }
                }   
                catch
                { }
                return tmpAwt;
            }
        }
        /// <summary>
        /// Scratch meshing angle shared by yn and CalT cases 2 and 3. Reading yn for internal mesh
        /// overwrites it, so its value depends on whichever of these ran last.
        /// </summary>
        double m_Atw = 0;
        /// <summary>
        /// acos(Ag·cos αt / Aw). When Aw equals Ag the result equals G1.alf_t. If Aw is smaller
        /// than Ag·cos αt, the argument exceeds 1 and the result is NaN, which then spreads into
        /// Ea.
        /// </summary>
        internal double at//<summary> 滚动圆压力角 </summary>
        {
            get { return Math.Acos(Ag * Math.Cos(G1.alf_t) / Aw); }
        }
        /// <summary>
        /// Copies G1.Bb through Convert.ToSingle, so the value keeps only float precision. A
        /// conversion failure is shown through StringOperate.Alert and 0 is returned. Kha, Zh and
        /// CalStrength read G1.Bb directly rather than this property.
        /// </summary>
        internal double Bb//<summary> 基圆螺旋角 </summary>
        {
            get
            {
                double TempBb = 0;
                try
                {
                    TempBb = Convert.ToSingle(G1.Bb);
                }
                catch (Exception ex)
                {
                    StringOperate.Alert(ex.Message);
                }
                return TempBb;
            }
        }
        /// <summary>
        /// Reference centre distance: half the sum of the two reference diameters for external
        /// mesh, half their difference for internal mesh, scaled by 1000 to the units of Aw.
        /// </summary>
        internal double Ag//<summary> 中心距 </summary>
        {
            get
            {
                if (Type == true)
                    return (G1.Dn + G2.Dn) * 1000d / 2d;
                else return (G2.Dn - G1.Dn) * 1000d / 2d;
            }
        }
        /// <summary>
        /// (Hc + C − X1)·M, divided by 1000 to match G.Dn: Hc 1, C 0.25, X1 0.2 and M 2 give 2.1,
        /// returned as 0.0021.
        /// </summary>
        internal double Hf1//<summary> 齿根高 </summary>
        {
            get { return (Hc + C - X1) * M / 1000d; }
        }
        /// <summary>
        /// For internal mesh the sign of X2 flips, and Df2 adds rather than subtracts this height
        /// for that case.
        /// </summary>
        internal double Hf2//<summary> 齿根高 </summary>
        {
            get
            {
                if (Type == true)
                    return (Hc + C - X2) * M / 1000d;
                else
                    return (Hc + C + X2) * M / 1000d;
            }
        }
        internal double Df1//<summary> 齿根圆直径 </summary>
        {
            get { return G1.Dn - 2d * Hf1; }
        }
        /// <summary>
        /// Internal mesh puts the root circle outside the reference circle, Dn + 2·Hf2; external
        /// mesh subtracts as Df1 does.
        /// </summary>
        internal double Df2//<summary> 齿根圆直径 </summary>
        {
            get
            {
                if (Type == true)
                    return G2.Dn - 2d * Hf2;
                else
                    return G2.Dn + 2d * Hf2;
            }
        }
        /// <summary>
        /// Transverse contact ratio from the tip angles G.Aat and the rolling-circle angle at; for
        /// internal mesh the G2 term is subtracted. External example: Z1 21 and Z2 42 with tan
        /// differences of 0.2 and 0.12 give (4.2 + 5.04)/2π ≈ 1.471. CalStrength later picks its
        /// bending formula by whether Ea is below 2.
        /// </summary>
        internal double Ea//<summary> 端面重合度 </summary>
        {
            get
            {
                if (Type == true)
                {
                    return (Z1 * (Math.Tan(G1.Aat) - Math.Tan(at)) + Z2 * (Math.Tan(G2.Aat) - Math.Tan(at))) / (2 * Math.PI);
                }
                else
                    return (Z1 * (Math.Tan(G1.Aat) - Math.Tan(at)) - Z2 * (Math.Tan(G2.Aat) - Math.Tan(at))) / (2 * Math.PI);
            }
        }
        /// <summary>
        /// Bw·sinβ/(πM): Bw 40, β 15° and M 2 give 40·0.2588/6.2832 ≈ 1.648. The result is zero for
        /// straight teeth.
        /// </summary>
        internal double Eb//<summary> 纵向重合度 </summary>
        {
            get
            {
                return Bw * Math.Sin(G1.beta) / (Math.PI * M);
            }
        }
        internal double Er//<summary> 总重合度 </summary>
        {
            get { return Ea + Eb; }
        }
        /// <summary>
        /// Aw is divided in the ratio of the tooth counts: Aw 63, Z1 21 and Z2 42 give Dw1 = 42 and
        /// Dw2 = 84 for external mesh. For internal mesh the divisor is Z2 − Z1, so equal counts
        /// give infinity.
        /// </summary>
        internal double Dw1//<summary> 节圆直径 </summary>
        {
            get
            {
                if (Type == true)
                    return 2d * Aw * Z1 / (Z2 + Z1);
                else return 2d * Aw * Z1 / (Z2 - Z1);
            }
        }
        internal double Dw2//<summary> 节圆直径 </summary>
        {
            get
            {
                if (Type == true)
                    return 2d * Aw * Z2 / (Z2 + Z1);
                else
                    return 2d * Aw * Z2 / (Z2 - Z1);
            }
        }
        /// <summary>
        /// Reference diameter plus twice the addendum. Ha1 is in the units of M, so it is divided
        /// by 1000 to match G1.Dn.
        /// </summary>
        internal double Da1//<summary> 齿顶圆直径 </summary>
        {
            get
            {
                if (Type == true)
                    return G1.Dn + 2d * Ha1 / 1000d;
                else
                    return G1.Dn + 2d * Ha1 / 1000d;
            }
        }
        /// <summary>
        /// External mesh adds the addendum. Internal mesh returns the larger of two values:
        /// sqrt(G2.Db² + (2·Aw/1000·sin Atw)²), where Tk contributes nothing, and the reference
        /// diameter minus twice the addendum.
        /// </summary>
        internal double Da2//<summary> 齿顶圆直径 </summary>
        {
            get
            {
                if (Type == true)
                    return G2.Dn + 2d * Ha2 / 1000d;
                else                
                {
                    double Tk = 0;
                    double tmpDa_2 = 2d * Aw / 1000 * Math.Sin(Atw) + 2 * Tk;
                    return Math.Max(Math.Sqrt(G2.Db * G2.Db + tmpDa_2 * tmpDa_2), (G2.Dn - 2d * Ha2 / 1000d));
                }
            }
        }
        /// <summary>
        /// Addendum in units of M. Without the planet flag, Dy is subtracted for external mesh and
        /// added for internal mesh; with the flag, Dy is left out. External example: Hc 1, X1 0.3,
        /// Dy 0.05 and M 2 give (1 + 0.3 − 0.05)·2 = 2.5.
        /// </summary>
        internal double Ha1//<summary> 齿顶高 </summary>
        {
            get
            {
                if (Type == true)
                {
                    if (bPlanet == true)
                        return (Hc + X1) * M;
                    else
                        return (Hc + X1 - Dy) * M;
                }
                else
                {
                    if (bPlanet == true)
                        return (Hc + X1) * M;
                    else
                        return (Hc + X1 + Dy) * M;
                }
            }
        }
        /// <summary>
        /// For internal mesh the shift is subtracted and Dy is added whatever bPlanet holds. Da2
        /// then subtracts this height from G2.Dn for that case.
        /// </summary>
        internal double Ha2//<summary> 齿顶高 </summary>
        {
            get
            {
                if (Type == false)
                    return (Hc - X2 + Dy) * M;
                else
                {
                    if (bPlanet == true)
                        return (Hc + X2) * M;
                    else
                        return (Hc + X2 - Dy) * M;
                }
            }
        }
        /// <summary>
        /// Shift sum (external) or difference (internal) minus yn. When Aw equals Ag in external
        /// mesh, yn is 0 and Dy equals X1 + X2.
        /// </summary>
        internal double Dy//<summary> 齿顶降低，齿顶高变位系数 </summary>
        {
            get
            {
                if (Type == true)
                    return X2 + X1 - yn;
                else
                    return X2 - X1 - yn;
            }
        }
        internal double X1//<summary> 齿高变位系数 </summary>
        {
            get { return G1.x; }
            set { G1.x = value; }
        }
        internal double X2//<summary> 齿高变位系数 </summary>
        {
            get { return G2.x; }
            set { G2.x = value; }
        }
        /// <summary>
        /// Set by CalT when b_XorB is true, by CalX when xType is 1 and bx2 is true, or directly by
        /// the caller. CalX otherwise splits it into X1 and X2.
        /// </summary>
        internal double X;//<summary> 总变位系数 </summary>
        /// <summary>
        /// External mesh: (Aw − Ag)/M, so Aw 64, Ag 63 and M 2 give 0.5. Internal mesh: recomputes
        /// the meshing angle into m_Atw as a side effect and derives the coefficient from it,
        /// divided by 2·cosβ.
        /// </summary>
        double yn//<summary> 中心距变动系数 </summary>
        {
            get
            {
                if (Type == true)
                    return (Aw - Ag) / M;
                else
                {
                    m_Atw = aDefine.Ainv(2d * (X2 - X1) * Math.Tan(G1.alf) / (Z2 - Z1) + aDefine.Inv(G1.alf_t));
                    return (Z2 - Z1) * ((Math.Cos(G1.alf_t) / Math.Cos(m_Atw)) - 1d) / (2d * Math.Cos(G1.beta));
                }
            }
        }
        /// <summary>
        /// With Hc 1, C 0.25, Pfp 0.38 and α 20° this is 1.25 − 0.38·0.658 ≈ 1.0. The Xa, Xb and Xc
        /// getters all start from this value.
        /// </summary>
        double m_ha0//<summary> 分度圆处齿顶距离基准线的距离 </summary>
        {
            get
            {
                return (Hc + C - Pfp * (1d - Math.Sin(G1.alf)));
            }
        }
        /// <summary>
        /// Subtracts from m_ha0 a term built from Z1, α and β through aDefine.Inv, then rounds to
        /// four places. Xa2 repeats the calculation with Z2.
        /// </summary>
        internal double Xa1//<summary> 变位系数 </summary>
        {
            get
            {                                
                return Math.Round((m_ha0 - (1d - Math.Cos(G1.alf) / Math.Cos(aDefine.Inv(G1.alf) + Math.PI / (2d * Z1))) * Z1 / (2d * Math.Cos(G1.beta))),4);
            }
        }
        internal double Xa2//<summary> 变位系数 </summary>
        {
            get
            {    
                return Math.Round((m_ha0 - (1d - Math.Cos(G1.alf) / Math.Cos(aDefine.Inv(G1.alf) + Math.PI / (2d * Z2))) * Z2 / (2d * Math.Cos(G1.beta))),4);
            }
        }
        /// <summary>
        /// m_ha0 minus Zv·sin²α/2, narrowed to float: Zv 17, α 20° and m_ha0 1.0 give 1 −
        /// 17·0.11698/2 ≈ 0.0057. Both Xb getters use G1.alf.
        /// </summary>
        internal double Xb1//<summary> 变位系数 </summary>
        {
            get{
                return Convert.ToSingle(m_ha0 - G1.Zv * Math.Pow(Math.Sin(G1.alf),2) / 2);                        
            }
        }
        internal double Xb2//<summary> 变位系数 </summary>
        {
            get{
                return Convert.ToSingle(m_ha0 - G2.Zv * Math.Pow(Math.Sin(G1.alf),2) / 2);                        
            }
        }
        /// <summary>
        /// Like Xb1 but starting from five sixths of m_ha0: for the same Zv 17 this gives 0.8333 −
        /// 0.9943 ≈ −0.161.
        /// </summary>
        internal double Xc1//<summary> 变位系数 </summary>
        {
            get
            {
                return (5d * m_ha0 / 6d - (G1.Zv * Math.Pow(Math.Sin(G1.alf), 2)) / 2d);
            }
        }
        internal double Xc2//<summary> 变位系数 </summary>
        {
            get
            {
                return (5d * m_ha0 / 6d - (G2.Zv * Math.Pow(Math.Sin(G1.alf), 2)) / 2d);
            }
        }
        /// <summary>
        /// Order matters here. Tooth counts and shifts are set first, then the derived heights and
        /// diameters are copied into G1 and G2, because CalStrength and its helpers read G1.Da,
        /// G2.Da and G2.Df from the gear objects rather than from the properties. CalLoad is not
        /// called here.
        /// </summary>
        internal void CalT()
        //<summary> 根据两个齿数 一个涡轮模数 计算结构 </summary>
        {
            // Internal mesh with a tooth difference under 8, for example Z1 20 and Z2 26, is
            // flagged as planetary. External pairs never are.
            if (Math.Abs(Z2 - Z1) < 8 && Type == false)
            {
                //'是否为行星齿轮系
                bPlanet = true;
            }
            else
                bPlanet = false;
            double TempAg;
            // A CalType outside 1 to 4 matches no case; only the derived values below are
            // refreshed.
            switch (CalType)
            {
                case 1:
                    if (Type == false)
                        //'内啮合
                    {
                        // Internal-mesh module estimate passed to aDefine.GetArr with the
                        // aGmodGear.Mw table. With Aw 63, β 0 and i 2 the estimate is 126/71 ≈
                        // 1.77.
                        M = aDefine.GetArr(aGmodGear.Mw, 2d * Aw * Math.Cos(G1.beta) / (43d + 14d * i));
                    }
                    else //'外啮合
                    {
                        // The estimate aims at about 25 teeth on the pinion: Z1 = 2·Aw·cosβ/(M·(i + 1)) below.
                        M = aDefine.GetArr(aGmodGear.Mw, 2d * Aw * Math.Cos(G1.beta) / (25d * (i + 1d))); //根据中心距取模数
                    }
                    // Z2 is Z1·i taken after Z1's setter has rounded, so Aw 63, β 0, M 2 and i 2
                    // give Z1 21 and Z2 42. With i 2.1, Z1 becomes round(20.32) = 20 and Z2
                    // becomes 42.
                    if (Type == true)
                    {
                        Z1 = 2d * (Aw) * Math.Cos(G1.beta) / (M * (i + 1d)); //外啮合计算齿数
                        Z2 = Z1 * i;
                    }
                    else
                    {
                        // Internal mesh divides by i − 1, so i = 1 gives an infinite Z1 under
                        // double arithmetic instead of an exception.
                        Z1 = 2d * (Aw) * Math.Cos(G1.beta) / (M * (i - 1d));
                        Z2 = Z1 * i;
                    }
                    // With b_XorB false the shifts are left as they are. Atw is read here with the
                    // current X and tooth counts, so X is recomputed from the angle those values
                    // produce.
                    if (b_XorB == true)
                    {
                        //'内啮合不需要计算变位系数
                        if (Type == true)
                            //'外啮合
                        {
                            X = (aDefine.Inv(Atw) - aDefine.Inv(G1.alf_t)) * (Z1 + Z2) / (2d * Math.Tan(G1.alf));
                            X = Math.Round(X, 4);
                        }
                        else
                        {
                            // For internal mesh, X uses (Z2 - Z1) and the result is left
                            // unrounded.
                            X = (aDefine.Inv(Atw) - aDefine.Inv(G1.alf_t)) * (Z2 - Z1) / (2d * Math.Tan(G1.alf));
                        }
                    }
                    break;
                // The module is taken as given, and the tooth counts follow from it as in case 1.
                case 2:
                    if (Type == true)
                    {
                        Z1 = 2d * (Aw) * Math.Cos(G1.beta) / (M * (i + 1d)); //外啮合计算齿数
                        Z2 = Z1 * i;
                    }
                    else
                    {
                        Z1 = 2d * (Aw) * Math.Cos(G1.beta) / (M * (i - 1d));
                        Z2 = Z1 * i;
                    }
                    if (b_XorB == true)
                    {
                        ////'内啮合不需要计算变位系数
                        m_Atw = Math.Acos(M * (Type ? Z1 + Z2 : Z2 - Z1) * Math.Cos(G1.alf_t) / (2 * Aw * Math.Cos(G1.beta)));
                        if (Type == true)
                        {
                            ////'外啮合
                            X = (aDefine.Inv(m_Atw) - aDefine.Inv(G1.alf_t)) * (Z1 + Z2) / (2 * Math.Tan(G1.alf));
                            X = Math.Round(X, 4);
                        }
                        else
                        {
                            X = (aDefine.Inv(m_Atw) - aDefine.Inv(G1.alf_t)) * (Z2 - Z1) / (2 * Math.Tan(G1.alf));
                        }
                        // Splits the new X into X1 and X2 according to xType. Case 1 does not call
                        // this, so there X1 and X2 keep their earlier values.
                        CalX(false);
                    }
                    break;
                case 3://'反算参数
                    //'中心距
                    if (Type == true)
                    //'外啮合
                    {
                        // Aw = Ag·cos αt / cos Atw, with Atw taken from the current X. Equal
                        // angles give Aw = Ag.
                        Aw = Ag * Math.Cos(G1.alf_t) / Math.Cos(Atw);
                    }
                    else
                    //'内啮合
                    {
                        //'鉴于内齿轮变位系数计算较困难，故将X2带回中心距公式即得啮合角，再由啮合角反算中心距
                        m_Atw = aDefine.Ainv((2d * (X2 - X1) * Math.Tan(G1.alf) / (Z2 - Z1)) + aDefine.Inv(G1.alf_t));
                        // Centre-distance modification in module units. Adding (Z2 − Z1)/2 and
                        // scaling by M/cosβ gives Aw. When the angle equals αt, TempAg is 0 and Aw
                        // = M·(Z2 − Z1)/(2·cosβ).
                        TempAg = (Z2 - Z1) * ((Math.Cos(G1.alf_t) / Math.Cos(m_Atw)) - 1) / 2;
                        Aw = M * ((Z2 - Z1) / 2 + TempAg) / Math.Cos(G1.beta);
                    }
                    break;
                case 4://'4为已指定其他值，直接计算参数
                    break;
            }
            // Runs for every CalType, so Aw has at most four decimals before the derived values
            // below read it.
            Aw = Math.Round(Aw, 4);
            // Stored in the gear objects because CalStrength, CalYf1 and CalYf2 read them from
            // there. Ha is divided by 1000 here, while Hf already carries that scaling.
            G2.Dy = G1.Dy = Dy;
            G1.Ha = Ha1 / 1000d;
            G2.Ha = Ha2 / 1000d;
            G1.Hf = Hf1;
            G2.Hf = Hf2;
            G1.Df = Df1;
            G2.Df = Df2;
            G1.Da = Da1;
            G2.Da = Da2;
            G1.Er = G2.Er = Er;
            // Every CalT ends in the strength check, so the safety factors and Pass are recomputed
            // from the geometry just stored and the current Mk1, unless CalStrength hits an
            // exception.
            CalStrength();
        }
        /// <summary>
        /// Splits or combines shift coefficients according to xType. A value outside 1 to 5 changes
        /// nothing.
        /// </summary>
        internal void CalX(bool bx2 = false)//<summary> 根据精度选择计算方法 </summary>
        {
            switch (xType)
            {
                case 1://'X1，X2，X自选
                    //'以上齿轮为基准
                    if (bx2 == false)
                    {
                        if (Type == true)
                            X2 = X - X1;
                        else
                            X2 = X + X1;
                    }
                    else
                    {
                        if (Type == true)
                            X = X1 + X2;
                        else
                            X = X2 - X1;

                    }
                    break;
                case 2://YR至GH
                    // Split in proportion to the ratio: X 0.6 and i 2 give X1 0.2 and X2 0.4.
                    // Cases 2 to 5 all use X1 + X2 = X whatever Type holds.
                    X1 = X / (i + 1d);
                    X2 = X - X1;
                    break;
                case 3://YR至CB
                    // Mirror of case 2: X 0.6 and i 2 give X2 0.2 and X1 0.4.
                    X2 = X / (i + 1d);
                    X1 = X - X2;
                    break;
                // Cases 4 and 5 share one rule, X1 = 0.02·(30 − Z1) + X/2. Z1 21 and X 0.6 give X1
                // 0.48 and X2 0.12. A Z1 above 30 makes the first term negative.
                case 4:
                    //CB至GH  
                    X1 = 0.02 * (30 - Z1) + X / 2;
                    X2 = X - X1;
                    break;
                case 5://GH至CB
                    X1 = 0.02 * (30 - Z1) + X / 2;
                    X2 = X - X1;
                    break;
            }
        }
        /// <summary>
        /// Read only by CalT's switch. Value 4, and any value outside 1 to 3, keeps the current
        /// geometry and only refreshes derived values.
        /// </summary>
        internal byte CalType = 3;//'1代表根据允许模数计算齿轮，2代表根据齿数计算齿轮（GB拼凑），3代表反算澎涨参数
        /// <summary>
        /// When true, CalT cases 1 and 2 derive the total shift X; when false they set only module
        /// and tooth counts.
        /// </summary>
        internal bool b_XorB = true;//'1代表根据b_XorB计算x或ABw，2代表根据b_XorB限制ABw
        internal bool b_WorU = true;
        /// <summary>
        /// Value 5 is also handled by CalX, with the same formula as 4.
        /// </summary>
        internal byte xType = 1;//'1代表x1x2x自选，2代表YRGH，3代表YRCB，4代表CBGH
        internal byte LoadType = 1;//'1代表通过P,N算M，2代表通过M,N算P，3代表通过P,M算N
        internal double P1 = 1f;//<summary> 功率 </summary>
        /// <summary>
        /// Backing field for E. It starts at 0.97 and changes only through E's setter.
        /// </summary>
        float m_E = 0.97f;//<summary> 传动效率 </summary>
        internal double N1 = 1000f;//<summary> 转速 </summary>
        /// <summary>
        /// Derives one of torque, power or speed from the other two according to LoadType, then the
        /// output side: P2 = P1·E, N2 = N1/ia, and Mk2 from P2 and N2. P1 1, N1 1000, E 0.97 and ia
        /// 2 give Mk1 9.549, N2 500 and Mk2 ≈ 18.526. Any other LoadType keeps P1, N1 and Mk1
        /// unchanged.
        /// </summary>
        internal void CalLoad()
        {
            switch (LoadType)
            {
                case 1:
                    Mk1 = Math.Round(P1 * 9549.2962 / N1, 3);
                    break;
                case 2:
                    P1 = Math.Round(Mk1 * N1 / 9549.2962, 3);
                    break;
                case 3:
                    // A zero Mk1 here gives an infinite speed, since double division does not
                    // throw.
                    N1 = Math.Round(P1 * 9549.2962 / Mk1, 3);
                    break;
            }
            P2 = (float)(P1 * E);
            // Uses the achieved ratio ia, so Z1 and Z2 must be set before this call.
            N2 = Math.Round(N1 / ia, 3);
            Mk2 = Math.Round(P2 * 9549.2962 / N2, 3);
        }
        /// <summary>
        /// An input for LoadType 2 and 3 and an output for LoadType 1. Ft reads it, so a zero
        /// leaves every strength denominator that scales with Ft at zero.
        /// </summary>
        internal double Mk1 = 0;//<summary> 上齿轮扭矩 </summary>
        internal float P2 = 0;//<summary>  P2 = E * P1 </summary>
        /// <summary>
        /// Values below 0 or above 1 are replaced by 1, not by the nearer limit, so 1.2 and −0.1
        /// both give 1. The non-short-circuit | evaluates both tests, with the same result as ||.
        /// </summary>
        internal float E//<summary> 传动效率 </summary>
        {
            get { return m_E; }
            set
            {
                if (value < 0 | value > 1)
                    m_E = 1;
                else
                    m_E = value;
            }
        }
        internal double N2 = 0;//<summary> 下齿轮转速 </summary>
        internal double Mk2 = 0;//<summary> 下齿轮扭矩 </summary>
        internal string Dd = "L";//<summary> 下齿轮精度等级 </summary>
        internal string Du = "F";//<summary> 上齿轮精度等级 </summary>
        /// <summary>
        /// 2·Mk1/G1.Dn rounded to three places, using G1.Dn as stored without the factor 1000
        /// applied in other formulas.
        /// </summary>
        internal float Ft//<summary> 上齿轮作用圆周力 </summary>
        {
            get { return (float)Math.Round(2d * Mk1 / G1.Dn, 3); }
        }
        internal float Fr//<summary> 上齿轮作用径向力 </summary>
        {
            get { return (float)Math.Round(Ft * Math.Tan(Atw), 3); }
        }
        internal double Fx//<summary> 上齿轮轴向力 </summary>
        {
            get { return Math.Round(Ft * Math.Tan(G1.beta), 3); }
        }
        /// <summary>
        /// Ft/(cos Awt·cos β) rounded to three places. If Awt fell back to 0 after an exception,
        /// cos 0 is 1 and the result reduces to Ft/cos β.
        /// </summary>
        internal float Fn//<summary> 上齿轮作用法向力 </summary>
        {
            get
            {
                float TempFn = 0;
                try
                {
                    TempFn = (float)(Ft / (Math.Cos(Awt) * Math.Cos(G1.beta)));
                }
                catch (Exception ex)
                {
                    StringOperate.Alert(ex.Message);
                }
                return (float)Math.Round(TempFn,3);
            }
        }
        /// <summary>
        /// Selects the Khb formula: 1 for the first, 2 for the second, and any other value for the
        /// third.
        /// </summary>
        internal short Cons = 1;//<summary>  齿轮结构选择 </summary>
        /// <summary>
        /// Kha returns 0 for any value other than 1 or 2, while Khb treats every value other than 1
        /// like 2.
        /// </summary>
        internal short ConsFace = 1;//<summary>  齿轮面支撑结构选择 </summary>
        /// <summary>
        /// In Khb, false selects the first coefficient table and true the second.
        /// </summary>
        internal bool ConsMade = false;//<summary>  制造与安装水平 2、 一般0 </summary>
        /// <summary>
        /// π·G1.Dn·N1/60, rounded to three places. CalStrength feeds it into the dynamic factor.
        /// </summary>
        internal float v//<summary>  上齿轮线速度 </summary>
        {
            get { return (float)Math.Round(Math.PI * G1.Dn * N1 / 60d, 3); }
        }
        //<summary> 接触强度计算节点系数 </summary>
        internal double nE
        {
            get
            {
                return Math.Round(752000 * Math.Sqrt((1 + ia * ia) * (0.75 * Ea + 0.25)) / (Z1 * G2.Dn * 1000d), 3);
            }
        }
        //<summary> 1级精度</summary>
        internal short T1
        {
            // Each of T1, T2 and T3 writes both gears but reads only G1. T3 selects the Khb row
            // (5, 6, 7 or default) and T2 the Kha value.
            get { return G1.T1; }
            set { G2.T1 = G1.T1 = value; }
        }
        //<summary> 2级精度</summary>
        internal short T2
        {
            get { return G1.T2; }
            set { G2.T2 = G1.T2 = value; }
        }
        //<summary> 3级精度</summary>
        internal short T3
        {
            get { return G1.T3; }
            set { G2.T3 = G1.T3 = value; }
        }
        internal double Ze//<summary> 弹性系数 </summary>
        {
            // A constant; it reads neither gear's data.
            get { return Math.Sqrt(36028.4816230005); }
        }
        /// <summary>
        /// Zr, Zx and Zw multiply the contact limit in CalSH; Yx, Yr and Yd multiply the bending
        /// limit in CalStrength. At their default of 1 they leave results unchanged.
        /// </summary>
        internal double Zr = 1d;//'界面粗糙度影响系数
        internal double Zx1 = 1;//'大小齿轮接触强度尺寸系数
        internal double Zx2 = 1;
        internal double Zw1 = 1;//'大小齿轮接触强度润滑油膜影响系数
        internal double Zw2 = 1;
        internal double Yx1 = 1;//'弯曲强度尺寸系数
        internal double Yx2 = 1;
        /// <summary>
        /// Overwritten from Ynt11 and Ynt21 on every CalStrength run, so a value set directly does
        /// not survive a strength check.
        /// </summary>
        internal double Ynt1 = 1;//'弯曲强度寿命系数
        internal double Ynt2 = 1;
        internal double ZrId = 3;
        internal double Yr1 = 1;
        internal double Yr2 = 1;
        internal double Yd1 = 1;
        internal double Yd2 = 1;
        /// <summary>
        /// Multiplies KH and KF, and also scales the load test Ka·Ft/Bw in Kha.
        /// </summary>
        internal double Ka = 1;//'考虑外部分力影响的载荷系数
        internal short KaFlag;
        internal short KaValue;
        /// <summary>
        /// Multiplied by 60 and a speed to give the cycle counts used by the Znt and Ynt getters.
        /// </summary>
        internal double Life = 10000;//'使用寿命
        /// <summary>
        /// Kv inside this product is current only after CalStrength sets it; CalSH runs after that
        /// point within CalStrength.
        /// </summary>
        internal double KH//<summary> 接触强度计算载荷系数 </summary>
        {
            get { return Ka * Kv * Khb * Kha; }
        }
        /// <summary>
        /// Holds 0 until CalStrength sets it, rounded to four places.
        /// </summary>
        internal double Kv;//<summary> 动载荷系数 </summary>
        internal double kFv;
        /// <summary>
        /// Leaves out Khb, because CalStrength multiplies the bending stress by Khb raised to a
        /// width-dependent power instead.
        /// </summary>
        internal double KF//<summary> 齿根弯曲疲劳强度计算载荷系数 </summary>;
        {
            get { return Ka * Kv * Kha; }
        }
        internal double Kfa//<summary> 齿间载荷分配系数 </summary>
        {
            get { return Kha; }
        }
        /// <summary>
        /// Khb raised to w²/(1 + w + w²) with w = G1.Width/G1.H, so w = 1 gives the exponent 1/3.
        /// The local Aw hides the centre-distance field inside this getter.
        /// </summary>
        internal double Kfb//<summary> 齿向载荷系数 </summary>
        {
            get
            {
                double Aw = Math.Pow((G1.Width / G1.H), 2);
                double Ay = Aw / (1 + (G1.Width / G1.H) + Aw);
                return Math.Pow(Khb, Ay);
            }
        }
        /// <summary>
        /// Chosen by straight (B == 0) or helical (B &gt; 0) teeth and by ConsFace. When Ka·Ft/Bw
        /// is at least 100, T2 values 5 to 8 (and 9 for ConsFace 1) give fixed values. Otherwise,
        /// and for any other T2, a floored formula applies: 1/Zeps² with a floor of 1.2 for
        /// straight teeth with ConsFace 2, or Ea/cos²βb with a floor of 1.4 elsewhere. A negative B
        /// or an unknown ConsFace returns 0.
        /// </summary>
        internal double Kha//<summary> 齿间载荷分配系数 </summary>
        {
            get
            { 
                if (B == 0 && ConsFace == 2)
                {
                    if (Ka * Ft / Bw >= 100)
                    {
                        // Float literals such as 1.1f widen to doubles slightly above the decimal
                        // value; 1.1f becomes 1.10000002384.
                        if (T2 == 5)
                            return 1;
                        else if (T2 == 6)
                            return 1;
                        else if (T2 == 7)
                            return 1.1f;
                        else if (T2 == 8)
                            return 1.2f;
                        else
                        {
                            // Zeps 0.894 gives 1/0.7992 ≈ 1.251, which is above the 1.2 floor and
                            // returned as is.
                            return (1d / (Zeps * Zeps) < 1.2) ? 1.2 : (1d / (Zeps * Zeps));
                        }
                    }
                    else
                    {
                        return (1d / (Zeps * Zeps) < 1.2) ? 1.2 : (1d / (Zeps * Zeps));
                    }
                }
                else if (B > 0 && ConsFace == 2)
                {
                    if (Ka * Ft / Bw >= 100)
                    {
                        if (T2 == 5)
                            return 1d;
                        else if (T2 == 6)
                            return 1.1f;
                        else if (T2 == 7)
                            return 1.2f;
                        else if (T2 == 8)
                            return 1.4f;
                        else
                        {
                            // Ea 1.5 and βb 14° give 1.5/0.9415 ≈ 1.593, above the 1.4 floor.
                            double Aj = Math.Pow(Math.Cos(G1.Bb), 2);
                            return (Ea / Aj < 1.4) ? 1.4 : (Ea / Aj);
                        }
                    }
                    else
                    {
                        double Aj = Math.Pow(Math.Cos(G1.Bb), 2);
                        return (Ea / Aj < 1.4) ? 1.4 : (Ea / Aj);
                    }
                }
                else if (B == 0 && ConsFace == 1)
                {
                    if (Ka * Ft / Bw >= 100)
                    {
                        if (T2 == 5)
                            return 1;
                        else if (T2 == 6)
                            return 1;
                        else if (T2 == 7)
                            return 1;
                        else if (T2 == 8)
                            return 1.1f;
                        else if (T2 == 9)
                            return 1.2f;
                        else
                        {
                            double Aj = Math.Pow(Math.Cos(G1.Bb), 2);
                            return ((Ea / Aj) < 1.4) ? 1.4 : (Ea / Aj);
                        }
                    }
                    else
                    {
                        double Aj = Math.Pow(Math.Cos(G1.Bb), 2);
                        return ((Ea / Aj) < 1.4) ? 1.4 : (Ea / Aj);
                    }
                }
                else if (B > 0 && ConsFace == 1)
                {
                    if (Ka * Ft / Bw >= 100)
                    {
                        if (T2 == 5)
                            return 1;
                        else if (T2 == 6)
                            return 1;
                        else if (T2 == 7)
                            return 1.1f;
                        else if (T2 == 8)
                            return 1.2f;
                        else if (T2 == 9)
                            return 1.4f;
                        else
                        {
                            double Aj = Math.Pow(Math.Cos(G1.Bb), 2);
                            return (Ea / Aj < 1.4) ? 1.4 : (Ea / Aj);
                        }
                    }
                    else
                    {
                        double Aj = Math.Pow(Math.Cos(G1.Bb), 2);
                        return (Ea / Aj < 1.4) ? 1.4 : (Ea / Aj);
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Tables keyed by ConsFace, ConsMade, T3 and Cons. The local Aw is (Width/Dn)², and the
        /// linear term uses G1.Width at its stored scale, so a width of 40 counts as 0.04.
        /// </summary>
        internal double Khb//<summary> 齿向载荷系数 </summary>
        {
            get
            {
                double Aw = Math.Pow((G1.Width / G1.Dn), 2);
                // Cons 1 uses 0.18·Aw. Cons 2 uses 0.18·(1 + 0.6·Aw) + Aw, and any other Cons uses
                // 0.18·(1 + 6.7·Aw) + Aw.
                if (ConsFace == 1)
                {
                    if (ConsMade == false)
                    {
                        // Example with T3 7, Cons 1, Width 0.04 and Dn 0.08: Aw is 0.25, and the
                        // result is 1.17 + 0.045 + 0.0188 = 1.2338. T3 8, or any value besides 5,
                        // 6 and 7, uses the default row.
                        switch (T3)
                        {
                            case 5:
                                if (Cons == 1) //{{'对称
                                    return (1.14 + 0.18 * Aw + 0.23 * G1.Width);
                                else if (Cons == 2)
                                {
                                    return (1.14 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.23 * G1.Width);
                                }
                                else
                                {
                                    return (1.14 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.23 * G1.Width);
                                } //{{'悬壁}
                            case 6:
                                if (Cons == 1)
                                {
                                    return (1.15 + 0.18 * Aw + 0.3 * G1.Width);
                                }
                                else if (Cons == 2)
                                {
                                    return (1.15 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.3 * G1.Width);
                                }
                                else
                                {
                                    return (1.15 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.3 * G1.Width);
                                }
                            case 7:
                                if (Cons == 1)
                                {
                                    return (1.17 + 0.18 * Aw + 0.47 * G1.Width);
                                }
                                else if (Cons == 2)
                                {
                                    return (1.17 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.47 * G1.Width);
                                }
                                else
                                {
                                    return (1.17 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.47 * G1.Width);
                                }
                            default:
                                if (Cons == 1)
                                {
                                    return (1.23 + 0.18 * Aw + 0.61 * G1.Width);
                                }
                                else if (Cons == 2)
                                {
                                    return (1.23 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.61 * G1.Width);
                                }
                                else
                                {
                                    return (1.23 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.61 * G1.Width);
                                }
                        }
                    }
                    //{{'刚度}                                        
                    switch (T3)
                    {
                        // Reached only when ConsMade is true, because every path of the switch
                        // above returns.
                        case 5:
                            if (Cons == 1)
                            {
                                return (1.1 + 0.18 * Aw + 0.12 * G1.Width);
                            }
                            else if (Cons == 2)
                            {
                                return (1.1 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.12 * G1.Width);
                            }
                            else
                            {
                                return (1.1 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.12 * G1.Width);
                            }
                        case 6:
                            if (Cons == 1)
                            {
                                return (1.11 + 0.18 * Aw + 0.15 * G1.Width);
                            }
                            else if (Cons == 2)
                            {
                                return (1.11 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.15 * G1.Width);
                            }
                            else
                            {
                                return (1.11 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.15 * G1.Width);
                            }
                        case 7:
                            if (Cons == 1)
                            {
                                return (1.12 + 0.18 * Aw + 0.23 * G1.Width);
                            }
                            else if (Cons == 2)
                            {
                                return (1.12 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.23 * G1.Width);
                            }
                            else
                            {
                                return (1.12 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.23 * G1.Width);
                            }
                        default:
                            if (Cons == 1)
                            {
                                return (1.15 + 0.18 * Aw + 0.31 * G1.Width);
                            }
                            else if (Cons == 2)
                            {
                                return (1.15 + 0.18 * (1 + 0.6 * Aw) + Aw + 0.31 * G1.Width);
                            }
                            else
                            {
                                return (1.15 + 0.18 * (1 + 6.7 * Aw) + Aw + 0.31 * G1.Width);
                            }
                    }
                }
                else
                {
                    // For a ConsFace other than 1, only T3 value 5 has its own row. If the first
                    // formula exceeds 1.34, a second formula replaces it, and that second value is
                    // returned even if it is larger.
                    double Thb;//<summary> 代替原变量Khb </summary>
                    if (ConsMade == false)
                    {
                        switch (T3)
                        {
                            case 5:
                                if (Cons == 1)
                                {
                                    // With Aw 0.25 and Width 0.04: 1.09 + 0.065 + 0.008 = 1.163,
                                    // which is below 1.34 and returned unchanged.
                                    Thb = 1.09 + 0.26 * Aw + 0.2 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.05 + 0.31 * Aw + 0.23 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else if (Cons == 2)
                                {
                                    Thb = 1.09 + 0.26 * (1 + 0.6 * Aw) + Aw + 0.2 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.05 + 0.31 * (1 + 0.6 * Aw) + Aw + 0.23 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else
                                {
                                    Thb = 1.09 + 0.26 * (1 + 6.7 * Aw) + Aw + 0.2 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.05 + 0.31 * (1 + 6.7 * Aw) + Aw + 0.23 * G1.Width;
                                    }
                                    return Thb;
                                }
                            default:
                                if (Cons == 1)
                                {
                                    Thb = 1.09 + 0.26 * Aw + 0.33 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.05 + 0.31 * Aw + 0.38 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else if (Cons == 2)
                                {
                                    Thb = 1.09 + 0.26 * (1 + 0.6 * Aw) + Aw + 0.33 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.06 + 0.31 * (1 + 0.6 * Aw) + Aw + 0.38 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else
                                {
                                    Thb = 1.09 + 0.26 * (1 + 6.7 * Aw) + Aw + 0.33 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.05 + 0.31 * (1 + 6.7 * Aw) + Aw + 0.38 * G1.Width;
                                    }
                                    return Thb;
                                }
                        }
                    }
                    else
                    {
                        switch (T3)
                        {
                            case 5:
                                if (Cons == 1)
                                {
                                    Thb = 1.05 + 0.26 * Aw + 0.1 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 0.99 + 0.31 * Aw + 0.12 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else if (Cons == 2)
                                {
                                    Thb = 1.05 + 0.26 * (1 + 0.6 * Aw) + Aw + 0.1 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 0.99 + 0.31 * (1 + 0.6 * Aw) + Aw + 0.12 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else
                                {
                                    Thb = 1.05 + 0.26 * (1 + 6.7 * Aw) + Aw + 0.1 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 0.99 + 0.31 * (1 + 6.7 * Aw) + Aw + 0.12 * G1.Width;
                                    }
                                    return Thb;
                                }
                            default:
                                if (Cons == 1)
                                {
                                    Thb = 1.05 + 0.26 * Aw + 0.16 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.0f + 0.31 * Aw + 0.19 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else if (Cons == 2)
                                {
                                    Thb = 1.05 + 0.26 * (1 + 0.6 * Aw) + Aw + 0.16 * G1.Width;
                                    if (Thb > 1.34)
                                    {

                                        Thb = 1.0f + 0.31 * (1 + 0.6 * Aw) + Aw + 0.19 * G1.Width;
                                    }
                                    return Thb;
                                }
                                else
                                {
                                    Thb = 1.05 + 0.26 * (1 + 6.7 * Aw) + Aw + 0.16 * G1.Width;
                                    if (Thb > 1.34)
                                    {
                                        Thb = 1.0f + 0.31 * (1 + 6.7 * Aw) + Aw + 0.19 * G1.Width;
                                    }
                                    return Thb;
                                }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// temp5 is computed from both gears' tip and base diameters before any branch. A negative
        /// square-root argument makes it NaN, and Math.Max(NaN, 1) returns NaN, so the
        /// straight-tooth branch can return NaN. Internal mesh and helical pairs with Eb above 1
        /// return 1.
        /// </summary>
        internal double Zb//<summary> 单对齿啮合系数 </summary>
        {
            get
            {
                double temp1 = G1.Da * G1.Da;
                double temp2 = G1.Db * G1.Db;
                double temp3 = G2.Da * G2.Da;
                double temp4 = G2.Db * G2.Db;
                double temp5 = Math.Tan(G1.alf_t) / Math.Sqrt((Math.Sqrt(temp1 / temp2 - 1) - 2 * Math.PI / Z1) * (Math.Sqrt(temp3 / temp4 - 1) - (Ea - 1) / Z2 * Math.PI * 2));
                if (Type == false)
                {
                    return 1;
                }
                else if (B == 0)
                {
                    //    '直齿
                    return (System.Math.Max(temp5, 1));
                }
                else if ((B > 0) && (Eb > 1))
                {
                    return (1);
                }
                else
                {
                    // Partial helical overlap moves the value toward 1: temp5 1.1 and Eb 0.4 give
                    // 1.1 − 0.04 = 1.06. A negative B also ends up here.
                    return System.Math.Max(temp5 - Eb * (temp5 - 1), 1);
                }
            }
        }
        /// <summary>
        /// Same scheme as Zb with the gears swapped: G2's tip term takes 2π/Z2 and G1's takes (Ea −
        /// 1)·2π/Z1.
        /// </summary>
        internal double ZD//<summary> 单对齿啮合系数 </summary>
        {
            get
            {
                double temp6 = Math.Tan(G1.alf_t) / Math.Sqrt((Math.Sqrt(G2.Da * G2.Da / G2.Db / G2.Db - 1) - 2 * Math.PI / Z2) * (Math.Sqrt(G1.Da * G1.Da / G1.Db / G1.Db - 1) - (Ea - 1) / Z1 * Math.PI * 2));
                if (Type == false)
                {
                    return 1;
                }
                else if (B == 0)
                {
                    if (temp6 > 1)
                        return temp6;
                    else
                        return 1;
                }
                else if ((B > 0) && (Eb > 1))
                {
                    return (1);
                }
                else
                {
                    return System.Math.Max(temp6 - Eb * (temp6 - 1), 1);
                }
            }
        }

        /// <summary>
        /// sqrt(2·cosβb·cosαt/(cos²αt·sin Atw)). An Atw of 0 makes the sine 0 and the result
        /// infinite.
        /// </summary>
        internal double Zh//<summary> 节点区域系数 </summary>
        {
            get
            {
                double temp1 = Math.Pow(Math.Cos(G1.alf_t), 2);
                return Math.Sqrt(2 * Math.Cos(G1.Bb) * Math.Cos(G1.alf_t) / (temp1 * Math.Sin(Atw)));
            }
        }
        /// <summary>
        /// β 15° gives sqrt(0.9659) ≈ 0.983.
        /// </summary>
        internal double Zbt// <summary> 螺旋角系数 </summary>
        {
            get
            {
                return Math.Sqrt(Math.Cos(G1.beta));
            }
        }
        /// <summary>
        /// Straight teeth use sqrt((4 − Ea)/3), so Ea 1.6 gives 0.894. Helical teeth with Eb below
        /// 1 blend in Eb/Ea, and Eb of 1 or more uses sqrt(1/Ea). Math.Sqrt returns NaN for
        /// negative input instead of throwing, so an Ea above 4 yields NaN rather than the catch's
        /// 0.
        /// </summary>
        internal double Zeps//<summary> 重合度系数 </summary>
        {
            get
            {
                double temp1 = 0;
                try
                {
                    if (B == 0)
                        return Math.Sqrt((4.0 - Ea) / 3.0);
                    else if (Eb < 1)
                    {
                        return Math.Sqrt((4.0 - Ea) * (1.0 - Eb) / 3.0 + (Eb / Ea));
                    }
                    else
                        temp1 = Math.Sqrt(1 / Ea);
                }
                catch { }
                return temp1;
            }
        }
        /// <summary>
        /// Life factor by load cycles 60·Life·N1: below 600000 it is 1.6f, and above that one of
        /// three power laws applies. Life 10000 and N1 1000 give 6e8 cycles and (1e9/6e8)^0.057 ≈
        /// 1.030.
        /// </summary>
        internal double Znt1//<summary> 接触强度寿命系数 </summary>
        {
            get
            {

                double temp1 = 60 * Life * N1;
                if (temp1 < 600000)
                {
                    return (1.6f);
                }
                else if (temp1 < 10000000)
                {
                    return 1.3 * Math.Pow(10000000 / temp1, 0.0738);
                }
                else if (temp1 < 1000000000)
                {
                    return Math.Pow(1000000000 / temp1, 0.057);
                }
                else
                    return Math.Pow(1000000000 / temp1, 0.0706);
            }
        }
        /// <summary>
        /// Same bands for the second gear, using N2 from CalLoad. While N2 is still 0 the count is
        /// 0 and the result is 1.6f.
        /// </summary>
        internal double Znt2//<summary> 接触强度寿命系数 </summary>
        {
            get
            {
                double temp1 = 60 * Life * N2;

                if (temp1 < 600000)
                {
                    return (1.6f);
                }
                else if (temp1 < 10000000.0)
                {
                    return (1.3 * Math.Pow(10000000 / temp1, 0.0738));
                }
                else if (temp1 < 1000000000)
                {
                    return (Math.Pow(1000000000 / temp1, 0.057));
                }
                else
                    return (Math.Pow(1000000000 / temp1, 0.0706));

            }
        }
        /// <summary>
        /// 1.6f up to 1000 cycles, then (3e6/N)^0.05 up to 3e6 cycles and (3e6/N)^0.02 beyond. 6e8
        /// cycles give 0.005^0.02 ≈ 0.900. CalStrength copies the result into Ynt1.
        /// </summary>
        internal double Ynt11//<summary> 弯曲强度寿命系数 </summary>
        {
            get
            {
                double temp1 = 60 * Life * N1;
                if (temp1 <= 1000)
                {
                    return (1.6f);
                }
                else if (temp1 <= 3000000.0)
                {
                    return (Math.Pow(3000000 / temp1, 0.05));
                }
                else
                    return (Math.Pow(3000000 / temp1, 0.02));

            }
        }
        internal double Ynt21//<summary> 弯曲强度寿命系数 </summary>
        {
            get
            {
                double temp1 = 60 * Life * N2;

                if (temp1 <= 1000)
                {
                    return (1.6f);
                }
                else if (temp1 <= 3000000.0)
                {
                    return (Math.Pow(3000000 / temp1, 0.05));
                }
                else
                    return (Math.Pow(3000000 / temp1, 0.02));
            }
        }
        /// <summary>
        /// These and the fields below are outputs of CalYf1 and CalYf2 that CalStrength reads; they
        /// hold the values from the last run.
        /// </summary>
        double La1;
        double La2;
        internal double Yf1;
        internal double Yf2;
        internal double Yfa1;
        internal double Yfa2;
        double qs1 = 0;//<summary> 圆角形状参数 </summary>
        double qs2 = 0;//<summary> 圆角形状参数 </summary>
        double L1 = 0;//<summary> 悬壁梁长度 </summary>
        double L2 = 0;//<summary> 悬壁梁长度 </summary>
        /// <summary>
        /// Works from G1's virtual tooth count Zv. It solves an angle e by iteration, finds the
        /// diameter Lf where the load is applied, and from that derives the measures that fill
        /// Yfa1, Yf1, qs1, L1 and La1. Nothing is returned; the results stay in fields for
        /// CalStrength.
        /// </summary>
        private void CalYf1()
        {
            double La = Math.PI* M/4f-1.25f*M*Math.Tan(G1.alf)+0f/Math.Cos(G1.alf)-(1f-Math.Sin(G1.alf))*Pfp*M/Math.Cos(G1.alf);
            double Lb = Pfp - 1.25f+X1;
            double e_dash = (2f/ G1.Zv) * (Math.PI/ 2f - La/M) - Math.PI/ 3f;
            double e=-e_dash/(1f-2*Lb/G1.Zv);
            // Eleven fixed-point steps of e = 2·Lb/Zv·tan(e) − e_dash, starting from the linear
            // estimate −e_dash/(1 − 2·Lb/Zv). The step count is fixed.
            for( int i =0;i<=10;i++)
            {
                e = 2 * Lb / G1.Zv * Math.Tan(e) - e_dash;
            }

            // g − 1 base pitches (π·M·cosα) are taken off the tip tangent length for external mesh
            // and added for internal mesh before Lf is turned back into a diameter.
            double g = Ea / Math.Pow(Math.Cos(G1.Bb), 2);
            // dan and bc are tip and base diameters on the virtual gear: M·Zv plus the real
            // tip-to-reference difference scaled by 1000, and M·Zv·cosα.
            double dan = G1.m * G1.Zv + (G1.Da - G1.Dn) * 1000d;
            double bc = G1.m * G1.Zv * Math.Cos(G1.alf);
            double Lf = 0;
            double R1 = Math.Pow(dan / 2d, 2);
            double R2 = Math.Pow(bc / 2d, 2);

            if (Type == true)
            {
                Lf = Math.Sqrt(R1 - R2) - Math.PI * M * Math.Cos(G1.alf) * (g - 1);
            }
            else
            {
                Lf = Math.Sqrt(R1 - R2) + Math.PI * M * Math.Cos(G1.alf) * (g - 1);
            }

            // Converts the tangent length back into a diameter: 2·sqrt(length² + base radius²).
            Lf= 2*Math.Sqrt(Math.Pow(Lf,2)+R2);
            // D1 is the angle at Lf. D2 is built from the total shift X, while De2 below, at the
            // tip diameter, is built from X1.
            double D1 = Math.Acos(bc / Lf);
            double D2 = (Math.PI/ 2f+2f*X*Math.Tan(G1.alf))/G1.Zv +aDefine.Inv(G1.alf) - aDefine.Inv(D1);
            double D3 = D1-D2;
            double roa = Pfp + 2* Math.Pow(Lb, 2) / (Math.Cos(e) * (G1.Zv * Math.Pow(Math.Cos(e), 2) - 2 * Lb));
            double S0 = ( ( Math.Cos(D2) - Math.Sin(D2) * Math.Tan(D3))* Lf / M - G1.Zv * Math.Cos(Math.PI/ 3 - e) - Lb /Math.Cos(e)+  Pfp) / 2d;
            double Sa = G1.Zv * Math.Sin(Math.PI / 3 - e) + Math.Pow(3,0.5) * (Lb /Math.Cos(e) - Pfp);
            // De1 to De3 repeat the angle chain at the tip diameter instead of Lf; they feed hFa,
            // Yfa1 and La1.
            double De1 = Math.Acos(Math.Cos(G1.alf)/(1d +(G1.Da - G1.Dn) * 1000d/ M/G1.Zv));
            double De2 = (Math.PI / 2 + 2 * X1 * Math.Tan(G1.alf)) / G1.Zv + aDefine.Inv(G1.alf) - aDefine.Inv(De1);
            double De3 = De1 - De2;

            double hFa = 0.5 * G1.Zv * (Math.Cos(G1.alf) / Math.Cos(De3) - Math.Cos(Math.PI/ 3 - e)) + 0.5 * (Pfp - Lb / Math.Cos(e));
            Yfa1 = 6 * hFa * Math.Cos(De3) / Sa / Sa / Math.Cos(G1.alf);
            La1 = Sa / hFa;
            Yf1 = 6 * S0 * Math.Cos(D3) / (Math.Pow(Sa, 2) * Math.Cos(G1.alf));
            qs1 = Sa / 2 / roa;
            L1 = Sa / S0;
        }
        /// <summary>
        /// External mesh follows CalYf1 using G2 and X2, and always subtracts the (g − 1) pitch
        /// term. Internal mesh uses a fillet of 0.15·M and a shorter set of formulas.
        /// </summary>
        private void CalYf2()
        {
            if (Type == true)
            {
                double La = Math.PI * M / 4f - 1.25f * M * Math.Tan(G2.alf) + 0f / Math.Cos(G2.alf) - (1f - Math.Sin(G2.alf)) * Pfp * M / Math.Cos(G2.alf);
                double Lb = Pfp - 1.25f+ X2;
                double e_dash = (2f / G2.Zv) * (Math.PI / 2f - La / M) - Math.PI / 3f;
                double e=-e_dash/(1 - 2 * Lb / G2.Zv);
                for( int i= 0;i<=10;i++)

                {
                    e = 2d * Lb / G2.Zv * Math.Tan(e) - e_dash;
                }

                double g = Ea / Math.Pow(Math.Cos(G2.Bb), 2);
                double dan = G2.m * G2.Zv + (G2.Da - G2.Dn) * 1000d;
                double bc = G2.m * G2.Zv * Math.Cos(G2.alf);
                double Lf = 2d * Math.Sqrt(Math.Pow((Math.Sqrt(Math.Pow(dan / 2, 2) - Math.Pow(bc / 2, 2)) - Math.PI * M * Math.Cos(G2.alf) * (g - 1)), 2) + Math.Pow(bc / 2d, 2));
                double D1 = Math.Acos(bc / Lf);
                double D2 = (Math.PI / 2f + 2f * X * Math.Tan(G2.alf)) / G2.Zv + aDefine.Inv(G2.alf) - aDefine.Inv(D1);
                double D3 = D1 - D2;
                double roa = Pfp + 2f * Math.Pow(Lb, 2) / (Math.Cos(e) * (G2.Zv * Math.Pow(Math.Cos(e), 2) - 2 * Lb));
                double S0 = ((Math.Cos(D2) - Math.Sin(D2) * Math.Tan( D3)) * Lf / M - G2.Zv * Math.Cos(Math.PI / 3f - e) - Lb / Math.Cos(e) + Pfp) / 2d;
                double Sa = G2.Zv * Math.Sin(Math.PI / 3f - e) + Math.Pow(3f, 0.5) * (Lb / Math.Cos(e) - Pfp);

                double De1 = Math.Acos(Math.Cos(G2.alf) / (1d + (G2.Da - G2.Dn) * 1000d / M / G2.Zv));
                double De2 = (Math.PI / 2 + 2 * X2 * Math.Tan(G2.alf)) / G2.Zv + aDefine.Inv(G2.alf) - aDefine.Inv(De1);
                double De3 = De1 - De2;

                double hFa = 0.5 * G2.Zv * (Math.Cos(G2.alf) / Math.Cos(De3) - Math.Cos(Math.PI / 3f - e)) + 0.5 * (Pfp - Lb / Math.Cos(e));
                Yfa2 = 6 * hFa * Math.Cos(De3) / Sa / Sa / Math.Cos(G2.alf);
                La2 = Sa / hFa;
                Yf2 = 6 * S0 * Math.Cos(D3) / (Sa * Sa * Math.Cos(G2.alf));
                qs2 = Sa / 2 / roa;
                L2 = Sa / S0;
            }
            else
            {
                //'内齿轮齿形系数暂时"硬解"为0.15


                double LaA = 0.15 * M;
                double LaC = LaA;

                double d = M * G2.Zv;
                // Built from G2.Df, which CalT stores before calling CalStrength; a CalStrength
                // called on its own reads whatever G2.Df held.
                double da = d + (G2.Df - G2.Dn) * 1000d;//'齿根圆直径
                double db = d * Math.Cos(G2.alf);
                double g = Ea / Math.Pow(Math.Cos(G2.Bb), 2);
                // Plays the role of Lf: the tip tangent length plus g − 1 base pitches, turned
                // back into a diameter.
                double bhf = 2 * Math.Sqrt(Math.Pow(Math.Sqrt(Math.Pow((d + (G2.Da - G2.Dn) * 1000d) / 2, 2) - Math.Pow(db / 2, 2)) + Math.PI * M * Math.Cos(G2.alf) * (g - 1), 2) + Math.Pow(db / 2, 2));
                double rf = (da - d) / 2;
                double a = (da - bhf) / 2 - ((Math.PI / 4 - ((da - bhf) / 2 / M - rf / M) * Math.Tan(G2.alf)) * Math.Tan(G2.alf)) - (LaA / M) * (1 - Math.Sin(Math.PI / 6));
                double S = 2 * (Math.PI / 4 + (rf - LaA) / M * Math.Tan(G2.alf) + (LaA - 0) / M * Math.Cos(G2.alf) - LaA / M * Math.Cos(Math.PI / 6));
                double sFa = d + (G2.Da - G2.Dn) * 1000d;

                double hFa = (da - sFa) / 2 / M - ((Math.PI / 4 - ((da - sFa) / 2 / M - rf / M) * Math.Tan(G2.alf)) * Math.Tan(G2.alf)) - LaA / M * (1 - Math.Sin(Math.PI / 6));
                Yfa2 = 6 * hFa / S;
                La2 = S / hFa;
                Yf2 = 6 * a / Math.Pow(S, 2);
                // LaC equals LaA = 0.15·M, so M cancels and qs2 = S/0.3.
                qs2 = S * M / LaC / 2;
                L2 = S / a;
            }
        }
        /// <summary>
        /// With the default 0, Ysg1 = 1.3·Ys1/1.3 = Ys1. A Tg/Rg ratio of (1.3/0.6)² ≈ 4.69 makes
        /// the divisor 0.
        /// </summary>
        internal double Ysg1Tg = 0;//大圆端到齿根危险剖面切线与齿轮的夹角
        internal double Ysg2Tg = 0;//小圆端到齿根危险剖面切线与齿轮的夹角
        internal double Ysg1Rg = 0.4f;//齿轮载荷作用中心,30度方向到齿轮中心距离
        internal double Ysg2rg = 0.4f;
        /// <summary>
        /// Outputs of CalSH and CalStrength. They keep their earlier values if CalStrength throws
        /// partway through.
        /// </summary>
        internal double Sh1;//<summary> 上齿轮接触强度安全系数 </summary>
        internal double Sh2;//<summary> 下齿轮接触强度安全系数 </summary>
        internal double Sf1;//<summary> 上齿轮弯曲强度安全系数 </summary>
        internal double Sf2;//<summary> 下齿轮弯曲强度安全系数 </summary>
        /// <summary>
        /// Set only when CalStrength reaches its end. True requires both contact factors to be at
        /// least 0.85 and both bending factors at least 1; a NaN in any of them fails the test.
        /// </summary>
        internal bool Pass;//<summary> 强度校核是否通过 </summary>
        internal double Yb;//<summary> 螺旋角系数 </summary>
        internal double Ys1;//<summary> 应力修正系数 </summary>
        internal double Ys2;
        internal double Ysg1;
        internal double Ysg2;
        internal double Yeps;//<summary> 弯曲强度重合度系数 </summary>
        //<summary> 齿轮强度计算主方法 </summary>        
        internal void CalStrength()
        {
            ////'动载系数计算
            try
            {
                // Each gear's G.sFpt has ± removed, is parsed with Convert.ToSingle and multiplied
                // by 1000. A string that does not parse throws, jumps to the catch, and leaves Kv,
                // the safety factors and Pass at their earlier values.
                float Epf;
                Epf = Convert.ToSingle(G1.sFpt.Replace("±", "")) * 1000;
                double A = -0.5048 * (Math.Log(Z1)) - 1.144 * (Math.Log(M)) + 2.852 * (Math.Log(Epf)) + 3.3199999332427979d;
                Epf = Convert.ToSingle(G2.sFpt.Replace("±", "")) * 1000;
                double A2 = -0.5048 * (Math.Log(Z2)) - 1.144 * (Math.Log(M)) + 2.852 * (Math.Log(Epf)) + 3.3199999332427979d;
                A = Math.Max(A, A2);
                // The larger value of the two gears is rounded half to even, so 7.5 becomes 8.
                // With A 8, the local Aw (which hides the field) is 0.25·3^0.667 ≈ 0.520 and Ax ≈
                // 76.9. Kv is then above 1 for any positive speed. An A below 5 raises a negative
                // base to a fractional power, which gives NaN.
                A = Math.Round(A);
                //'
                double Aw = 0.25 * Math.Pow(A - 5, 0.667);
                //'
                double Ax = 50d + 56d * (1d - Aw);
                //'
                Kv = Math.Pow(Ax / (Ax + Math.Sqrt(200f * v)), -Aw);
                //'
                Kv = Math.Round(Kv, 4);
                // Copy of Kv.
                kFv = Kv;
                // Must run before the Ys, D and E terms, which read L1, L2, La1, La2, qs1 and qs2
                // set here.
                CalYf1();//'上齿轮齿形系数
                CalYf2();//'下齿轮齿形系数
                //'螺旋角系数
                Yb = 1 - Eb * B / 120d;
                // The local C hides the clearance property. Yb is floored twice, at 1 − 0.25·Eb
                // and at 0.75. Eb 1.648 and B 15 give Yb 0.794 and C 0.588, so 0.794 stays.
                double C = 1 - 0.25 * Eb;
                ///'螺旋角系数取值范围0.75——1之间
                if (Yb < C)
                    Yb = C;
                if (Yb < 0.75)
                    Yb = 0.75;
                //' '应力修正系数
                Ys1 = (1.2 + 0.13 * L1) * Math.Pow(qs1, 1d / (1.21 + 2.3 / L1));//'上齿轮应力修正系数
                // Example with L 2 and qs 2: 1.46·2^(1/2.36) ≈ 1.46·1.341 ≈ 1.958.
                Ys2 = (1.2 + 0.13 * L2) * Math.Pow(qs2, 1d / (1.21 + 2.3 / L2));//'下齿轮应力修正系数


                //'悬壁梁上的齿轮应力修正系数
                double D = (1.2 + 0.13 * La1) * Math.Pow(qs1, 1d / (1.21 + 2.3 / La1));
                // D and E repeat the formula with La1 and La2, and only the branch for Ea below 2
                // reads them. The local E hides the efficiency property.
                double E = (1.2 + 0.13 * La2) * Math.Pow(qs2, 1d / (1.21 + 2.3 / La2));
                Ysg1 = 1.3 * Ys1 / (1.3 - 0.6 * Math.Sqrt(Ysg1Tg / Ysg1Rg));
                Ysg2 = 1.3 * Ys2 / (1.3 - 0.6 * Math.Sqrt(Ysg2Tg / Ysg2rg));
                ///'重合度系数
                Yeps = .25d + .75d / (Ea / Math.Pow(Math.Cos(G1.Bb), 2)); //'齿根弯曲疲劳强度重合度系数
                // Placed here because it needs Kv, which was just set. It reads the Znt getters
                // directly, so the Ynt copies made below do not affect it.
                CalSH();
                ///'弯曲强度计算“变齿宽”论文系数
                double Y1 = G1.Width / G1.H;
                // Same width-over-H exponent as Kfb, here per gear: w = 1 gives 1/3.
                Y1 = Y1 * Y1 / (1 + Y1 + Y1 * Y1);
                double Y2 = G2.Width / G2.H;
                Y2 = Y2 * Y2 / (1 + Y2 + Y2 * Y2);
                Ynt1 = Ynt11;
                Ynt2 = Ynt21;
                ///'直齿设计
                if (Ea < 2 && Ea >= 0)
                {
                    // Flimt comes from the static gMat1 and gMat2 on the aDeFine type, not from
                    // the aDefine instance, so every Transmission shares them. The bending stress
                    // uses KF times Khb^Y in place of Kfb.
                    Sf1 = aDeFine.gMat1.Flimt * 2 * Yd1 * Yr1 * Yx1 * Ynt1 / (((Yfa1 * Yeps * Yb * D * Ft * KF) * Math.Pow(Khb, Y1) / (Bw * M)));
                    Sf2 = aDeFine.gMat2.Flimt * 2 * Yd2 * Yr2 * Yx2 * Ynt2 / (((Yfa2 * Yeps * Yb * E * Ft * KF) * Math.Pow(Khb, Y2) / (Bw * M)));
                }
                else//'理论上仅有这里有效 
                {
                    Sf1 = aDeFine.gMat1.Flimt * 2 * Yd1 * Yr1 * Yx1 * Ynt1 / (((Yf1 * Yb * Ys1 * Ft * KF) * Math.Pow(Khb, Y1) / (Bw * M)));
                    Sf2 = aDeFine.gMat2.Flimt * 2 * Yd2 * Yr2 * Yx2 * Ynt2 / (((Yf2 * Yb * Ys2 * Ft * KF) * Math.Pow(Khb, Y2) / (Bw * M)));
                }
                if (Sh1 >= 0.85 && Sh2 >= 0.85 && Sf1 >= 1 && Sf2 >= 1)
                {
                    Pass = true;
                }
                else
                {
                    Pass = false;
                }
            }
            catch (Exception ex)
            {
                // Only the message is shown; no result is reset.
                StringOperate.Alert(ex.Message);
            }
        }
        /// <summary>
        /// Material limit times Zr, Zx, Zw and Znt, divided by Ze·Zh·Zeps·Zbt (with Zb or ZD added
        /// for external mesh), by sqrt(KH), and by sqrt(Ft·(U + 1)/(Bw·d·U)). Both gears use G1.Dn
        /// scaled by 1000 as d.
        /// </summary>
        void CalSH()
        {
            // Taken from the stored tooth counts, without the four-place rounding that ia applies.
            double U = G2.z / G1.z;
            if (Type == true)
            {
                Sh1 = aDeFine.gMat1.Hlimt * Zr * Zx1 * Zw1 * Znt1 / (((Ze * Zh * Zb * Zeps * Zbt) * Math.Sqrt(KH) * Math.Sqrt(Ft * (U + 1) / (Bw * G1.Dn * 1000 * U))));
                Sh2 = aDeFine.gMat2.Hlimt * Zr * Zx2 * Zw2 * Znt2 / (((Ze * Zh * ZD * Zeps * Zbt) * Math.Sqrt(KH) * Math.Sqrt(Ft * (U + 1) / (Bw * G1.Dn * 1000 * U))));
            }
            else
            {
                Sh1 = aDeFine.gMat1.Hlimt * Zr * Zx1 * Zw1 * Znt1 / (((Ze * Zh * Zeps * Zbt) * Math.Sqrt(KH) * Math.Sqrt(Ft * (U + 1) / (Bw * G1.Dn * 1000 * U))));
                Sh2 = aDeFine.gMat2.Hlimt * Zr * Zx2 * Zw2 * Znt2 / (((Ze * Zh * Zeps * Zbt) * Math.Sqrt(KH) * Math.Sqrt(Ft * (U + 1) / (Bw * G1.Dn * 1000 * U))));
            }
        }
        internal double Z1_true = 0;
        internal double Z2_true = 0;
        internal double data1 = 0;
        internal double data2 = 0;
    }
}
