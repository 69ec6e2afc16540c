using System.Collections;
using System.Data;
using System.Drawing;

namespace Interop.Office.Core
{
    /// <summary>
    /// A database of the program: queries, statements and table helpers (SQLiteHelper).
    /// </summary>
    public interface DBMethod
    {
        string Connstr { get; set; }
        DataTable DBTable(string SqlString, string[] arrParamName, object[] arrParamValue);
        DataTable DBTable(string SqlString);
        int Excute(string SqlString);
        int Excute(string SqlString, string[] arrParamName, object[] arrParamValue);
        object FirstValue(string SqlString);
        object FirstValue(string SqlString, string[] arrParamName, object[] arrParamValue);
        string checkSql(string sql);
        int CreateTable(DataTable dt, string tbName);
        ArrayList GetAllTableNames();
        bool ReadFile(string sql, string createFilePath);
        Image ReadFileToImage(string SqlString);
        int WriteFile(string FilePath, string SqlString, string ParamName, bool Add);
    }

    /// <summary>The program's databases, each a file &lt;name&gt;.db in the program's folder.</summary>
    public enum dbnames
    {
        gear,
        chain
    }
}
