// Stand-in for the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is a host that
// can't run here. It has only the members the program's ExcelOperate calls: a workbook of one
// sheet whose cells SaveAs writes as tab-separated text, so the file exists. No type here is
// named like a Windows Forms type (Application, …), which the program's files import beside it.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The Excel application.</summary>
    public class ApplicationClass
    {
        public string Version { get { return "16.0"; } }
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>A new workbook of one empty sheet (the template is not read).</summary>
        public Workbook Add(object Template) { return new Workbook(); }
    }

    public class Workbook
    {
        public object ActiveSheet { get; } = new Worksheet();

        /// <summary>Writes the cells of the sheet, one row a line, tab-separated.</summary>
        public void SaveAs(string Filename)
        {
            Dictionary<long, object> cells = ((Worksheet)ActiveSheet).Cells.Values;
            int rows = cells.Count == 0 ? 0 : (int)(cells.Keys.Max() >> 32);
            int cols = cells.Count == 0 ? 0 : cells.Keys.Max(k => (int)(k & 0xffffffff));
            StringBuilder sb = new StringBuilder();
            for (int r = 1; r <= rows; r++)
            {
                for (int c = 1; c <= cols; c++)
                    sb.Append(c > 1 ? "\t" : "").Append(((Worksheet)ActiveSheet).Cells[r, c]);
                sb.Append("\n");
            }
            File.WriteAllText(Filename, sb.ToString(), new UTF8Encoding(false));
        }

        public void Close(object SaveChanges) { }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    /// <summary>The cells of a sheet, by row and column from 1.</summary>
    public class Range
    {
        internal readonly Dictionary<long, object> Values = new Dictionary<long, object>();

        public object this[int RowIndex, int ColumnIndex]
        {
            get { object v; return Values.TryGetValue(((long)RowIndex << 32) | (uint)ColumnIndex, out v) ? v : null; }
            set { Values[((long)RowIndex << 32) | (uint)ColumnIndex] = value; }
        }
    }
}
