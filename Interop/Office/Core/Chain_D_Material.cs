/*
 * A read-only dialog that shows every row of the Chain_D_Material table in a grid and closes when
 * its button is pressed. On Load it binds the grid to the query result, sets fixed widths on the
 * first four columns, then passes the form to StringOperate.Big5Convert.
 */
using MD_SW_ConnectSW;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	internal class Chain_D_Material : Form
	{
		private DBMethod mydb;

		/// <summary>
		/// Fetched from AllData on first read and cached in mydb, so later reads reuse the same
		/// object.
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

		internal Chain_D_Material()
		{
			this.InitializeComponent();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void Chain_D_Material_Load(object sender, EventArgs e)
		{
			this.dataGridView1.DataSource = this.db.DBTable("select * from [Chain_D_Material]");
			// Widths are set only when the query returned rows; an empty table keeps the grid's
			// default column widths.
			if (this.dataGridView1.Rows.Count > 0)
			{
				this.dataGridView1.Columns[0].Width = 150;
				this.dataGridView1.Columns[1].Width = 110;
				this.dataGridView1.Columns[2].Width = 80;
				this.dataGridView1.Columns[3].Width = 352;
			}
			StringOperate.Big5Convert(base.FindForm());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.dataGridView1 = new DataGridView();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			base.SuspendLayout();
			this.button1.Location = new Point(651, 213);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "确定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Location = new Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new Size(738, 207);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.Tag = "CanReEncoding";
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImageLayout = ImageLayout.None;
			base.ClientSize = new Size(738, 242);
			base.Controls.Add(this.dataGridView1);
			base.Controls.Add(this.button1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Chain_D_Material";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "链轮材料说明";
			this.Load += this.Chain_D_Material_Load;
			((ISupportInitialize)this.dataGridView1).EndInit();
			base.ResumeLayout(false);
		}

		private Button button1;

		private DataGridView dataGridView1;
	}
}
