namespace Interop.Office.Core.S
{
    partial class Stalk
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lstSeg = new System.Windows.Forms.ListBox();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.dgvArgs = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnBuild = new System.Windows.Forms.Button();
            this.pnlPreview = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArgs)).BeginInit();
            this.SuspendLayout();
            // lstSeg
            this.lstSeg.Location = new System.Drawing.Point(12, 12);
            this.lstSeg.Name = "lstSeg";
            this.lstSeg.Size = new System.Drawing.Size(220, 280);
            this.lstSeg.SelectedIndexChanged += new System.EventHandler(this.lstSeg_SelectedIndexChanged);
            // cmbType
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(244, 12);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(200, 21);
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // dgvArgs
            this.dgvArgs.AllowUserToAddRows = false;
            this.dgvArgs.AllowUserToDeleteRows = false;
            this.dgvArgs.RowHeadersVisible = false;
            this.dgvArgs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colIndex, this.colName, this.colValue });
            this.dgvArgs.Location = new System.Drawing.Point(244, 40);
            this.dgvArgs.Name = "dgvArgs";
            this.dgvArgs.Size = new System.Drawing.Size(420, 252);
            this.colIndex.HeaderText = "序号";
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 40;
            this.colName.HeaderText = "参数";
            this.colName.ReadOnly = true;
            this.colName.Width = 250;
            this.colValue.HeaderText = "值";
            this.colValue.Width = 110;
            // buttons
            this.btnAdd.Location = new System.Drawing.Point(676, 40);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 25);
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnInsert.Location = new System.Drawing.Point(676, 72);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(90, 25);
            this.btnInsert.Text = "插入";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            this.btnDelete.Location = new System.Drawing.Point(676, 104);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 25);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnBuild.Location = new System.Drawing.Point(676, 267);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(90, 25);
            this.btnBuild.Text = "生成模型";
            this.btnBuild.Click += new System.EventHandler(this.btnBuild_Click);
            // pnlPreview
            this.pnlPreview.BackColor = System.Drawing.Color.White;
            this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreview.Location = new System.Drawing.Point(12, 304);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(754, 240);
            this.pnlPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPreview_Paint);
            // Stalk
            this.ClientSize = new System.Drawing.Size(778, 556);
            this.Controls.Add(this.lstSeg);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.dgvArgs);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnBuild);
            this.Controls.Add(this.pnlPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Stalk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "轴设计";
            ((System.ComponentModel.ISupportInitialize)(this.dgvArgs)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox lstSeg;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.DataGridView dgvArgs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnInsert;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnBuild;
        private System.Windows.Forms.Panel pnlPreview;
    }
}
