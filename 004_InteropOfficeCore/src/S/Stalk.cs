namespace Interop.Office.Core.S {
    using System.Windows.Forms;
    using Microsoft.Office.Interop.Excel;
    internal partial class Stalk : Form
    {
        /// <summary>
        /// Shared by all instances of this form; starts out null.
        /// </summary>
        private static frmExpert_1 zzfrmexpert = null;
    }
}
