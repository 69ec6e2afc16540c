using System;
using System.Data;
using Microsoft.Office.Interop.Excel;

namespace Interop.Office.Core
{
    /// <summary>
    /// Workbooks through Excel (COM).
    /// </summary>
    internal class ExcelOperate
    {
        /// <summary>The major version of the Excel that starts here, 0 when none does.</summary>
        internal int bHasSetUpExcel2()
        {
            try
            {
                ApplicationClass app = new ApplicationClass();
                string version = app.Version;
                app.Quit();
                return (int)double.Parse(version, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>True when Excel can be started.</summary>
        internal bool bHasSetUpExcel()
        {
            return bHasSetUpExcel2() > 0;
        }

        /// <summary>
        /// Writes the table to a new workbook saved as strFile: the column names in the first row
        /// when bHeader, then the rows. Excel is shown while it works when bVisible.
        /// </summary>
        internal void SetExcelFromTableCOM(System.Data.DataTable dt, string strFile, object template, bool bVisible, bool bHeader)
        {
            ApplicationClass app = new ApplicationClass();
            app.Visible = bVisible;
            try
            {
                Workbook book = app.Workbooks.Add(template);
                Worksheet sheet = (Worksheet)book.ActiveSheet;
                int row = 1;
                if (bHeader)
                {
                    for (int c = 0; c < dt.Columns.Count; c++)
                        sheet.Cells[row, c + 1] = dt.Columns[c].ColumnName;
                    row++;
                }
                foreach (DataRow dr in dt.Rows)
                {
                    for (int c = 0; c < dt.Columns.Count; c++)
                        sheet.Cells[row, c + 1] = dr[c].ToString();
                    row++;
                }
                book.SaveAs(strFile);
                book.Close(false);
            }
            finally
            {
                app.Quit();
            }
        }
    }
}
