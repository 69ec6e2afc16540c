/*
 * Supplies lookups that give no data: BackGear hands back a fresh StalkOne with default values,
 * and each private helper returns null whatever table name or ID it receives.
 */
using System.Data;
using MD_SW_ConnectSW;
using System.Windows.Forms;
using SolidWorks.Interop.sldworks;
using System.Data.SQLite;

namespace Interop.Office.Core.S
{
    /// <summary>
    /// 茎秆引用
    /// </summary>
    internal class StalkRef
    {
        /// <summary>
        /// strArrArgs is never read, so every call, even with null or short arrays, yields a new
        /// independent StalkOne with zeroed fields.
        /// </summary>
        internal StalkOne BackGear(string[] strArrArgs)
        {
            return new StalkOne();
        }

        private string[] cmb15_btn_Click_ref(string[] strArr)
        {
            return null;
        }

        private DataTable Stalk_17_LoadRef(string TableName)
        {
            return null;
        }

        private DataTable control_Public_ChangeRef(string TableName)
        {
            return null;
        }

        private DataTable cmb17_tabIMG_SelectedIndexChangedRef(string TBName)
        {
            return null;
        }

        private DataTable cmb17_2_SelectedIndexChangedRef(string TypeTBName, string ID)
        {
            return null;
        }

    }
}
