/*
 * Shows a database table, or the result of a select, in a grid and edits it by sending SQL through
 * DBMethod. RefreshTable is the hub: it reruns the select, sorts the rows, picks a key column,
 * rebinds the grid and resizes the form, and many toolbar actions end by calling it. The key
 * column held in IDColName goes into the WHERE clause of row updates and deletes. Cell edits are
 * written to the database as soon as they change, and the isLoading flag keeps the grid's own
 * binding changes from being written back. Other actions add or drop columns, back up and restore
 * tables as files, run typed or file-based SQL, and rebuild a companion length table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.Data;
using System.Collections;

using System.Drawing;

namespace  Interop.Office.Core
{
    /// <summary>
    /// bCanEditRow, bCanEditColumn, Title and htColumnNames are only read when the form loads and
    /// on each refresh, so callers must set them before showing the form.
    /// </summary>
    class DisplayTable:Form
    {
        /// <summary>
        /// Every read and write of the table goes through this object; the form never opens a
        /// connection itself.
        /// </summary>
        private DBMethod db;
        internal DataGridView dgvMain;
        private ToolStripButton toolAddRow;
        private ToolStripButton toolAddCol; 
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripTextBox toolTxtColName;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox toolcmbTypeList;
        internal ToolStrip toolStripMgr;
        internal ToolStrip toolStripMD;
        private ToolStripButton toolbtnLoadTables;
        private ToolStripComboBox toolcmbTables;
        private ToolStripTextBox tooltxtSql;
        private ToolStripButton toolExcuteSql;
        private ToolStripButton btnLoadTable;
        private ToolStripButton btnSaveTable;
        private ToolStripButton toolAddID20Col;
        private ContextMenuStrip contextMenu1;
        private ToolStripMenuItem 设此列为主键ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolRefresh;
        private ToolStripButton toolExcuteTxtSql;
        private ToolStripMenuItem 新建行ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolDeleteRow;
        private ToolStripMenuItem toolDeleteCol;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolCreateMinMax;
        private ToolStripMenuItem 列值替换工具ToolStripMenuItem;

        /// <summary>
        /// Name of the table being edited; it is placed in brackets in the generated SQL, and an
        /// empty value makes RefreshTable do nothing.
        /// </summary>
        string tbName = "";
        /// <summary>
        /// Column used to find a row in updates and deletes, or empty when RefreshTable found no
        /// column whose values are unique.
        /// </summary>
        string IDColName = "";
        /// <summary>
        /// Select that fills the grid; when it is empty, RefreshTable sets it to select every row
        /// of tbName, and it then stays fixed until a table is picked from the list or a new select
        /// is run.
        /// </summary>
        string Sql = "";
        /// <summary>
        /// When false, DisplayTable_Load disables the add-row and delete-row actions;
        /// toolbtnLoadTables_Click turns them back on.
        /// </summary>
        internal bool bCanEditRow = true;
        internal bool bCanEditColumn = true;
        /// <summary>
        /// Caption base; RefreshTable cuts it at the first '[' and appends the bracketed table
        /// name, so repeated refreshes never stack names.
        /// </summary>
        internal string Title = "";
        /// <summary>
        /// Maps column names to header text; an empty text hides the column, and a column missing
        /// from the map keeps its own name.
        /// </summary>
        internal Hashtable htColumnNames = null;

        /// <summary>
        /// True while the code changes the grid itself, so dataGridViewMain_CellValueChanged skips
        /// those changes instead of writing them to the database.
        /// </summary>
        bool isLoading = false;
        private System.ComponentModel.IContainer components = null;

        internal DisplayTable(string tbname,DBMethod dbtool)
        {
            InitializeComponent();
            tbName = tbname;
            db = dbtool;
        }
        /// <summary>
        /// Used when the grid must show a chosen select rather than the whole table; the select
        /// also bounds the key test in RefreshTable and seeds values for new rows.
        /// </summary>
        internal DisplayTable(string tbname, DBMethod dbtool,string strsql)
            :this(tbname, dbtool)
        {
            Sql = strsql;
        }
        /// <summary>
        /// Applies the edit flags before the first refresh, then sets the caption.
        /// </summary>
        internal void DisplayTable_Load(object sender, EventArgs e)
        {
            if (!bCanEditRow)
            {
                toolAddRow.Enabled=toolDeleteRow.Enabled = false;
            }
            if (!bCanEditColumn)
            {
                toolAddCol.Enabled = toolDeleteCol.Enabled = false;
            }
            RefreshTable();
            // When tbName is not empty, RefreshTable has already appended "[tbName]" to Title, so
            // this branch only runs when tbName is empty.
            if (Title.Length == 0)
            {
                this.Text = tbName;
            }
            else
            {
                this.Text = Title;
            }
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            RefreshTable();
        }
        private void RefreshTable()
        {
            if (tbName.Length == 0) return;
            // Mono's grid fails to leave a current cell whose column is cleared, and writes the
            // cell back when it leaves it; leave it first, as a load, dropping its open edit (an
            // empty number cell's text can't be saved, so the cell could not be left).
            isLoading = true;
            dgvMain.CancelEdit();
            dgvMain.CurrentCell = null;
            isLoading = false;
            dgvMain.Columns.Clear();
            // Example: Title "Parts[Old]" with tbName "T" becomes "Parts" and then "Parts[T]".
            if (Title.IndexOf('[') != -1) 
            {
                Title=Title.Remove(Title.IndexOf('['));
            }
            Title = Title + "[" + tbName + "]";
            if (Sql.Length == 0)
            {
                Sql = "select * from [" + tbName + "]";
            }
            // DataView.ToTable copies the rows in sorted order into a new table, so the grid is
            // bound to that copy and shows rows by ID, or else by Sort.
            DataTable TB = db.DBTable(Sql);
            DataView dv = TB.DefaultView;
            if (TB.Columns.Contains("ID"))
            {
                dv.Sort = "ID";
                TB = dv.ToTable();
            }
            else if (TB.Columns.Contains("Sort"))
            {
                dv.Sort = "Sort";
                TB = dv.ToTable();
            }

            // Candidate key columns in priority order: the usual ID names first, then every other
            // column of the result in table order. Duplicates are skipped so each column is tested
            // once. A result without such a column has no key.
            IDColName = "";
            ArrayList al = new ArrayList();
            al.Add("ID20");
            al.Add("id20");
            al.Add("ID2");
            al.Add("id2");
            al.Add("ID");
            al.Add("id");
            al.Add("编号");
            foreach( DataColumn dc in TB.Columns)
            {
                if(!al.Contains(dc.ColumnName))
                    al.Add(dc.ColumnName);
            }
            foreach (object o in al)
            {
                // Names from the fixed list that the result lacks are skipped, so the fixed names
                // only decide the order in which columns are tested.
                if (TB.Columns.Contains(o.ToString()) == false) continue;
                DataColumn dc= TB.Columns[o.ToString()];
                if (dc.Unique || dc.AutoIncrement)
                {
                    IDColName = dc.ColumnName;
                    break;
                }
                //判断总个数与不同的值得个数是否相同
                if (Sql.ToLower().IndexOf("from") == -1) break;
                // Example: "select a from T order by a" gives " from T" once the order clause is
                // cut, and both counts then run against T.
                string tmpSql = Sql.Substring(Sql.ToLower().IndexOf("from"));
                if (tmpSql.ToLower().IndexOf("order by") != -1)
                {
                    tmpSql = tmpSql.Remove(tmpSql.ToLower().IndexOf("order by"));
                }
                object ao = db.FirstValue("select count(" + dc.ColumnName + ")" + tmpSql);
                object bo = db.FirstValue("select count(distinct " + dc.ColumnName + ") " + tmpSql);
                // Equal counts mean no value repeats in the column; for example, 10 rows with 10
                // distinct values makes the column the key.
                if (ao.ToString() == bo.ToString())
                {
                    IDColName = dc.ColumnName;
                    break;
                }
            }
            dgvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            //设置是否自动调整行高、列宽
            dgvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Binding raises value-change events; the flag keeps them from being sent to the
            // database as edits.
            isLoading = true;
            dgvMain.DataSource = TB;
            isLoading = false;

            //设置是否自动调整行高、列宽
            dgvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dgvMain.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            // The key column is made read-only and grey because every update and delete locates
            // rows by its value.
            if (IDColName.Length > 0)
            {
                DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
                dgvCellStyle.BackColor = Color.Gray;
                dgvMain.Columns[IDColName].ReadOnly = true;
                dgvMain.Columns[IDColName].DefaultCellStyle = dgvCellStyle;
            }
            if (htColumnNames != null)
            {
                foreach (DataGridViewColumn dgvc in dgvMain.Columns )
                {
                    if (htColumnNames.Contains(dgvc.Name))
                    {
                        string str = htColumnNames[dgvc.Name].ToString();
                        if (str.Length == 0)
                        {
                            dgvc.Visible = false;
                        }
                        else
                        {
                            dgvc.HeaderText = str;
                        }
                    }
                }
            }
            //调整窗口大小基于datagridview
            WinFormMethod wfm = new WinFormMethod();
            // The form size follows the data area reported by WinFormMethod, plus room for the
            // toolbars and the border.
            this.Width = 30 + wfm.getDGVDataAreaWidth(dgvMain, 1000, 200);
            this.Height = 100 + wfm.getDGVDataAreaHeight(dgvMain, 800, 200);

        }
        private void toolAddRow_Click(object sender, EventArgs e)
        {
            // A grid that is not bound to a DataTable gets a plain empty row and nothing is
            // written to the database.
            if (dgvMain.DataSource.GetType() != typeof(DataTable))
            {
                dgvMain.Rows.Add();
                return;
            }
            DataTable TB = (DataTable)dgvMain.DataSource;
            // Without a key the new row could not be edited or deleted later, so the user is
            // offered an ID20 column first.
            if (IDColName == "")
            {
                if (StringOperate.Alert("此表没有标识列，无法新建行，"
                    + "要自动添加标识列以完成新建行吗？", "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    toolAddID20Col.PerformClick();
                }
            }


            int CopyRowIndex = -1;
            DataGridViewRow CopyRow = null;
            // The first selected row, if there is one, becomes the template whose values are
            // copied into the new row.
            if (dgvMain.SelectedRows.Count>0)
            {
                CopyRow = dgvMain.SelectedRows[0];
                CopyRowIndex = CopyRow.Index;
            }

            ArrayList ColNames = new ArrayList();
            ArrayList ColValues = new ArrayList();
            foreach (DataColumn dc in TB.Columns)
            {
                // Auto-increment columns and those named id or id20, in any case, are left for the
                // database to fill.
                if (dc.AutoIncrement == true) continue;
                if (dc.ColumnName.ToLower() == "id") continue;
                if (dc.ColumnName.ToLower() == "id20") continue;
                object o = "";
                if (CopyRow != null)
                {
                    o = CopyRow.Cells[dc.ColumnName].Value;
                }
                else if(dc.DataType ==typeof(string))
                {
                    o = "";
                }
                else if (dc.DataType == typeof(short) || dc.DataType == typeof(int) 
                    || dc.DataType == typeof(long))
                {
                    object ao = db.FirstValue("select max("+dc.ColumnName+") from ["+tbName+"]");
                    if (ao == null || ao.ToString().Length == 0 )
                    {
                        ColValues.Add(1);
                    }
                    else
                    {
                        ColValues.Add(Convert.ToInt32(ao) + 1);
                    }

                    ColNames.Add(dc.ColumnName);
                    continue;
                }
                else if (dc.DataType == typeof(double) || dc.DataType == typeof(float) || dc.DataType == typeof(decimal))
                {
                    o = 0.0;
                }
                else if (dc.DataType == typeof(bool))
                {
                    o = false;
                }
                else if (dc.DataType == typeof(DateTime))
                {
                    o = System.DateTime.Now;
                }
                // Copied and default values go to the front and integer values to the back, so the
                // retry loop below drops the integer and WHERE columns first; for example, Name,
                // Qty, Price gives Price, Name, Qty.
                ColValues.Insert(0,o);
                ColNames.Insert(0,dc.ColumnName);
            }

            


            if (Sql.Length > 0)
            {
                // Each equality or LIKE in the select's WHERE clause becomes a value for the new
                // row, so the row still matches the filter after the refresh.
                int rules = Sql.ToLower().IndexOf("where");
                if (rules != -1)
                {
                    string strWhere = Sql.Substring(rules + 5);
                    int groupby = strWhere.ToLower().IndexOf("group by");
                    if (groupby != -1) strWhere = strWhere.Remove(groupby);
                    int order = strWhere.ToLower().IndexOf("order by");
                    if (order != -1) strWhere = strWhere.Remove(order);
                    // Example: " [Type]='A' and Size like '%5%'" becomes " Type=A , Size = 5",
                    // which splits into name and value pairs Type/A and Size/5.
                    strWhere = strWhere.Replace("and", ",").Replace("AND", ",")
                        .Replace("or", ",").Replace("OR", ",")
                        .Replace("[", "").Replace("]", "")
                        .Replace("(", "").Replace(")", "").Replace("'", "")
                        .Replace("like", "=").Replace("LIKE", "=")
                        .Replace("%", "");
                    string[] strArrWhere = strWhere.Split(new char[] { ',','=' });
                    // A part that is not a column of the table skips only that step, and a missing
                    // value or failed conversion is caught, so a clause that cannot be parsed only
                    // drops its pair.
                    for (int i = 0; i < strArrWhere.Length; i+=2)
                    {
                        try
                        {
                            string Coln = strArrWhere[i].TrimStart().TrimEnd();
                            if (TB.Columns.Contains(Coln) == false) continue;

                            string Coln2 = strArrWhere[i + 1].TrimStart().TrimEnd();
                            // A WHERE value replaces any copied or default value for the same
                            // column; otherwise the column is added at the end.
                            int indDc = ColNames.IndexOf(Coln);
                            if (indDc == -1)
                            {
                                ColNames.Add(Coln);
                                ColValues.Add(SerializeInfo.ToType(TB.Columns[Coln].DataType, Coln2));
                            }
                            else
                            {
                                ColValues[indDc] = SerializeInfo.ToType(TB.Columns[Coln].DataType, Coln2);
                            }
                        }
                        catch 
                        {
                        }
                    }
                }
            }

            if (ColValues.Count == 0) return;
            int Count = ColValues.Count;
            string strExc;
            SerializeInfo sio;
            int ret = -1;
            // Each failed insert drops the last column and tries again with fewer columns; once no
            // columns are left the loop stops, and ret keeps -1.
            while (true)
            {
                strExc = "insert into [" + tbName + "](";
                for (int i = 0; i < Count; i++)
                {
                    strExc += "["+ColNames[i].ToString() + "],";
                }
                strExc=strExc.TrimEnd(new char[] { ',' });
                strExc += ") values(";
                for (int i = 0; i < Count; i++)
                {
                    strExc += "@"+ ColNames[i].ToString() + ",";
                }
                strExc = strExc.TrimEnd(new char[] { ',' });
                strExc += ")";
                sio = new SerializeInfo();
                try
                {
                    ret = db.Excute(strExc, sio.ArrayListToArr(ColNames), sio.ArrayListToObj(ColValues));
                }
                catch
                {
                    Count--;
                    if (Count < 1) break;
                    continue;
                }
                break;
            }
            
            // After a successful insert the grid is rebound, and the row that served as the
            // template is selected again by its old index.
            if (ret==1)
            {
                this.RefreshTable();
                if (CopyRowIndex >=0)
                {
                    dgvMain.ClearSelection();
                    dgvMain.Rows[CopyRowIndex].Selected = true;
                }
            }
            else
            {
                StringOperate.Alert("修改失败!受影响的行数:" + ret.ToString());
            }
        }

        private void toolDeleteRow_Click(object sender,EventArgs e)
        {
            if (dgvMain.SelectedRows.Count <= 0) return;
            if (IDColName == "")
            {
                StringOperate.Alert("没法修改,没有Id 列");
                return;
            }
            int AllCount = 0;
            int count = dgvMain.SelectedRows.Count;
            // Each selected row is deleted by its key value in its own statement, and the affected
            // counts are added up.
            for (int j = 0; j < count; j++)
            {
                DataGridViewRow Dr = dgvMain.SelectedRows[j];
                string strExc = "delete from [" + tbName + "] where [" + IDColName + "]=@" + IDColName;
                AllCount += db.Excute(strExc, new string[] { "@" + IDColName }, new object[] { Dr.Cells[IDColName].Value });
            }
            if (AllCount > 0)
            {
                RefreshTable();
            }
            else
            {
                StringOperate.Alert("修改失败!受影响的行数:0");
            }
        }

        /// <summary>
        /// Writes each edited cell straight to the database as one UPDATE, with the new value and
        /// the row locator passed as parameters.
        /// </summary>
        private void dataGridViewMain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoading) return;
            // Events for header cells carry index -1 and have no cell to write.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            string ColName=dgvMain.Columns[e.ColumnIndex].Name;
            DataGridViewCell Cell = dgvMain.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string ColName2 = IDColName;


            // With no key column, the other columns of the edited row are checked one by one, and
            // the first whose value matches exactly one database row locates that row.
            if (IDColName == "")
            {
                //判断  key=Value的列是不是能当成标识列
                foreach (DataGridViewColumn dgvc in dgvMain.Columns)
                {
                    string tmpColName = dgvc.Name;
                    if (tmpColName != ColName)
                    {
                        object o=dgvMain.Rows[e.RowIndex].Cells[tmpColName].Value;
                        object oo = db.FirstValue("select count(*) from [" + tbName + "] where ["
                            + tmpColName + "]=@" + tmpColName, new string[] { "@" + tmpColName }, new object[] { o });
                        if (oo.ToString() == "1")
                        {
                            ColName2 = tmpColName;
                            break;
                        }
                    }
                }
            }
            if (ColName2 == "")
            {
                StringOperate.Alert("没法修改,没有Id 列");
                return;
            }
            string strExc = "update [" + tbName + "] set [" + ColName + "] = @" + ColName
                + " where " + ColName2 + "=@" + ColName2;
            int ret = db.Excute(strExc, 
                new string[] { "@" + ColName, "@"+ColName2 }, 
                new object[] { Cell.Value, dgvMain.Rows[e.RowIndex].Cells[ColName2].Value });
            // Any result other than exactly one changed row is reported; the grid keeps the edited
            // value either way.
            if (ret == 1)
            {
                return;
            }
            else
            {
                StringOperate.Alert("Error:" + ret.ToString());
                return;
            }
        }

        private void toolAddCol_Click(object sender, EventArgs e)
        {
            // The column type comes from the type list: text gives NVARCHAR(50), integer gives
            // int, real, ntext, a bit defaulting to 1, or auto-increment, and any other text gives
            // NVARCHAR(40).
            string strExpr = " NVARCHAR (40) NULL";
            if (toolcmbTypeList.Text == "文本") strExpr = " NVARCHAR (50) NULL";
            else if (toolcmbTypeList.Text == "整数") strExpr = " int null";
            else if (toolcmbTypeList.Text == "小数") strExpr = " real";
            else if (toolcmbTypeList.Text == "备注") strExpr = " ntext null";
            else if (toolcmbTypeList.Text == "是否") strExpr = " bit null default 1";
            else if (toolcmbTypeList.Text == "新ID列")
            {
                // Picks the first free name from ID, ID2, ID3 and so on; for example, with ID and
                // ID2 present the new column is ID3.
                int idd = 1;
                string ddid = "ID";
                while (dgvMain.Columns.Contains(ddid))
                {
                    idd++;
                    ddid = "ID" + idd.ToString();
                }
                toolTxtColName.Text = ddid;
                toolcmbTypeList.Text = "自动增加";
                strExpr = "  autoincrement(1)";
            }
            else if (toolcmbTypeList.Text == "自动增加")
            {
                strExpr = "  autoincrement(1)";
            }
            
            string strCol = toolTxtColName.Text;
            if (strCol.Length == 0)
            {
                StringOperate.Alert("请输入列的名称!");
                return;
            }
            // The name is only checked against the grid's columns, which can differ from the table
            // when a narrower select is shown.
            if (dgvMain.Columns.Contains(strCol))
            {
                StringOperate.Alert("此名称[" + strCol + "] 已经存在,请重新输入!");
                return;
            }
            string strExc = "ALTER TABLE [" + tbName + "] ADD [" + strCol + "]" + strExpr;
            int ret = db.Excute(strExc);
            RefreshTable();
        }

        /// <summary>
        /// Any existing ID20 column is dropped first, so ID20 always comes back as a new
        /// auto-increment column, renumbering its values.
        /// </summary>
        private void toolAddID20Col_Click(object sender, EventArgs e)
        {
            if (dgvMain.Columns.Contains("ID20"))
            {
                db.Excute("alter table [" + tbName + "] drop column [ID20]");
                RefreshTable();
            }
            toolTxtColName.Text = "ID20";
            toolcmbTypeList.Text = "自动增加";
            // toolAddCol_Click reads the name and type from the toolbar controls set just above
            // and refreshes the grid itself.
            toolAddCol_Click(null, null);
        }
        /// <summary>
        /// The column of the first selected cell is dropped after confirmation; the key column is
        /// refused because updates and deletes depend on it.
        /// </summary>
        private void toolDeleteCol_Click(object sender,EventArgs e)
        {
            if (dgvMain.SelectedCells.Count == 0)
            {
                StringOperate.Alert("请点击选中要删除的列!");
                return;
            }
            DataGridViewCell Dc = dgvMain.SelectedCells[0];
            string ColName = dgvMain.Columns[Dc.ColumnIndex].Name;
            if (ColName == IDColName)
            {
                StringOperate.Alert("无法删除索引列!");
                return;
            }
            if (StringOperate.Alert("确实要删除数据列:" + ColName + " 吗?","删除确认",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string strExc = "ALTER TABLE [" + tbName + "] DROP COLUMN [" + ColName + "]";
                int ret = db.Excute(strExc);
                RefreshTable();
            }
        }

        /// <summary>
        /// Adds a primary key on the column of the first selected cell; the grid is not refreshed,
        /// so the read-only key styling changes only on the next refresh.
        /// </summary>
        private void 设此列为主键ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedCells.Count == 0)
            {
                StringOperate.Alert("请点击选中要删除的列!");
                return;
            }
            DataGridViewCell Dc = dgvMain.SelectedCells[0];
            string ColName = dgvMain.Columns[Dc.ColumnIndex].Name;
            db.Excute("alter table [" + tbName + "] add primary key(" + ColName + ")");
        }

        private void 列值替换工具ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedCells.Count == 0)
            {
                StringOperate.Alert("请点击选中要操作的列!");
                return;
            }
            DataGridViewCell Dc = dgvMain.SelectedCells[0];
            string ColName = dgvMain.Columns[Dc.ColumnIndex].Name;
            // The replacement form is shown without waiting, working on this grid and the chosen
            // column.
            StrReplace str = new StrReplace(dgvMain, ColName);
            str.Show();
        }

        /// <summary>
        /// Backs up the whole table, not the current select: a file name ending in .xml is written
        /// as XML without a schema, and any other name goes through backMethod's text format in
        /// UTF-8.
        /// </summary>
        private void btnSaveTable_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.FileName = tbName;
            sfd.DefaultExt = ".dat";
            sfd.Filter = "dat files|*.dat|all files|*.*";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fpath = sfd.FileName;
                backMethod bk = new backMethod();
                DataTable dt = db.DBTable("select * from ["+tbName+"]");
                if (sfd.FileName.ToLower().EndsWith(".xml"))
                {
                    DataSet ds = new DataSet();
                    ds.Tables.Add(dt);
                    ds.WriteXml(sfd.FileName, XmlWriteMode.IgnoreSchema);
                }
                else
                {
                    string strTB = bk.ChangeTBToString(dt);
                    bk.WriteTextFileCreate(sfd.FileName, strTB,Encoding.UTF8);
                }
            }
        }

        /// <summary>
        /// Restores each chosen file into a table named after the file, then reports how many rows
        /// each one got.
        /// </summary>
        private void btnLoadTable_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "dat files|*.dat|all files|*.*";
            d.Multiselect = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                string[] files = d.FileNames;
                if (files == null || files.Length == 0) return;
                if (StringOperate.Alert("确实要覆盖数据库中现有的表吗？", "提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                string strRetMsg = "";
                backMethod bk = new backMethod();
                foreach (string fpath in files)
                {
                    // Example: "C:\data\Parts.v1.dat" loses its last extension and its folder,
                    // giving the table name "Parts.v1".
                    string tableName = fpath.Remove(fpath.LastIndexOf('.'));
                    tableName = tableName.Substring(tableName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);

                    bool ff = false;
                    DataTable dt = bk.readDatFileToTB(fpath, ref ff);
                    int ret = db.CreateTable(dt, tableName);
                    // Text columns are narrowed step by step to 150, 100, 50 and 20 characters;
                    // the first width the database rejects stops the steps, so the column keeps
                    // the last width that worked.
                    string[] strCols = new string[] { "150","100", "50","20" };
                    foreach (DataColumn cln in dt.Columns)
                    {
                        if (cln.DataType == typeof(string))
                        {
                            foreach (string s in strCols)
                            {
                                try
                                {
                                    db.Excute("alter table [" + tableName + "] alter column [" + cln.ColumnName + "] varchar(" + s + ") null");
                                }
                                catch { break; }
                            }
                        }
                    }

                    strRetMsg=strRetMsg+"【"+tableName+"】成功插入："+ret.ToString()+" 行数据！" + Environment.NewLine;
                }
                StringOperate.Alert(strRetMsg);
            }
        }

        /// <summary>
        /// Fills the table list and turns on every editing action, even where the caller disabled
        /// row or column edits.
        /// </summary>
        private void toolbtnLoadTables_Click(object sender, EventArgs e)
        {
            toolcmbTables.Items.Clear();
            ArrayList al = db.GetAllTableNames();
            foreach (object o in al)
            {
                toolcmbTables.Items.Add(o.ToString());
            }
            this.toolStripMgr .Enabled = true;
            bCanEditColumn = true;
            bCanEditRow = true;
            this.toolAddRow.Enabled = this.toolDeleteRow.Enabled = true;
            this.toolAddCol.Enabled = this.toolDeleteCol.Enabled = true;
        }

        private void toolcmbTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = toolcmbTables.SelectedItem.ToString();
            tbName = str;
            // Clearing Sql makes RefreshTable rebuild the default select for the new table, and
            // the key and header map are cleared because they described the old one.
            this.IDColName = "";
            this.Sql = "";
            htColumnNames =null;
            RefreshTable();
        }

        private void toolExcuteSql_Click(object sender, EventArgs e)
        {
            // Only " tb " and " table " with a space on each side are replaced by the table name;
            // for example, "select * from tb where x=1" becomes "select * from Parts where x=1".
            string strSql = this.tooltxtSql.Text.Replace(" tb ", " " + this.tbName + " ");
            strSql = strSql.Replace(" table ", " " + this.tbName + " ");
            // A select becomes the grid's Sql, so later key tests and new-row WHERE values use it
            // too; any other statement is run once and its affected row count shown.
            if (strSql.ToLower().TrimStart().StartsWith("select"))
            {
                Sql = strSql;
                RefreshTable();
            }
            else
            {
                int ret=db.Excute(strSql);
                StringOperate.Alert("受影响的行数:" + ret.ToString());
            }
        }

        private void toolExcuteTxtSql_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "txt files(单行执行)|*.txt|sql files(多行执行)|*.sql|all files|*.*";
            if (d.ShowDialog() == DialogResult.OK)
            {
                if(StringOperate.Alert("确实要执行选中的Sql语句吗？","提示",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StringOperate sot = new StringOperate();
                    // The extension is compared with case: in .txt files each non-empty line runs
                    // as its own statement and a failing line is skipped, while a .sql file runs
                    // as one command; other extensions run nothing but still show the done
                    // message.
                    string extName = d.FileName.Substring(d.FileName.LastIndexOf('.'));
                    if (extName == ".txt")
                    {
                        string[] strs = sot.ReadTextFile(d.FileName, null, true).ToArray();
                        foreach (string s in strs)
                        {
                            if (s.Length > 0)
                            {
                                try
                                {
                                    int ret = db.Excute(s);
                                }
                                catch { }
                            }
                        }
                    }
                    else if (extName == ".sql")
                    {
                        string strs = sot.ReadTextFile(d.FileName, null);
                        if (strs.Length > 0)
                        {
                            int ret = db.Excute(strs);
                        }
                    }
                    StringOperate.Alert("操作完毕！");
                }
            }
        }

        /// <summary>
        /// Works on a companion table named tbName + "_length"; the grid needs a "d" column and a
        /// key column for the per-row step.
        /// </summary>
        private void toolCreateMinMax_Click(object sender, EventArgs e)
        {
            string LengthTable = tbName + "_length";

            // The min and max columns are only created and filled when "min" is missing; the
            // rewrite of the length table below runs every time.
            if (!dgvMain.Columns.Contains("min"))
            {
                toolTxtColName.Text = "min";
                toolcmbTypeList.Text = "整数";
                // Each PerformClick adds a column and refreshes the grid, so the loop below goes
                // through rows of the rebound grid, which include both new columns.
                toolAddCol.PerformClick();

                toolTxtColName.Text = "max";
                toolcmbTypeList.Text = "整数";
                toolAddCol.PerformClick();

                foreach(DataGridViewRow dgvr in dgvMain.Rows)
                {
                    // For each row, the smallest and largest length in the length table with the
                    // same d value are written back to that row through its key.
                    object d = dgvr.Cells["d"].Value;
                    object omin = db.FirstValue("select min(length) from [" 
                        + LengthTable + "] where [d]=@d", new string[] { "@d" }, new object[] { d });
                    object omax = db.FirstValue("select max(length) from ["
                        + LengthTable + "] where [d]=@d", new string[] { "@d" }, new object[] { d });
                    object IDValue = dgvr.Cells[IDColName].Value;
                    db.Excute("update [" + tbName + "] set [min]=@min"
                        + " where [" + IDColName + "] =@IDValue",
                        new string[] { "@min", "@IDValue" }, new object[] { omin, IDValue });
                    db.Excute("update [" + tbName + "] set [max]=@max"
                        + " where [" + IDColName + "] =@IDValue",
                        new string[] { "@max", "@IDValue" }, new object[] { omax, IDValue });
                }
            }

            DataTable dt = db.DBTable("select * from [index_3] where [LongTableName]='" + LengthTable.Replace("'", "''") + "'");
            // The shared-table prompt comes after the min and max columns are filled, so answering
            // No only skips the length-table rewrite.
            if (dt.Rows.Count > 1)
            {
                string strModelName = "";
                foreach (DataRow dr in dt.Rows)
                {
                    strModelName = strModelName + "[" + dr["name"].ToString() + "]";
                }
                if (StringOperate.Alert("长度表由以下模型共享，要继续执行吗？" + Environment.NewLine + strModelName, "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }


            // The distinct lengths are read before the delete, and each one is then inserted as a
            // row of its own.
            DataTable dt2 = db.DBTable("select distinct [length] from [" + LengthTable + "]");
            int ret=db.Excute("delete from [" + LengthTable + "] where length>0");
            foreach (DataRow dr in dt2.Rows)
            {
                object lenv = dr["length"];
                int retint = db.Excute("insert into [" + LengthTable + "](length) values(@length)",
                    new string[] { "@length" }, new object[] { lenv });
            }

             // The table is read again only to learn its columns, so that display is set to true
             // and d, b and weight are dropped only where they exist.
             dt2 = db.DBTable("select * from [" + LengthTable + "]");
             if (dt2.Columns.Contains("display"))
             {
                 db.Excute("update [" + LengthTable + "] set [display]=true");
             }
             if (dt2.Columns.Contains("d"))
             {
                 db.Excute("alter table [" + LengthTable + "] drop column [d]");
             }
            if (dt2.Columns.Contains("b"))
            {
                db.Excute("alter table [" + LengthTable + "] drop column [b]");
            }

            if (dt2.Columns.Contains("weight"))
            {
                db.Excute("alter table [" + LengthTable + "] drop column [weight]");
            }
            RefreshTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid's Name is dataGridViewMain, matching its change handler; the toolbar button and
        /// the context menu's add-row item share toolAddRow_Click, and the grid does not let users
        /// add rows itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvMain = new System.Windows.Forms.DataGridView();
            this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新建行ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolDeleteCol = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.设此列为主键ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMgr = new System.Windows.Forms.ToolStrip();
            this.toolAddRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolTxtColName = new System.Windows.Forms.ToolStripTextBox();
            this.toolcmbTypeList = new System.Windows.Forms.ToolStripComboBox();
            this.toolAddCol = new System.Windows.Forms.ToolStripButton();
            this.toolAddID20Col = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveTable = new System.Windows.Forms.ToolStripButton();
            this.btnLoadTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolExcuteTxtSql = new System.Windows.Forms.ToolStripButton();
            this.toolStripMD = new System.Windows.Forms.ToolStrip();
            this.toolbtnLoadTables = new System.Windows.Forms.ToolStripButton();
            this.toolcmbTables = new System.Windows.Forms.ToolStripComboBox();
            this.tooltxtSql = new System.Windows.Forms.ToolStripTextBox();
            this.toolExcuteSql = new System.Windows.Forms.ToolStripButton();
            this.toolCreateMinMax = new System.Windows.Forms.ToolStripButton();
            this.列值替换工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            this.contextMenu1.SuspendLayout();
            this.toolStripMgr.SuspendLayout();
            this.toolStripMD.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMain.ContextMenuStrip = this.contextMenu1;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMain.Location = new System.Drawing.Point(0, 50);
            this.dgvMain.Name = "dataGridViewMain";
            this.dgvMain.RowTemplate.Height = 23;
            this.dgvMain.Size = new System.Drawing.Size(918, 338);
            this.dgvMain.TabIndex = 2;
            this.dgvMain.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMain_CellValueChanged);
            // 
            // contextMenu1
            // 
            this.contextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建行ToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolDeleteRow,
            this.toolDeleteCol,
            this.toolStripSeparator3,
            this.设此列为主键ToolStripMenuItem,
            this.列值替换工具ToolStripMenuItem});
            this.contextMenu1.Name = "contextMenu1";
            this.contextMenu1.Size = new System.Drawing.Size(153, 148);
            // 
            // 新建行ToolStripMenuItem
            // 
            this.新建行ToolStripMenuItem.Image = global::AxisDesign.Properties.Resources.file;
            this.新建行ToolStripMenuItem.Name = "新建行ToolStripMenuItem";
            this.新建行ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.新建行ToolStripMenuItem.Text = "新建行";
            this.新建行ToolStripMenuItem.Click += new System.EventHandler(this.toolAddRow_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // toolDeleteRow
            // 
            this.toolDeleteRow.Image = global::AxisDesign.Properties.Resources.delete;
            this.toolDeleteRow.Name = "toolDeleteRow";
            this.toolDeleteRow.Size = new System.Drawing.Size(152, 22);
            this.toolDeleteRow.Text = "删除行";
            this.toolDeleteRow.Click += new System.EventHandler(this.toolDeleteRow_Click);
            // 
            // toolDeleteCol
            // 
            this.toolDeleteCol.Image = global::AxisDesign.Properties.Resources.delete2;
            this.toolDeleteCol.Name = "toolDeleteCol";
            this.toolDeleteCol.Size = new System.Drawing.Size(152, 22);
            this.toolDeleteCol.Text = "删除列";
            this.toolDeleteCol.Click += new System.EventHandler(this.toolDeleteCol_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // 设此列为主键ToolStripMenuItem
            // 
            this.设此列为主键ToolStripMenuItem.Image = global::AxisDesign.Properties.Resources.Key;
            this.设此列为主键ToolStripMenuItem.Name = "设此列为主键ToolStripMenuItem";
            this.设此列为主键ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.设此列为主键ToolStripMenuItem.Text = "设此列为主键";
            this.设此列为主键ToolStripMenuItem.Click += new System.EventHandler(this.设此列为主键ToolStripMenuItem_Click);
            // 
            // toolStripMgr
            // 
            this.toolStripMgr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAddRow,
            this.toolStripSeparator1,
            this.toolTxtColName,
            this.toolcmbTypeList,
            this.toolAddCol,
            this.toolAddID20Col,
            this.toolStripSeparator2,
            this.btnSaveTable,
            this.btnLoadTable,
            this.toolStripSeparator5,
            this.toolRefresh,
            this.toolExcuteTxtSql});
            this.toolStripMgr.Location = new System.Drawing.Point(0, 25);
            this.toolStripMgr.Name = "toolStripMgr";
            this.toolStripMgr.Size = new System.Drawing.Size(918, 25);
            this.toolStripMgr.TabIndex = 4;
            this.toolStripMgr.Text = "toolStrip1";
            // 
            // toolAddRow
            // 
            this.toolAddRow.Image = global::AxisDesign.Properties.Resources.file;
            this.toolAddRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddRow.Name = "toolAddRow";
            this.toolAddRow.Size = new System.Drawing.Size(64, 22);
            this.toolAddRow.Text = "新建行";
            this.toolAddRow.Click += new System.EventHandler(this.toolAddRow_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolTxtColName
            // 
            this.toolTxtColName.Name = "toolTxtColName";
            this.toolTxtColName.Size = new System.Drawing.Size(80, 25);
            this.toolTxtColName.TextBox.MinimumSize = new System.Drawing.Size(80, 0);
            this.toolTxtColName.ToolTipText = "列名称";
            // 
            // toolcmbTypeList
            // 
            this.toolcmbTypeList.DropDownWidth = 120;
            this.toolcmbTypeList.Items.AddRange(new object[] {
            "文本",
            "整数",
            "小数",
            "备注",
            "是否",
            "自动增加",
            "新ID列"});
            this.toolcmbTypeList.Name = "toolcmbTypeList";
            this.toolcmbTypeList.Size = new System.Drawing.Size(85, 25);
            this.toolcmbTypeList.Text = "选择类型";
            this.toolcmbTypeList.ToolTipText = "列类型";
            // 
            // toolAddCol
            // 
            this.toolAddCol.Image = global::AxisDesign.Properties.Resources.add;
            this.toolAddCol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddCol.Name = "toolAddCol";
            this.toolAddCol.Size = new System.Drawing.Size(64, 22);
            this.toolAddCol.Text = "新建列";
            this.toolAddCol.Click += new System.EventHandler(this.toolAddCol_Click);
            // 
            // toolAddID20Col
            // 
            this.toolAddID20Col.Image = global::AxisDesign.Properties.Resources.add;
            this.toolAddID20Col.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAddID20Col.Name = "toolAddID20Col";
            this.toolAddID20Col.Size = new System.Drawing.Size(88, 22);
            this.toolAddID20Col.Text = "新建标识列";
            this.toolAddID20Col.Click += new System.EventHandler(this.toolAddID20Col_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSaveTable
            // 
            this.btnSaveTable.Image = global::AxisDesign.Properties.Resources.backup_16x16;
            this.btnSaveTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveTable.Name = "btnSaveTable";
            this.btnSaveTable.Size = new System.Drawing.Size(64, 22);
            this.btnSaveTable.Text = "备份表";
            this.btnSaveTable.Click += new System.EventHandler(this.btnSaveTable_Click);
            // 
            // btnLoadTable
            // 
            this.btnLoadTable.Image = global::AxisDesign.Properties.Resources.restore_16x16;
            this.btnLoadTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoadTable.Name = "btnLoadTable";
            this.btnLoadTable.Size = new System.Drawing.Size(64, 22);
            this.btnLoadTable.Text = "还原表";
            this.btnLoadTable.Click += new System.EventHandler(this.btnLoadTable_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolRefresh
            // 
            this.toolRefresh.Image = global::AxisDesign.Properties.Resources.refresh;
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(52, 22);
            this.toolRefresh.Text = "刷新";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolExcuteTxtSql
            // 
            this.toolExcuteTxtSql.Image = global::AxisDesign.Properties.Resources.ok_16x16;
            this.toolExcuteTxtSql.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExcuteTxtSql.Name = "toolExcuteTxtSql";
            this.toolExcuteTxtSql.Size = new System.Drawing.Size(76, 22);
            this.toolExcuteTxtSql.Text = "执行命令";
            this.toolExcuteTxtSql.Click += new System.EventHandler(this.toolExcuteTxtSql_Click);
            // 
            // toolStripMD
            // 
            this.toolStripMD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolbtnLoadTables,
            this.toolcmbTables,
            this.tooltxtSql,
            this.toolExcuteSql,
            this.toolCreateMinMax});
            this.toolStripMD.Location = new System.Drawing.Point(0, 0);
            this.toolStripMD.Name = "toolStripMD";
            this.toolStripMD.Size = new System.Drawing.Size(918, 25);
            this.toolStripMD.TabIndex = 5;
            this.toolStripMD.Text = "toolStrip1";
            // 
            // toolbtnLoadTables
            // 
            this.toolbtnLoadTables.Image = global::AxisDesign.Properties.Resources.Excel;
            this.toolbtnLoadTables.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnLoadTables.Name = "toolbtnLoadTables";
            this.toolbtnLoadTables.Size = new System.Drawing.Size(88, 22);
            this.toolbtnLoadTables.Text = "加载所有表";
            this.toolbtnLoadTables.Click += new System.EventHandler(this.toolbtnLoadTables_Click);
            // 
            // toolcmbTables
            // 
            this.toolcmbTables.DropDownHeight = 240;
            this.toolcmbTables.DropDownWidth = 200;
            this.toolcmbTables.IntegralHeight = false;
            this.toolcmbTables.Name = "toolcmbTables";
            this.toolcmbTables.Size = new System.Drawing.Size(121, 25);
            this.toolcmbTables.SelectedIndexChanged += new System.EventHandler(this.toolcmbTables_SelectedIndexChanged);
            // 
            // tooltxtSql
            // 
            this.tooltxtSql.Name = "tooltxtSql";
            this.tooltxtSql.Size = new System.Drawing.Size(360, 25);
            this.tooltxtSql.TextBox.MinimumSize = new System.Drawing.Size(360, 0);
            // 
            // toolExcuteSql
            // 
            this.toolExcuteSql.Image = global::AxisDesign.Properties.Resources.ok_16x16;
            this.toolExcuteSql.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolExcuteSql.Name = "toolExcuteSql";
            this.toolExcuteSql.Size = new System.Drawing.Size(70, 22);
            this.toolExcuteSql.Text = "执行Sql";
            this.toolExcuteSql.Click += new System.EventHandler(this.toolExcuteSql_Click);
            // 
            // toolCreateMinMax
            // 
            this.toolCreateMinMax.Image = global::AxisDesign.Properties.Resources.Copy;
            this.toolCreateMinMax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCreateMinMax.Name = "toolCreateMinMax";
            this.toolCreateMinMax.Size = new System.Drawing.Size(121, 22);
            this.toolCreateMinMax.Text = "创建min和max列";
            this.toolCreateMinMax.Click += new System.EventHandler(this.toolCreateMinMax_Click);
            // 
            // 列值替换工具ToolStripMenuItem
            // 
            this.列值替换工具ToolStripMenuItem.Name = "列值替换工具ToolStripMenuItem";
            this.列值替换工具ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.列值替换工具ToolStripMenuItem.Text = "列值替换工具";
            this.列值替换工具ToolStripMenuItem.Click += new System.EventHandler(this.列值替换工具ToolStripMenuItem_Click);
            // 
            // DisplayTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 388);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.toolStripMgr);
            this.Controls.Add(this.toolStripMD);
            this.Name = "DisplayTable";
            this.ShowIcon = false;
            this.Text = "数据表查看器";
            this.Load += new System.EventHandler(this.DisplayTable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.contextMenu1.ResumeLayout(false);
            this.toolStripMgr.ResumeLayout(false);
            this.toolStripMgr.PerformLayout();
            this.toolStripMD.ResumeLayout(false);
            this.toolStripMD.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
