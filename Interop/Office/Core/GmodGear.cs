/*
 * Provides numeric helpers for gear design: Material and GearT only hold data, while aDeFine
 * supplies the involute function and its inverse, lookups in ascending size series, class scaling,
 * rounding and the generation of tooth flank points. GetPoints and GetPoints1 share one pipeline:
 * rotate the involute, count steps up to a radius limit or a cap of 96, fill those points, drop
 * points near the root when the host application's major revision is 17 or more, then pack the
 * point count and helix lead into row 100. The static gMat1 and gMat2 are shared by all instances.
 */
using System;
using System.Collections.Generic;

/* 规定出系列预设尺寸序列*R10 */
namespace Interop.Office.Core
{
    /// <summary>
    /// Plain record of one material; Hlimt, Flimt and Row start at 800, 650 and 1 unless
    /// overwritten.
    /// </summary>
    class Material
    {
        /// <summary>
        /// 材料牌号
        /// </summary>
        internal string strMat;
        /// <summary>
        /// 材料的接触疲劳强度极限
        /// </summary>
        internal double dContact;
        /// <summary>
        /// 材料弯曲疲劳强度极限
        /// </summary>
        internal double dBend;
        /// <summary>
        /// 材料的硬度
        /// </summary>
        internal double dHB;
        /// <summary>
        /// 齿面硬度下限
        /// </summary>
        internal double Hlimt = 800.0;
        /// <summary>
        /// 齿面硬度下限
        /// </summary>
        internal double Flimt = 650.0;
        /// <summary>
        /// 矩阵列
        /// </summary>
        internal Int16 Row = 1;
    }
    /// <summary>
    /// dT3 is an int, so any ratio stored here has no fractional part, and both mounting distances
    /// are kept as strings, not numbers.
    /// </summary>
    class GearT
    {
        /// <summary>
        /// 小齿轮齿数
        /// </summary>
        internal int dT1;
        /// <summary>
        /// 大齿轮齿数
        /// </summary>
        internal int dT2;
        /// <summary>
        /// 大小齿轮齿数比
        /// </summary>
        internal int dT3;
        /// <summary>
        /// 外啮合安装距
        /// </summary>
        internal string dDd;
        /// <summary>
        /// 内啮合安装距
        /// </summary>
        internal string dDu;
    }
    class aDeFine
    {
        /// <summary>
        /// Static, so every aDeFine instance sees the same two materials; both are null until
        /// assigned.
        /// </summary>
        internal static Material gMat1 ;
        internal static Material gMat2;

        /// <summary>
        /// 返回渐开线值以过度角为单位
        /// </summary>
        /// <param name="a">过度角（Radian）</param>
        /// <param name="bAngle">过度角是否以度（Angle）为单位,默认为Radian为单位</param>
        internal double Inv(double a, bool bAngle = false)
        {
            // Degrees become radians first, e.g. 20 becomes about 0.3491.
            if (bAngle)
            {
                a = a * Math.PI / 180;
            }
            return Math.Tan(a) - a;
        }

