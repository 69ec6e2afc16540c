/* 规定出系列预设尺寸序列*/
namespace Interop.Office.Core
{
    /// <summary>
    /// Static size series, each kept in ascending order, which first-larger-element scans such as
    /// GetArr rely on.
    /// </summary>
    sealed class aGmodGear
    {
        #region NCO指导柱，模数序列;其它可不设mGn同指导柱。
        /// <summary>
        /// Entries written with F are float literals widened to double, so for example 0.05F is not
        /// exactly 0.05 once stored.
        /// </summary>
        internal static double[] Mw = new double[] {
            0.05F,0.055F,0.06F,0.07F,0.08F,0.09F,0.1F,0.11F,0.12F,0.14F,0.15F,
            0.18F,0.2F,0.22F,0.25,0.28F,0.3F,0.35F,0.4F,0.45F,0.5,0.55F,0.6F,0.7F,0.8F,0.9F,
            1.0,1.125,1.25,1.375,1.5,1.75,2.0,2.25,2.5,2.75,3.0,3.5,4.0,4.5,5.0,5.5,6.0,
            7.0,8.0,9.0,10.0,11.0,12.0,14.0,16.0,18.0,20.0,22.0,25.0,28.0,32.0,36.0,40.0,
            45.0,50.0,55.0,60.0,70.0,80.0,90.0,100.0 
        }; /*此处取双数位，最后两位补充*/
        /// <summary>
        /// The explicit lengths here and below must match the initializer counts or the code will
        /// not compile.
        /// </summary>
        internal static double[] Dmb = new double[29] {
            2,2.25,2.5,2.75,3,3.5,4,4.5,5,5.5,6,7,8,9,10,11,12,14,16,18,20,22,25,28,32,36,40,45,
            50 };
        internal static double[] Dtb = new double[13] { 5, 20, 50, 125, 280, 560, 1000, 1600, 2500, 4000, 6000, 8000, 10000 };
        internal static double[] Mtb = new double[10] { 0.5, 2, 3.5, 5, 6, 10, 16, 25, 40, 70 };
        internal static double[] Btb = new double[10] { 4, 10, 20, 40, 80, 160, 250, 400, 650, 1000 };
        #endregion
    }
}
