/*
 * Tests the DisplayTable grid editor against SQLite. Each test gets its own temp folder holding
 * t.db, seeded with a three-row parts table, and Dispose deletes the folder. The tests edit cells,
 * add and delete rows, run typed SQL and back up to and restore from .dat files. Each change is
 * checked in the database through FirstValue or DBTable. Answer drives the message boxes and file
 * dialogs these actions open from a timer that runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Interop.Office.Core;
using Xunit;

namespace Tests
{
    public class TableTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh folder and
        /// database.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "table-" + Guid.NewGuid().ToString("N"));
        private readonly DBMethod db;

        public TableTests()
        {
            Directory.CreateDirectory(dir);
            db = new SQLiteHelper("Data Source=" + Path.Combine(dir, "t.db"));
            // "integer primary key" makes ID the SQLite rowid alias, so the three inserts get IDs
            // 1, 2 and 3.
            db.Excute("create table parts(ID integer primary key, name text, d double)");
            db.Excute("insert into parts(name, d) values('a', 1.5), ('b', 2.5), ('c', 3.5)");
        }

        public void Dispose()
        {
            // Recursive, so it also removes .dat backups and the copied chain.db.
            Directory.Delete(dir, true);
        }

        private static DataGridView Grid(DisplayTable f)
        {
            return f.dgvMain;
        }

        private static void TypeSql(DisplayTable f, string sql)
        {
            UI.Get<ToolStripTextBox>(f, "tooltxtSql").Text = sql;
        }

        private static void Select(DisplayTable f, int row)
        {
            // Clearing first leaves exactly one selected row for the add and delete handlers.
            Grid(f).ClearSelection();
            Grid(f).Rows[row].Selected = true;
        }

        [Fact]
        public void Chain_table_shows_its_rows()
        {
            DBMethod chain = AllData.getDBMethod(dbnames.chain);
            using (var f = UI.Show(new DisplayTable("CXL_L", chain)))
            {
                // The grid shows every row of the table, and the key column is named ID.
                Assert.Equal(Convert.ToInt32(chain.FirstValue("select count(*) from CXL_L")), Grid(f).Rows.Count);
                Assert.Equal("CL06", Grid(f).Rows[0].Cells["链号"].Value);
                Assert.Equal("ID", UI.Get<string>(f, "IDColName"));
                Assert.Equal(80, UI.Get<ToolStripTextBox>(f, "toolTxtColName").Width);
                Assert.Equal(360, UI.Get<ToolStripTextBox>(f, "tooltxtSql").Width);
            }
        }

        [Fact]
        public void New_row_cell_edit_and_delete_reach_the_database()
        {
            using (var f = UI.Show(new DisplayTable("parts", db)))
            {
                Select(f, 1);
                // With row 1 ('b', 2.5) selected, adding a row copies it. There are then four
                // rows, two of them b/2.5. SQLite counts come back as long, hence 4L.
                UI.Click(f, "toolAddRow_Click");
                Assert.Equal(4L, db.FirstValue("select count(*) from parts"));
                Assert.Equal(2L, db.FirstValue("select count(*) from parts where name='b' and d=2.5"));

                // Assigning a cell value writes through to the database at once, keyed by ID.
                Grid(f).Rows[0].Cells["name"].Value = "x";
                Assert.Equal("x", db.FirstValue("select name from parts where ID=1"));

                Select(f, 0);
                UI.Click(f, "toolDeleteRow_Click");
                Assert.Equal(0L, db.FirstValue("select count(*) from parts where ID=1"));
                // Deleting row 0 removes ID 1 both in the database and in the grid.
                Assert.Equal(3, Grid(f).Rows.Count);
            }
        }

        [Fact]
        public void Backup_to_dat_and_restore_give_the_table_back()
        {
            string dat = Path.Combine(dir, "parts.dat");
            DataTable before = db.DBTable("select * from parts");
            using (var f = UI.Show(new DisplayTable("parts", db)))
            {
                // The save dialog is answered with the .dat path, and the table is then dropped so
                // the load must recreate it.
                Answer(() => UI.Click(f, "btnSaveTable_Click"), dat);
                db.Excute("drop table parts");
                List<string> texts = Answer(() => UI.Click(f, "btnLoadTable_Click"), dat);
                Assert.Equal("【parts】成功插入：3 行数据！" + Environment.NewLine, texts.Last());
            }
            DataTable after = db.DBTable("select * from parts");
            // Column names and types and every value must survive the round trip.
            Assert.Equal(before.Columns.Cast<DataColumn>().Select(c => c.ColumnName + c.DataType),
                after.Columns.Cast<DataColumn>().Select(c => c.ColumnName + c.DataType));
            Assert.Equal(before.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray),
                after.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
            using (var f = UI.Show(new DisplayTable("parts", db)))
                UI.Click(f, "toolAddRow_Click");
            // A new row after the restore gets ID 4, so the key still numbers on from the restored
            // rows.
            Assert.Equal(4L, db.FirstValue("select max(ID) from parts"));
        }

        [Fact]
        public void Refresh_after_a_click_in_an_empty_number_cell_shows_the_table()
        {
            // Row 3 has a null d, and the current cell is placed in that empty number column
            // before refresh.
            db.Excute("insert into parts(name) values('e')");
            using (var f = UI.Show(new DisplayTable("parts", db)))
            {
                Grid(f).CurrentCell = Grid(f).Rows[3].Cells["d"];
                UI.Click(f, "toolRefresh_Click");
                Assert.Equal(3, Grid(f).Columns.Count);
                Assert.Equal(4, Grid(f).Rows.Count);
            }
        }

        [Fact]
        public void Column_replace_keeps_the_value_of_the_cell_being_edited()
        {
            using (var f = UI.Show(new DisplayTable("parts", db)))
            {
                Grid(f).CurrentCell = Grid(f).Rows[0].Cells["name"];
                UI.Click(f, "列值替换工具ToolStripMenuItem_Click");
                using (Form r = Application.OpenForms.Cast<Form>().Single(o => o is StrReplace))
                {
                    UI.Type(r, "txtFind", "a");
                    UI.Type(r, "txtReplace", "x");
                    Assert.Equal(new[] { "替换了 1 个值" }, UI.Answering(() => UI.Click(r, "btnReplace_Click")));
                }
                // Moving the current cell to another row ends the edit of row 0, after which the
                // replaced value must be in the database.
                Grid(f).CurrentCell = Grid(f).Rows[1].Cells["name"];
                Assert.Equal("x", db.FirstValue("select name from parts where ID=1"));
            }
        }

        [Fact]
        public void Typed_sql_runs_and_a_bad_statement_shows_its_error()
        {
            using (var f = UI.Show(new DisplayTable("parts", db)))
            {
                // tb and table in typed SQL refer to the shown table. The select matches 2.5 and
                // 3.5, and the update reports all three rows.
                TypeSql(f, "select * from tb where d > 2");
                UI.Click(f, "toolExcuteSql_Click");
                Assert.Equal(2, Grid(f).Rows.Count);

                TypeSql(f, "update table set d = 0");
                Assert.Equal(new[] { "受影响的行数:3" }, UI.Answering(() => UI.Click(f, "toolExcuteSql_Click")));

                TypeSql(f, "alter table tb alter column name varchar(50) null");
                // SQLite cannot parse "alter column", and its error comes straight out of the
                // click handler.
                Exception e = Assert.ThrowsAny<Exception>(() => UI.Click(f, "toolExcuteSql_Click"));
                Assert.Contains("syntax error", e.Message);
            }
        }

        [Fact]
        public void Dat_file_round_trip_keeps_types_nulls_and_separators()
        {
            var dt = new DataTable();
            dt.Columns.Add("n", typeof(long));
            // A tab in a column name, and tabs, CRLF, backslashes and a literal \N in values, test
            // the file's separators and escaping.
            dt.Columns.Add("t\tx", typeof(string));
            dt.Columns.Add("v", typeof(double));
            dt.Columns.Add("when", typeof(DateTime));
            dt.Rows.Add(1L, "a\tb\r\nc\\N\\", 0.1, new DateTime(2020, 1, 2, 3, 4, 5));
            // This row is all nulls except an empty string, which must come back as "" and not as
            // null.
            dt.Rows.Add(DBNull.Value, "", DBNull.Value, DBNull.Value);
            // A literal \N string must stay text, and 1e-300 and DateTime.MinValue must keep their
            // exact values.
            dt.Rows.Add(3L, "\\N", 1e-300, DateTime.MinValue);
            string path = Path.Combine(dir, "x.dat");
            var bk = new backMethod();
            bk.WriteTextFileCreate(path, bk.ChangeTBToString(dt), Encoding.UTF8);
            bool ok = false;
            DataTable back = bk.readDatFileToTB(path, ref ok);
            Assert.True(ok);
            Assert.Equal(dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName + c.DataType),
                back.Columns.Cast<DataColumn>().Select(c => c.ColumnName + c.DataType));
            Assert.Equal(dt.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray),
                back.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void Key_column_of_a_query_is_one_whose_values_are_all_different()
        {
            // 热处理 and 齿面硬度 repeat values; 应用范围 differs in every row of the shipped table.
            string file = Path.Combine(dir, "chain.db");
            // A copy is edited, so the program's own chain.db is never changed.
            File.Copy(Path.Combine(AllData.StartUpPath, "chain.db"), file);
            DBMethod chain = new SQLiteHelper("Data Source=" + file);
            using (var f = UI.Show(new DisplayTable("Chain_D_Material", chain)))
            {
                TypeSql(f, "select 热处理, 齿面硬度, 应用范围 from Chain_D_Material");
                UI.Click(f, "toolExcuteSql_Click");
                // The query has no ID, so the form picks 应用范围, whose values all differ, as the
                // key.
                Assert.Equal("应用范围", UI.Get<string>(f, "IDColName"));
                // Editing a cell raises no message box and updates exactly one row through that
                // key.
                Assert.Empty(UI.Answering(() => Grid(f).Rows[0].Cells["齿面硬度"].Value = "x"));
                Assert.Equal(1L, chain.FirstValue("select count(*) from Chain_D_Material where 齿面硬度='x'"));
            }
        }

        [Fact]
        public void Adding_the_ID20_column_again_drops_the_old_one_before_the_add()
        {
            db.Excute("create table marks(ID20 integer, name text)");
            db.Excute("insert into marks values(1, 'a'), (2, 'b')");
            using (var f = UI.Show(new DisplayTable("marks", db)))
            {
                Exception e = null;
                // No message box appears. The exception comes from the add, and ID20 is missing
                // from the grid because the old column was dropped first.
                Assert.Empty(UI.Answering(() => e = Record.Exception(() => UI.Click(f, "toolAddID20Col_Click"))));
                // The add is tried: SQLite can't run "add [ID20] autoincrement(1)" (README).
                Assert.Contains("autoincrement", e.Message);
                Assert.False(Grid(f).Columns.Contains("ID20"));
            }
        }

        /// <summary>
        /// Runs an action that shows message boxes and file dialogs: boxes are closed with Yes
        /// (Yes/No boxes) or OK, file dialogs answered with the file. Returns the boxes' texts.
        /// </summary>
        private static List<string> Answer(Action action, string file)
        {
            var texts = new List<string>();
            // A dialog form stays open across several ticks, so each one is answered only once.
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // Each box's text is recorded in the order the boxes appear.
                        texts.Add(UI.Get<string>(f, "msgbox_text"));
                        bool yesNo = UI.Get<MessageBoxButtons>(f, "msgbox_buttons") == MessageBoxButtons.YesNo;
                        // Yes/No confirmations get Yes so the action proceeds; every other box
                        // gets OK.
                        f.DialogResult = yesNo ? DialogResult.Yes : DialogResult.OK;
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm" && f.Visible && answered.Add(f))
                    {
                        object dialog = UI.Get<object>(f, "owner");
                        // The dialog's private methods set the file and then press its open or
                        // save button. The press is posted with BeginInvoke so it runs after this
                        // tick returns.
                        typeof(FileDialog).GetMethod("SetFileAndDirectory", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { file });
                        f.BeginInvoke((Action)(() => typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(dialog, new object[] { null, EventArgs.Empty })));
                    }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot answer
            // boxes in later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }
    }
}
