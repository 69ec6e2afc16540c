using System;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>Sizes of Windows Forms controls.</summary>
    class WinFormMethod
    {
        /// <summary>Width of the row headers and visible columns of a grid, kept within min..max.</summary>
        public int getDGVDataAreaWidth(DataGridView dgv, int max, int min)
        {
            int w = dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0;
            foreach (DataGridViewColumn c in dgv.Columns)
                if (c.Visible) w += c.Width;
            return Math.Max(min, Math.Min(max, w));
        }

        /// <summary>Height of the column headers and visible rows of a grid, kept within min..max.</summary>
        public int getDGVDataAreaHeight(DataGridView dgv, int max, int min)
        {
            int h = dgv.ColumnHeadersVisible ? dgv.ColumnHeadersHeight : 0;
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.Visible) h += r.Height;
            return Math.Max(min, Math.Min(max, h));
        }
    }
}
