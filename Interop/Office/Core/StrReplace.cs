using System;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// Replaces a text by another in every cell of one column of a grid. Each changed cell goes
    /// through the grid's own edit path (DisplayTable writes it to its table).
    /// </summary>
    class StrReplace : Form
    {
        private DataGridView dgv;
        private string colName;
        private TextBox txtFind = new TextBox();
        private TextBox txtReplace = new TextBox();
        private Button btnReplace = new Button();

        internal StrReplace(DataGridView dgvMain, string columnName)
        {
            dgv = dgvMain;
            colName = columnName;
            Text = "列值替换工具[" + columnName + "]";
            ClientSize = new System.Drawing.Size(300, 95);
            Controls.Add(new Label { Text = "查找:", Left = 10, Top = 13, Width = 60 });
            Controls.Add(new Label { Text = "替换为:", Left = 10, Top = 40, Width = 60 });
            txtFind.SetBounds(75, 10, 210, 21);
            txtReplace.SetBounds(75, 37, 210, 21);
            btnReplace.SetBounds(210, 64, 75, 23);
            btnReplace.Text = "替换";
            btnReplace.Click += new EventHandler(btnReplace_Click);
            Controls.AddRange(new Control[] { txtFind, txtReplace, btnReplace });
        }

        private void btnReplace_Click(object sender, EventArgs e)
        {
            if (txtFind.Text.Length == 0) return;
            // The grid's open edit is closed first, or leaving its cell writes the old text back.
            dgv.EndEdit();
            int count = 0;
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                DataGridViewCell cell = dgvr.Cells[colName];
                string s = cell.Value == null || cell.Value == DBNull.Value ? "" : cell.Value.ToString();
                if (s.IndexOf(txtFind.Text) == -1) continue;
                cell.Value = SerializeInfo.ToType(cell.ValueType ?? typeof(string), s.Replace(txtFind.Text, txtReplace.Text));
                count++;
            }
            StringOperate.Alert("替换了 " + count + " 个值");
        }
    }
}
