using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace Interop.Office.Core
{
    /// <summary>
    /// File helpers of the program.
    /// </summary>
    internal class backMethod
    {
        /// <summary>Creates or overwrites a text file (and its folder) with the text.</summary>
        internal void WriteTextFileCreate(string path, string text, Encoding encoding)
        {
            string dir = Path.GetDirectoryName(path);
            if (dir != "")
                Directory.CreateDirectory(dir);
            File.WriteAllText(path, text, encoding);
        }

        /// <summary>
        /// A table as .dat text: line 1 the column names, line 2 their .NET types, then one line
        /// per row; fields are separated by tabs, a null value is \N, and backslash, tab, CR and LF
        /// inside a value are written \\, \t, \r and \n.
        /// </summary>
        internal string ChangeTBToString(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            string[] names = new string[dt.Columns.Count], types = new string[dt.Columns.Count];
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                names[i] = Escape(dt.Columns[i].ColumnName);
                types[i] = dt.Columns[i].DataType.FullName;
            }
            sb.Append(string.Join("\t", names)).Append('\n').Append(string.Join("\t", types)).Append('\n');
            foreach (DataRow dr in dt.Rows)
            {
                string[] fields = new string[dt.Columns.Count];
                for (int i = 0; i < fields.Length; i++)
                {
                    object o = dr[i];
                    if (o == DBNull.Value) fields[i] = "\\N";
                    else if (o is byte[]) fields[i] = Convert.ToBase64String((byte[])o);
                    else if (o is DateTime) fields[i] = ((DateTime)o).ToString("o", CultureInfo.InvariantCulture);
                    else if (o is double) fields[i] = ((double)o).ToString("R", CultureInfo.InvariantCulture);
                    else if (o is float) fields[i] = ((float)o).ToString("R", CultureInfo.InvariantCulture);
                    else fields[i] = Escape(Convert.ToString(o, CultureInfo.InvariantCulture));
                }
                sb.Append(string.Join("\t", fields)).Append('\n');
            }
            return sb.ToString();
        }

        /// <summary>Reads a table written by ChangeTBToString; ok tells whether the file held the two header lines.</summary>
        internal DataTable readDatFileToTB(string path, ref bool ok)
        {
            string[] lines = File.ReadAllText(path).Split('\n');
            DataTable dt = new DataTable();
            ok = lines.Length >= 2;
            if (!ok) return dt;
            string[] names = lines[0].TrimEnd('\r').Split('\t'), types = lines[1].TrimEnd('\r').Split('\t');
            for (int i = 0; i < names.Length; i++)
                dt.Columns.Add(Unescape(names[i]), Type.GetType(types[i]) ?? typeof(string));
            int end = lines[lines.Length - 1].Length == 0 ? lines.Length - 1 : lines.Length;
            for (int l = 2; l < end; l++)
            {
                string[] fields = lines[l].TrimEnd('\r').Split('\t');
                DataRow dr = dt.NewRow();
                for (int i = 0; i < fields.Length && i < dt.Columns.Count; i++)
                    dr[i] = fields[i] == "\\N" ? DBNull.Value : SerializeInfo.ToType(dt.Columns[i].DataType, Unescape(fields[i]));
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    c = n == 't' ? '\t' : n == 'r' ? '\r' : n == 'n' ? '\n' : n;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
