using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Text.RegularExpressions;

namespace Interop.Office.Core
{
    /// <summary>
    /// Every query method opens its own connection and closes it in finally, so no connection stays
    /// open between calls.
    /// </summary>
    class SQLiteHelper : DBMethod
    {
        string _connstr = null;
        int _timeout = 30;
        public SQLiteHelper(string connString)
        {
            _connstr = connString;
        }

        /// <summary>
        /// Names and values are paired by index. arrParamValue must be at least as long as
        /// arrParamName, or indexing throws.
        /// </summary>
        private SQLiteParameter[] PackageParam(string[] arrParamName, object[] arrParamValue)
        {
            SQLiteParameter[] m_arrParam = new SQLiteParameter[arrParamName.Length];
            for (int i = 0; i < arrParamName.Length; i++)
            {
                m_arrParam[i] = new SQLiteParameter(arrParamName[i], arrParamValue[i]);
            }
            return m_arrParam;
        }

        /// <summary>
        /// The program's SQL asks for the first rows with "select top N ..."; SQLite writes that
        /// as "select ... limit N".
        /// </summary>
        private static string Dialect(string sql)
        {
            Match m = Regex.Match(sql, @"^\s*select\s+top\s+(\d+)\s+(.*?)[\s;]*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return m.Success ? "select " + m.Groups[2].Value + " limit " + m.Groups[1].Value : sql;
        }

        #region DBMethod 成员

        public string Connstr
        {
            get
            {
                return _connstr;
            }
            set
            {
                _connstr = value;
            }
        }

        /// <summary>
        /// When arrParamName is null no parameters are added, and arrParamValue is ignored. The
        /// overload below relies on this by passing null for both.
        /// </summary>
        public DataTable DBTable(string SqlString, string[] arrParamName, object[] arrParamValue)
        {
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            SQLiteCommand cmd = new SQLiteCommand(Dialect(SqlString), conn);
            if (arrParamName != null)
            {
                SQLiteParameter[] m_arrParam = PackageParam(arrParamName, arrParamValue);
                cmd.Parameters.AddRange(m_arrParam);
            }

            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            DataTable tb = new DataTable();
            try
            {
                conn.Open();
                da.Fill(tb);
                return tb;
            }
            catch (Exception ex)
            {
                string strErr = "调用 public static DataTable GetDataTable(string sql)方法发生错误:" + ex.Message;
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        public DataTable DBTable(string SqlString)
        {
            return DBTable(SqlString, null, null);
        }

        public int Excute(string SqlString)
        {
            return Excute(SqlString, null, null);
        }

        /// <summary>
        /// Returns the count from ExecuteNonQuery, which SQLite reports as the number of rows
        /// changed by INSERT, UPDATE or DELETE.
        /// </summary>
        public int Excute(string SqlString, string[] arrParamName, object[] arrParamValue)
        {
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            SQLiteCommand cmd = new SQLiteCommand(Dialect(SqlString), conn);
            if (arrParamName != null)
            {
                SQLiteParameter[] m_arrParam = PackageParam(arrParamName, arrParamValue);
                cmd.Parameters.AddRange(m_arrParam);
            }
            try
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                string strErr = "调用 public static object GetSingleResult(string sql)方法发生错误:" + ex.Message;
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        public object FirstValue(string SqlString)
        {
            return FirstValue(SqlString, null, null);
        }

        /// <summary>
        /// ExecuteScalar gives the first column of the first row. It returns null when the query
        /// yields no rows, and DBNull.Value when that cell is NULL, so callers must check for both.
        /// </summary>
        public object FirstValue(string SqlString, string[] arrParamName, object[] arrParamValue)
        {
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            SQLiteCommand cmd = new SQLiteCommand(Dialect(SqlString), conn);
            if (arrParamName != null)
            {
                SQLiteParameter[] m_arrParam = PackageParam(arrParamName, arrParamValue);
                cmd.Parameters.AddRange(m_arrParam);
            }
            try
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                string strErr = "调用 public static object GetSingleResult(string sql)方法发生错误:" + ex.Message;
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }

        public string checkSql(string sql)
        {
            throw new NotSupportedException();
        }


        public int CreateTable(DataTable dt, string tbName)
        {
            throw new NotSupportedException();
        }

        public ArrayList GetAllTableNames()
        {
            throw new NotSupportedException();
        }


        public bool ReadFile(string sql, string createFilePath)
        {
            throw new NotSupportedException();
        }

        public Image ReadFileToImage(string SqlString)
        {
            throw new NotSupportedException();
        }

        public int WriteFile(string FilePath, string SqlString, string ParamName, bool Add)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
