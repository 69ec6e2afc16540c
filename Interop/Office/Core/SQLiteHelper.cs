/*
 * Implements the DBMethod data access over SQLite. Each query method opens a new connection from
 * Connstr, builds a command from SQL passed through Dialect, binds named parameters paired from
 * two arrays, runs it, and closes the connection in a finally block. The overloads without
 * parameters pass null arrays, which skips binding. CreateTable rebuilds a whole table from a
 * DataTable inside one transaction, and GetAllTableNames reads the schema through DBTable.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Text.RegularExpressions;

namespace Interop.Office.Core
{
    class SQLiteHelper : DBMethod
    {
        string _connstr = null;
        int _timeout = 30;
        public SQLiteHelper(string connString)
        {
            _connstr = connString;
        }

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
            // Singleline lets the select span several lines, and the trailing [\s;]* drops spaces
            // and semicolons so the limit clause lands after the real end. For example, "SELECT
            // TOP 5 name FROM t;" becomes "select name FROM t limit 5". Any other SQL passes
            // through unchanged.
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
        /// The table is filled while the connection is open and is returned after the finally block
        /// closes it, so the caller gets a detached, fully loaded DataTable.
        /// </summary>
        public DataTable DBTable(string SqlString, string[] arrParamName, object[] arrParamValue)
        {
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            SQLiteCommand cmd = new SQLiteCommand(Dialect(SqlString), conn);
            // A null name array means no parameters; in that case the value array is ignored.
            if (arrParamName != null)
            {
                cmd.Parameters.AddRange(PackageParam(arrParamName, arrParamValue));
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
        /// Returns the affected-row count from ExecuteNonQuery, using the same open, bind and close
        /// pattern as DBTable.
        /// </summary>
        public int Excute(string SqlString, string[] arrParamName, object[] arrParamValue)
        {
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            SQLiteCommand cmd = new SQLiteCommand(Dialect(SqlString), conn);
            if (arrParamName != null)
            {
                cmd.Parameters.AddRange(PackageParam(arrParamName, arrParamValue));
            }
            try
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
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
        /// ExecuteScalar yields the first column of the first row, or null when the query returns
        /// no rows.
        /// </summary>
        public object FirstValue(string SqlString, string[] arrParamName, object[] arrParamValue)
        {
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            SQLiteCommand cmd = new SQLiteCommand(Dialect(SqlString), conn);
            if (arrParamName != null)
            {
                cmd.Parameters.AddRange(PackageParam(arrParamName, arrParamValue));
            }
            try
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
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


        /// <summary>
        /// Replaces the table tbName by one with dt's columns (a SQLite type name per .NET type,
        /// so the table reads back with the same types) and rows; returns the number of rows
        /// inserted. An integer ID is the key the database numbers (a new row leaves it out).
        /// </summary>
        public int CreateTable(DataTable dt, string tbName)
        {
            // Builds three comma-separated lists in step, with no separator before the first
            // column. For ID (long) and Name (string) this gives cols "[ID] integer primary
            // key,[Name] text", names "[ID],[Name]" and values "@p0,@p1".
            string cols = "", names = "", values = "";
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn dc = dt.Columns[i];
                string sep = i == 0 ? "" : ",";
                // Only a long column named id, in any case, becomes "integer primary key". In
                // SQLite that column is the rowid, so the database assigns a number when the value
                // is null.
                cols += sep + "[" + dc.ColumnName + "] " + SqlType(dc.DataType)
                    + (dc.ColumnName.ToLower() == "id" && dc.DataType == typeof(long) ? " primary key" : "");
                names += sep + "[" + dc.ColumnName + "]";
                values += sep + "@p" + i;
            }
            SQLiteConnection conn = new SQLiteConnection(Connstr);
            try
            {
                conn.Open();
                // The drop, the create and every insert share one transaction. An exception skips
                // Commit, so nothing is committed.
                SQLiteTransaction tr = conn.BeginTransaction();
                new SQLiteCommand("drop table if exists [" + tbName + "]", conn, tr).ExecuteNonQuery();
                new SQLiteCommand("create table [" + tbName + "](" + cols + ")", conn, tr).ExecuteNonQuery();
                SQLiteCommand cmd = new SQLiteCommand("insert into [" + tbName + "](" + names + ") values(" + values + ")", conn, tr);
                int count = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // One insert command is reused; its parameters are cleared and rebound for
                    // each row, @pN taking the value of column N.
                    cmd.Parameters.Clear();
                    for (int i = 0; i < dt.Columns.Count; i++)
                        cmd.Parameters.AddWithValue("@p" + i, dr[i]);
                    count += cmd.ExecuteNonQuery();
                }
                tr.Commit();
                return count;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Checked in order. Any type not listed, string included, maps to "text".
        /// </summary>
        private static string SqlType(Type t)
        {
            if (t == typeof(bool)) return "bit";
            if (t == typeof(byte) || t == typeof(short)) return "smallint";
            if (t == typeof(int)) return "int";
            if (t == typeof(long)) return "integer";
            if (t == typeof(float) || t == typeof(double)) return "double";
            if (t == typeof(decimal)) return "decimal";
            if (t == typeof(DateTime)) return "datetime";
            if (t == typeof(byte[])) return "blob";
            return "text";
        }

        public ArrayList GetAllTableNames()
        {
            ArrayList al = new ArrayList();
            // Uses DBTable, so it opens and closes its own connection. Only entries of type
            // 'table' are returned, sorted by name.
            foreach (DataRow dr in DBTable("select name from sqlite_master where type='table' order by name").Rows)
                al.Add(dr[0].ToString());
            return al;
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
