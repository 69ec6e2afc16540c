/*
 * Groups numeric and flag fields into one mutable object; each new instance starts with zero or
 * false values and its own zeroed 100-by-2 array P.
 */
using Interop.Office.Core.S;
using System.Runtime.CompilerServices;
using System.Security.Policy;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// 茎秆类
    /// </summary>
    internal class StalkOne
    {
        internal double Da = 0.0;

        internal double Width = 0.0;

        internal short iPoint;

        /// <summary>
        /// P has fixed room for 100 rows of two values each, so any index past row 99 throws.
        /// </summary>
        internal double[,] P = new double[100, 2];

        internal double t;

        internal long i;

        internal double te = 0.0;

        internal double ts;

        internal double Sk = 0.0;

        internal double z = 0.0;

        internal double Dn = 0.0;

        internal bool Dir = false;

        internal bool JKX;

        internal double dTemp;

        internal double pitchT;

        internal double Bn;
    }
}
