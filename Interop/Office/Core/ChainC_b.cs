/*
 * Shows the standard widths stored for one chain number and guide style, and preselects the first
 * width that reaches the required width B0. The constructor records the chain number, guide style
 * and B0. Load queries the chain database through the lazily opened db property and fills the
 * grid. A click on the grid copies the selected row's minimum width into txt_b.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Interop.Office.Core
{
    /// <summary>
    /// Dialog listing the standard widths for one chain number and guide style; the caller reads
    /// the chosen width from txt_b after OK.
    /// </summary>
    [DesignerCategory("Form")]
    internal class ChainC_b : Form
    {
        internal ChainC_b(string type, string B0, bool bIsInner)
        {
            this.strType = "";
            this.strGuideType = "内";
            this.InitializeComponent();
            this.strType = type;
            // The guide style is stored as the literal text value 内 or 外, which the query in Load
            // matches exactly.
            this.strGuideType = (bIsInner ? "内" : "外");
            this.dbB0 = Convert.ToDouble(B0);
        }

        /// <summary>
        /// Opens the chain database on first use and reuses that handle afterwards.
        /// </summary>
        private DBMethod db
        {
            get
            {
                if (this.mydb == null)
                {
                    this.mydb = AllData.getDBMethod(dbnames.chain);
                }
                return this.mydb;
            }
        }

        private void ChainC_b_Load(object sender, EventArgs e)
        {
            try
            {
                // Quotes are doubled so a chain number containing ' stays inside the SQL literal;
                // rows come back in ID order, which the first-fit scan below relies on.
                DataTable dataTable = this.db.DBTable("select * from [CXL_L] where [链号]='" + (this.strType ?? "").Replace("'", "''") + "' and [导向形式]='" + (this.strGuideType ?? "").Replace("'", "''") + "' order by ID asc");
                // Autosizing is turned off while binding and switched on afterwards, so column
                // widths are measured once, on the filled table.
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                this.dataGridView1.DataSource = dataTable;
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                // Column 0 is hidden only when another column remains, so a one-column result
                // stays visible.
                if (this.dataGridView1.Columns.Count > 1)
                {
                    this.dataGridView1.Columns[0].Visible = false;
                }
                DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                dataGridViewCellStyle.BackColor = Color.FromArgb(255, 230, 230);
                if (this.dataGridView1.Rows.Count > 0)
                {
                    // Rows are taken in ID order and the first whose minimum width reaches B0 is
                    // highlighted and selected, e.g. with widths 20, 25, 32 and B0 = 24 the 25 row
                    // is chosen; if none qualifies txt_b is left as it was.
                    for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                    {
                        // A null or non-numeric "链宽bmin" cell throws, and the catch then shows
                        // the error and leaves the grid without a default pick.
                        double width = Convert.ToDouble(this.dataGridView1.Rows[i].Cells["链宽bmin"].Value);
                        if (width >= this.dbB0)
                        {
                            this.dataGridView1.Rows[i].DefaultCellStyle = dataGridViewCellStyle;
                            this.dataGridView1.ClearSelection();
                            // After this selection, SelectedCells is not empty, so a later Click
                            // without a new selection copies this row's width again.
                            this.dataGridView1.Rows[i].Cells[0].Selected = true;
                            this.txt_b.Text = width.ToString();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the query, the binding or the parsing is reported to the user, and
                // the dialog still opens.
                StringOperate.Alert(ex.Message);
            }
            // This is outside the try, so it runs whether or not the grid was filled.
            StringOperate.Big5Convert(this.FindForm());
        }

        /// <summary>
        /// Wired to Click, not SelectionChanged, so only a user click copies the row's width into
        /// txt_b.
        /// </summary>
        private void dataGridView1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedCells.Count > 0)
            {
                // Only the row of the first selected cell counts. Rows cannot be added by the
                // user, so every index refers to a bound data row.
                int rowIndex = this.dataGridView1.SelectedCells[0].RowIndex;
                this.txt_b.Text = this.dataGridView1.Rows[rowIndex].Cells["链宽bmin"].Value.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The txtCS boxes and their labels are created here but set by no other code in this
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label3 = new Label();
            this.txt_b = new TextBox();
            this.label30 = new Label();
            this.label28 = new Label();
            this.label25 = new Label();
            this.txtCS28 = new TextBox();
            this.txtCSht = new TextBox();
            this.txtCSs = new TextBox();
            this.label2 = new Label();
            this.txtCShs = new TextBox();
            this.label1 = new Label();
            this.label50 = new Label();
            this.txtCSra = new TextBox();
            this.txtCSrr = new TextBox();
            ((ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 4;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(423, 184);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.Click += this.dataGridView1_Click;
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(255, 193);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(336, 193);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(55, 198);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "Pb：";
            this.txt_b.Location = new Point(90, 194);
            this.txt_b.Name = "txt_b";
            this.txt_b.Size = new Size(58, 21);
            this.txt_b.TabIndex = 11;
            this.label30.AutoSize = true;
            this.label30.Location = new Point(15, 245);
            this.label30.Name = "label30";
            this.label30.Size = new Size(35, 12);
            this.label30.TabIndex = 21;
            this.label30.Tag = "齿形角";
            this.label30.Text = "2β：";
            this.label28.AutoSize = true;
            this.label28.Location = new Point(27, 268);
            this.label28.Name = "label28";
            this.label28.Size = new Size(23, 12);
            this.label28.TabIndex = 23;
            this.label28.Tag = "齿根厚s";
            this.label28.Text = "s：";
            this.label25.AutoSize = true;
            this.label25.Location = new Point(21, 294);
            this.label25.Name = "label25";
            this.label25.Size = new Size(29, 12);
            this.label25.TabIndex = 24;
            this.label25.Tag = "齿高";
            this.label25.Text = "ht：";
            this.txtCS28.Location = new Point(55, 241);
            this.txtCS28.Name = "txtCS28";
            this.txtCS28.Size = new Size(58, 21);
            this.txtCS28.TabIndex = 25;
            this.txtCSht.Location = new Point(55, 289);
            this.txtCSht.Name = "txtCSht";
            this.txtCSht.Size = new Size(58, 21);
            this.txtCSht.TabIndex = 26;
            this.txtCSs.Enabled = false;
            this.txtCSs.Location = new Point(55, 265);
            this.txtCSs.Name = "txtCSs";
            this.txtCSs.Size = new Size(58, 21);
            this.txtCSs.TabIndex = 28;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 315);
            this.label2.Name = "label2";
            this.label2.Size = new Size(29, 12);
            this.label2.TabIndex = 29;
            this.label2.Tag = "带高";
            this.label2.Text = "hs：";
            this.txtCShs.Location = new Point(55, 312);
            this.txtCShs.Name = "txtCShs";
            this.txtCShs.Size = new Size(58, 21);
            this.txtCShs.TabIndex = 30;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 363);
            this.label1.Name = "label1";
            this.label1.Size = new Size(29, 12);
            this.label1.TabIndex = 31;
            this.label1.Tag = "齿根圆角半径";
            this.label1.Text = "rr：";
            this.label50.AutoSize = true;
            this.label50.Location = new Point(20, 340);
            this.label50.Name = "label50";
            this.label50.Size = new Size(29, 12);
            this.label50.TabIndex = 32;
            this.label50.Tag = "齿顶圆角半径";
            this.label50.Text = "ra：";
            this.txtCSra.Location = new Point(55, 336);
            this.txtCSra.Name = "txtCSra";
            this.txtCSra.Size = new Size(57, 21);
            this.txtCSra.TabIndex = 33;
            this.txtCSrr.Location = new Point(55, 360);
            this.txtCSrr.Name = "txtCSrr";
            this.txtCSrr.Size = new Size(57, 21);
            this.txtCSrr.TabIndex = 34;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(423, 226);
            base.Controls.Add(this.txtCSrr);
            base.Controls.Add(this.txtCSra);
            base.Controls.Add(this.label50);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txtCShs);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtCSs);
            base.Controls.Add(this.txtCSht);
            base.Controls.Add(this.txtCS28);
            base.Controls.Add(this.label25);
            base.Controls.Add(this.label28);
            base.Controls.Add(this.label30);
            base.Controls.Add(this.txt_b);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.dataGridView1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ChainC_b";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择带节距Pb";
            base.Load += this.ChainC_b_Load;
            ((ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Cached database handle returned by the db property.
        /// </summary>
        private DBMethod mydb;

        internal string strType;

        /// <summary>
        /// Minimum width threshold used for the default pick in Load.
        /// </summary>
        internal double dbB0;

        internal string strGuideType;

        private IContainer components;

        private DataGridView dataGridView1;

        private Button button1;

        private Button button2;

        private Label label3;

        /// <summary>
        /// Internal, so the chosen width can be read from outside the form.
        /// </summary>
        internal TextBox txt_b;

        private Label label30;

        private Label label28;

        private Label label25;

        internal TextBox txtCS28;

        internal TextBox txtCSht;

        internal TextBox txtCSs;

        private Label label2;

        internal TextBox txtCShs;

        private Label label1;

        private Label label50;

        internal TextBox txtCSra;

        internal TextBox txtCSrr;
    }
}