        /// <summary>
        /// A one-argument call binds to this overload rather than the one above, since C# prefers
        /// the candidate that needs no default filled in. Both give tan(a) − a in radians, e.g. a ≈
        /// 0.349066 (20°) yields ≈ 0.014904.
        /// </summary>
        internal double Inv(double a)
        {
            return Math.Tan(a) - a;
        }
        /// <summary>
        /// Inverts tan(x) − x by successive bracketing in float: scan upward in steps of 0.1, step
        /// back one step from the first angle whose involute exceeds the target, rescan at 0.01,
        /// and so on down to 1e-7. For a target of 0.014904 the first pass stops at 0.4, the second
        /// brackets 0.34–0.35, and later passes converge near 0.34907. An exact match returns at
        /// once.
        /// </summary>
        internal double Ainv(double dA1)
        {
            float a = Convert.ToSingle(dA1);
            float ahx = 0;                 /*过度的角度(Angle)*/
            float ah4 = 0;
            float ah3 = 0;
            float ah2 = 0;
            float ah1 = 0;
            // The loop ends past π/2 (last tried angle about 1.5 rad). If nothing up to there
            // exceeds the target, ahx stays 0, the later passes find nothing, and the method falls
            // through to return 0.
            do{
                if (Math.Tan(ah1) - ah1 > a){       /*求角度的值*/
                    ah3 = ah1 - 0.1F;
                    ahx = ah1;
                    break;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
                ah1 = ah1 + 0.1F;
                ah2 = (float)(Math.PI / 2);
            } while (ah1 <= ah2);
            // Each pass scans from one step below the last hit (ah3) to a little past it (ahx plus
            // the new step).
            ah4 = ahx + 0.01F;
            ah1 = ah3;
            for (; ah1 <= ah4; ah1 = ah1 + 0.01F){
                if (Math.Tan(ah1) - ah1 > a){
                    ah3 = ah1 - 0.01F;
                    ahx = ah1;
                    break;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
            }
            float ahy = 0;
            ahy = ahx + 0.001F;
            ah1 = ah3;
            for (; ah1 <= ahy; ah1 = ah1 + 0.001F){
                if (Math.Tan(ah1) - ah1 > a){
                    ah3 = ah1 - 0.001F;
                    ahx = ah1;
                    break;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
            }
            float ah5 = 0;
            ah5 = ahx + 0.0001F;
            ah1 = ah3;
            for (; ah1 <= ah5; ah1 = ah1 + 0.0001F){
                if (Math.Tan(ah1) - ah1 > a){
                    ah3 = ah1 - 0.0001F;
                    ahx = ah1;
                    break;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
            }
            float ah6 = 0;
            ah6 = ahx + (float)0.00001;
            ah1 = ah3;
            for (; ah1 <= ah6; ah1 = ah1 + 0.00001F){
                if (Math.Tan(ah1) - ah1 > a){
                    ah3 = ah1 - (float)0.00001;
                    ahx = ah1;
                    break;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
            }
            float ah7 = 0;
            ah7 = ahx + (float)0.000001;
            ah1 = ah3;
            for (; ah1 <= ah7; ah1 = ah1 + 0.000001F){
                if (Math.Tan(ah1) - ah1 > a){
                    ah3 = ah1 - (float)0.000001;
                    ahx = ah1;
                    break;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
            }
            float ah8 = 0;
            ah8 = ahx + (float)0.0000001;
            ah1 = ah3;
            for (; ah1 <= ah8; ah1 = ah1 + 0.0000001F){
                if (Math.Tan(ah1) - ah1 > a){
                    // Returns the middle of the final 1e-7 bracket.
                    return ah1 - .00000005;
                }
                else if (Math.Tan(ah1) - ah1 == a){
                    return ah1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the first element strictly greater than t in array order, so an exact series
        /// value is bumped up: for {1.75, 2.0, 2.25}, t = 2.0 gives 2.25. If no element is larger,
        /// t comes back unchanged.
        /// </summary>
        internal double GetArr(double[] Arr, double t)
        {
            for (int i = 0; i < Arr.Length; i++)
            {
                if (t < Arr[i]) return Arr[i];
            }
            return t;
        }
        /// <summary>
        /// Below the first element it returns Arr[0]. Otherwise it returns the geometric mean of
        /// the first element greater than t and the one before it: for {5, 20, 50}, t = 30 gives
        /// √(20·50) ≈ 31.62. When t is at or above the last element it returns 0, and an empty
        /// array throws at Arr[0].
        /// </summary>
        internal double TGetFromArr(double[] Arr, double t)
        {
            if (t < Arr[0]) return Arr[0];
            for (Int16 i = 0; i < Arr.Length; i++)
            {
                // i − 1 is never negative when this branch runs, because the case t < Arr[0] has
                // already returned.
                if (t < Arr[i]) return Math.Sqrt(Arr[i] * Arr[i - 1]);
            }
            return 0;
        }
        internal double TCalFromFive(double dFive, Int16 iClass)
        {
            // Scales by √2 per class away from 5: dFive = 10 gives 14.142 at class 6, 20 at class
            // 7 and about 7.071 at class 4.
            return dFive * Math.Pow(Math.Sqrt(2.0), iClass - 5);
        }
        /// <summary>
        /// Rounds according to size, then divides by 1000: above 10 to a whole number (12.6 →
        /// 0.013), above 5 to the nearest 0.5 (7.3 → 0.0075), otherwise to one decimal (3.27 →
        /// 0.0033). Math.Round defaults to half-to-even, so 12.5 gives 0.012. Any exception is
        /// reported through StringOperate.Alert and yields 0.
        /// </summary>
        internal double TGetRoundValue(double dValue)
        {
            try
            {
                if (dValue > 10.0)
                {
                    return (Math.Round(dValue)) / 1000;
                }
                else if (dValue > 5.0)
                {
                    return Math.Round(dValue * 2.0) / 2000;
                }
                else
                {
                    return Math.Round(dValue, 1) / 1000;
                }
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
            }
            return 0;
        }

        #region 填函轮齿空间曲线用，声明于20130211。
        /// <summary>
        /// Builds an involute flank for gear G as up to 97 (x, y) rows. Each point rotates the
        /// base-circle involute (rb(sin t − t·cos t), rb(cos t + t·sin t)) by dAlf. Row 100 holds
        /// the last used index in column 0 and the helix lead in column 1, and callers must read
        /// the count from there.
        /// </summary>
        internal double[,] GetPoints(gear G)
        {
            double dZ = 0;
            double[,] P = new double[101, 2];
            double dY, dAlf, dAlfa;
            //\\中间变量
            if (G.bOutGear)
            {
                // Mt is divided by 1000 wherever it meets the diameters. The result is negated
                // below, so the flank is rotated the other way.
                dAlf = (G.P - G.Sw) / G.Dn - this.Inv(G.alf_t);
            }
            else
            {
                dAlf = (Math.PI / 4 - G.x * Math.Tan(G.alf_t)) * G.Mt / 1000.0 / G.Dn * 2.0 - this.Inv(G.alf_t);
            }
            dAlf = -dAlf;
            Int16 i;
            if (G.bOutGear)
            {
                // When the base circle lies outside the root-plus-offset circle, the start
                // parameter is 0, which also keeps Acos within its domain.
                if (G.Db > G.Df + G.pfp * 2.0 * G.Mt / 1000.0)
                {
                    dAlfa = 0;
                }
                else
                {
                    dAlfa = Math.Acos(G.Db / 2.0 / (G.Df / 2.0 + G.pfp * G.Mt / 1000.0));
                }
                // Counting starts at 1 for external gears because row 0 is overwritten below by a
                // root-circle point.
                i = 1;
                dY = dAlfa;
                for (; dY <= 2.0; dY += 0.02)
                {
                    double R = G.Db / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + G.Db / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    i++;
                    // R equals the y formula used below, so the loop only counts steps. The cap i
                    // > 95 stops at 96, so rows 0..96 never reach row 100.
                    if (R > G.Da / 1.8 || i > 95)
                    {
                        break;
                    }
                }
                dY = dAlfa;
                // Refills from the same start parameter, writing i + 1 rows (0 through i).
                for (long i1 = 0; i1 <= i; i1++)
                {
                    P[i1, 0] = G.Db / 2.0 * Math.Cos(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) - G.Db / 2.0 * Math.Sin(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    P[i1, 1] = G.Db / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + G.Db / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    dY += 0.02;
                }
            }
            else
            {
                // Internal gears start at the tip circle and stop once R passes the root radius
                // Df/2.
                if (G.Db > G.Da)
                {
                    dAlfa = 0;
                }
                else
                {
                    dAlfa = Math.Acos(G.Db / G.Da);
                }
                i = 0;
                dY = dAlfa;
                for (; dY <= 2.0; dY += 0.02)
                {
                    double R = G.Db / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + G.Db / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    i++;
                    if (R > G.Df / 2.0 || i > 95)
                    {
                        break;
                    }
                }
                dY = dAlfa;
                for (long i1 = 0; i1 <= i; i1++)
                {
                    P[i1, 0] = G.Db / 2.0 * Math.Cos(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) - G.Db / 2.0 * Math.Sin(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    P[i1, 1] = G.Db / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + G.Db / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    dY += 0.02;
                }
            }
            dAlf = Math.Abs(dAlf);
            if (G.bOutGear)
            {
                // Puts row 0 on the root circle at an angle reduced by the fillet offset, and
                // clamps a negative x to 0.00001.
                P[0, 0] = G.Df / 2.0 * Math.Sin(dAlf - G.pfp * G.Mt / 1000.0 / (G.Df / 2.0 + G.pfp * G.Mt / 1000.0));
                P[0, 1] = G.Df / 2.0 * Math.Cos(dAlf - G.pfp * G.Mt / 1000.0 / (G.Df / 2.0 + G.pfp * G.Mt / 1000.0));
                if (P[0, 0] < 0)
                    P[0, 0] = 0.00001;
            }
            // The helix lead π·Dn/tan(beta); beta of 0 makes this infinite rather than throwing.
            dZ = Math.PI * G.Dn / Math.Tan(G.beta);
            //此处判断Solidworks版本
            string strRevNumber = AllData.iSwApp.RevisionNumber();
            // Keeps the text before the first '.', e.g. "18.0.1" gives 18. A revision string
            // without '.' makes Remove(-1) throw.
            short NumSoft = Convert.ToInt16(strRevNumber.Remove(strRevNumber.IndexOf('.')));
            if (NumSoft >= 17)
            {
                //去掉底圆插入线！！！
                short iSub = 6;
                // Fewer teeth drop more points: z below 15 drops 6, 15–19 drops 5, and so on, down
                // to 0 from 40 teeth up.
                if (G.z >= 15)
                    iSub = 5;
                if (G.z >= 20)
                    iSub = 4;
                if (G.z >= 25)
                    iSub = 3;
                if (G.z >= 30)
                    iSub = 2;
                if (G.z >= 35)
                    iSub = 1;
                if (G.z >= 40)
                    iSub = 0;
                if (iSub > 0)
                {
                    i -= iSub;
                    double[,] Pz = new double[101, 2];
                    Pz[0, 0] = P[0, 0];
                    Pz[0, 1] = P[0, 1];
                    // Row 0 is kept and rows 1 + iSub onward shift down, e.g. z = 22 moves row 5
                    // into row 1 and lowers i by 4. Reads stop at row 100, which is overwritten
                    // next.
                    for (int j = 1; j < 101 - iSub; j++)
                    {
                        Pz[j, 0] = P[j + iSub, 0];
                        Pz[j, 1] = P[j + iSub, 1];
                    }
                    P = Pz;
                }
            }
            P[100, 0] = i;
            P[100, 1] = dZ;
            // Keeps row 0 left of row 1 by moving it to 80% of row 1's x.
            if (P[0, 0] >= P[1, 0])
            {
                P[0, 0] = P[1, 0] * 0.8;
            }
            return P;
        }
        //20130208  使得终点在分度圆齿顶!!! f2251
        internal double[,] GetPoints1(gear G)
        {
            double dZ = 0;
            double[,] P = new double[101, 2];
            double dY, dAlf, dAlfa;
            //\\中间变量
            double d = G.m * G.z;//d=激励的名义直径；*******
            double d_eck;
            double d_h;
            double hf = (G.hax + G.x) * G.m / 1000;
            d_h = d / 1000 + 2 * hf;//d_h=齿顶圆直径；*******
            d_eck = d * Math.Cos(G.alf_t) / 1000;//d_eck=基圆直径
            double d_f;
            double h1 = (G.hax + G.cx - G.x) * G.m / 1000;//h1=自由齿顶高;********
            d_f = (d / 1000 - 2 * h1);
            if (G.bOutGear)
            {
                // d is not yet divided by 1000, hence the ×1000 here to match G.P − G.Sw.
                dAlf = (G.P - G.Sw) / d * 1000 - this.Inv(G.alf_t);
            }
            else
            {
                dAlf = (Math.PI / 4 - G.x * Math.Tan(G.alf_t)) * G.Mt / 1000.0 / d * 1000 * 2.0 - this.Inv(G.alf_t);
            }
            dAlf = -dAlf;
            Int16 i;
            if (G.bOutGear)
            {
                if (d_eck > d_f + G.pfp * 2.0 * G.Mt / 1000.0)
                {
                    dAlfa = 0;
                }
                else
                {
                    dAlfa = Math.Acos(d_eck / 2.0 / (d_f / 2.0 + G.pfp * G.Mt / 1000.0));
                }
                i = 1;
                dY = dAlfa;
                for (; dY <= 2.0; dY += 0.02)
                {
                    double R = d_eck / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + d_eck / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    i++;
                    if (R > d_h / 1.8 || i > 95)
                    {
                        break;
                    }
                }
                dY = dAlfa;
                for (long i1 = 0; i1 <= i; i1++)
                {
                    P[i1, 0] = d_eck / 2.0 * Math.Cos(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) - d_eck / 2.0 * Math.Sin(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    P[i1, 1] = d_eck / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + d_eck / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    dY += 0.02;
                }
            }
            else
            {
                if (d_eck > d_h)
                {
                    dAlfa = 0;
                }
                else
                {
                    dAlfa = Math.Acos(d_eck / 2.0 / (d_h / 2.0));
                }
                i = 0;
                dY = dAlfa;
                for (; dY <= 2.0; dY += 0.02)
                {
                    double R = d_eck / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + d_eck / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    i++;
                    if (R > d_f / 2.0 || i > 95)
                    {
                        break;
                    }
                }
                dY = dAlfa;
                for (long i1 = 0; i1 <= i; i1++)
                {
                    P[i1, 0] = d_eck / 2.0 * Math.Cos(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) - d_eck / 2.0 * Math.Sin(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    P[i1, 1] = d_eck / 2.0 * Math.Sin(dAlf) * (Math.Sin(dY) - dY * Math.Cos(dY)) + d_eck / 2.0 * Math.Cos(dAlf) * (Math.Cos(dY) + dY * Math.Sin(dY));
                    dY += 0.02;
                }
            }
            dAlf = Math.Abs(dAlf);
            if (G.bOutGear)
            {
                P[0, 0] = d_f / 2.0 * Math.Sin(dAlf - G.pfp * G.Mt / 1000.0 / (d_f / 2.0 + G.pfp * G.Mt / 1000.0));
                P[0, 1] = d_f / 2.0 * Math.Cos(dAlf - G.pfp * G.Mt / 1000.0 / (d_f / 2.0 + G.pfp * G.Mt / 1000.0));
                if (P[0, 0] < 0)
                    P[0, 0] = 0.00001;
            }
            dZ = Math.PI * d / 1000 / Math.Tan(G.beta);
            //此处判断Solidworks版本
            string strRevNumber = AllData.iSwApp.RevisionNumber();
            short NumSoft = Convert.ToInt16(strRevNumber.Remove(strRevNumber.IndexOf('.')));
            if (NumSoft >= 17)
            {
                //去掉底圆插入线！！！
                short iSub = 6;
                if (G.z >= 15)
                    iSub = 5;
                if (G.z >= 20)
                    iSub = 4;
                if (G.z >= 25)
                    iSub = 3;
                if (G.z >= 30)
                    iSub = 2;
                if (G.z >= 35)
                    iSub = 1;
                if (G.z >= 40)
                    iSub = 0;
                if (iSub > 0)
                {
                    i -= iSub;
                    double[,] Pz = new double[101, 2];
                    Pz[0, 0] = P[0, 0];
                    Pz[0, 1] = P[0, 1];
                    for (int j = 1; j < 101 - iSub; j++)
                    {
                        Pz[j, 0] = P[j + iSub, 0];
                        Pz[j, 1] = P[j + iSub, 1];
                    }
                    P = Pz;
                }
            }
            P[100, 0] = i;
            P[100, 1] = dZ;
            if (P[0, 0] >= P[1, 0])
            {
                P[0, 0] = P[1, 0] * 0.8;
            }
            return P;
        }


        #endregion



        #region //延时Delay(dSpan)函数 20110718 //
        /// <summary>
        /// Sums every element but divides by iNsum, not the length: {2, 4, 6} with 3 gives 4. An
        /// iNsum of 0 gives infinity or NaN, because double division does not throw.
        /// </summary>
        private double Average(double[] dX, Int16 iNsum)
        {
            double Ave = 0;
            for (int i = 0; i < dX.Length; i++)
            {
                Ave = Ave + dX[i];
            }
            return Ave /iNsum;
        }
        private double SumAverage(double dXmin, double dXmax, Int16 iNsum, Int16 iNi)
        {
            try
            {
                // Linear interpolation done in double, so there is no integer truncation: 10 to 20
                // with iNsum 4 and iNi 1 gives 12.5.
                return dXmin + (dXmax - dXmin) * iNi / iNsum;
            }
            catch (Exception ex)
            {
                StringOperate.Alert(ex.Message);
            }
            return 0;
        }
        private void Delay(ref double sp)
        {
            // Convert.ToInt16 rounds half-to-even to whole seconds (2.6 → 3) and throws outside
            // the short range.
            System.TimeSpan ts = new System.TimeSpan(0, 0, (int)(System.Convert.ToInt16(sp)));  // 延时sp秒
            System.DateTime dt1 = System.DateTime.Now;
            do
            {
                // Pumping messages keeps the UI responsive during the wait, so other event
                // handlers can run before Delay returns.
                System.Windows.Forms.Application.DoEvents();
            }
            while (System.DateTime.Now - dt1 <= ts);
            #endregion
        }
    }
}
