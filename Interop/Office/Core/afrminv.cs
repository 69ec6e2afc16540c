/*
 * A fixed dialog links three text boxes for one angle: degrees, radians, and the value from
 * aDeFine.Inv, which aDeFine.Ainv maps back to radians. The checked radio button picks the input
 * box, and focusing a box checks its radio, so input and selection stay in step. CConvert fills
 * the other two boxes, rounded to 8 decimal places, and any parse or calculation error's message
 * goes into txtInv.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	internal class afrminv : Form
	{
		private Button btnExit;

		private Button btnConvert;

		private TextBox txtInv;

		private TextBox txtRadian;

		private TextBox txtAngle;

		private RadioButton radioInv;

		private RadioButton radioRadian;

		private RadioButton radioAngle;

		private IContainer components = null;

		internal afrminv()
		{
			this.InitializeComponent();
		}

		private void frminv_Load(object sender, EventArgs e)
		{
			StringOperate.Big5Convert(this.FindForm());
		}

		private void btnConvert_Click(object sender, EventArgs e)
		{
			this.CConvert();
		}

		private void CConvert()
		{
			aDeFine ADeFine = new aDeFine();
			try
			{
				if (this.radioAngle.Checked)
				{
					double dAngle = Convert.ToDouble(this.txtAngle.Text);
					// Degrees to radians, e.g. 10 gives 10 × π / 180 = 0.17453293 after rounding.
					this.txtRadian.Text = Convert.ToString(Math.Round(dAngle * Math.PI / 180.0, 8));
					// The degree value is passed with true; the radian branch passes radians with
					// false.
					dAngle = ADeFine.Inv(dAngle, true);
					this.txtInv.Text = Convert.ToString(Math.Round(dAngle, 8));
				}
				else if (this.radioRadian.Checked)
				{
					double dAngle = Convert.ToDouble(this.txtRadian.Text);
					this.txtAngle.Text = Convert.ToString(Math.Round(dAngle * 180.0 / Math.PI, 8));
					dAngle = ADeFine.Inv(dAngle, false);
					this.txtInv.Text = Convert.ToString(Math.Round(dAngle, 8));
				}
				else if (this.radioInv.Checked)
				{
					// The Ainv result is used as radians; degrees are derived from it.
					double dAngle = ADeFine.Ainv(Convert.ToDouble(this.txtInv.Text));
					this.txtRadian.Text = Convert.ToString(Math.Round(dAngle, 8));
					this.txtAngle.Text = Convert.ToString(Math.Round(dAngle * 180.0 / Math.PI, 8));
				}
			}
			catch (Exception ex)
			{
				this.txtInv.Text = ex.Message;
			}
		}

		private void radioAngle_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioAngle.Checked)
			{
				this.txtAngle.Focus();
			}
		}

		private void radioRadian_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioRadian.Checked)
			{
				this.txtRadian.Focus();
			}
		}

		private void radioInv_CheckedChanged(object sender, EventArgs e)
		{
			if (this.radioInv.Checked)
			{
				this.txtInv.Focus();
			}
		}

		private void txtAngle_GotFocus(object sender, EventArgs e)
		{
			// The guard stops repeat work: checking the radio raises CheckedChanged, which focuses
			// this box again, and the box is then already selected.
			if (!this.radioAngle.Checked)
			{
				this.radioAngle.Checked = true;
				this.txtAngle.Focus();
			}
		}

		private void txtRadian_GotFocus(object sender, EventArgs e)
		{
			if (!this.radioRadian.Checked)
			{
				this.radioRadian.Checked = true;
				this.txtRadian.Focus();
			}
		}

		private void txtInv_GotFocus(object sender, EventArgs e)
		{
			if (!this.radioInv.Checked)
			{
				this.radioInv.Checked = true;
				this.txtInv.Focus();
			}
		}

		private void frminv_Activated(object sender, EventArgs e)
		{
			// Activated fires on every reactivation, so the 10-degree example is filled in only
			// while txtInv is empty, as on first display.
			if (this.txtInv.Text == "")
			{
				this.txtAngle.Text = "10";
				this.CConvert();
			}
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			base.Dispose();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnExit = new Button();
			this.btnConvert = new Button();
			this.txtInv = new TextBox();
			this.txtRadian = new TextBox();
			this.txtAngle = new TextBox();
			this.radioInv = new RadioButton();
			this.radioRadian = new RadioButton();
			this.radioAngle = new RadioButton();
			base.SuspendLayout();
			this.btnExit.Location = new Point(283, 138);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(71, 24);
			this.btnExit.TabIndex = 16;
			this.btnExit.Text = "退出(&X)";
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			this.btnConvert.Location = new Point(199, 138);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new Size(70, 24);
			this.btnConvert.TabIndex = 15;
			this.btnConvert.Text = "转换(&C)";
			this.btnConvert.Click += new EventHandler(this.btnConvert_Click);
			this.txtInv.Location = new Point(194, 98);
			this.txtInv.Name = "txtInv";
			this.txtInv.Size = new Size(94, 21);
			this.txtInv.TabIndex = 14;
			this.txtInv.GotFocus += new EventHandler(this.txtInv_GotFocus);
			this.txtRadian.Location = new Point(194, 55);
			this.txtRadian.Name = "txtRadian";
			this.txtRadian.Size = new Size(93, 21);
			this.txtRadian.TabIndex = 13;
			this.txtRadian.GotFocus += new EventHandler(this.txtRadian_GotFocus);
			this.txtAngle.Location = new Point(194, 17);
			this.txtAngle.Name = "txtAngle";
			this.txtAngle.Size = new Size(94, 21);
			this.txtAngle.TabIndex = 12;
			this.txtAngle.GotFocus += new EventHandler(this.txtAngle_GotFocus);
			this.radioInv.Location = new Point(22, 96);
			this.radioInv.Name = "radioInv";
			this.radioInv.Size = new Size(144, 27);
			this.radioInv.TabIndex = 11;
			this.radioInv.Text = "渐开线   inv( α)=";
			this.radioInv.CheckedChanged += new EventHandler(this.radioInv_CheckedChanged);
			this.radioRadian.Location = new Point(22, 55);
			this.radioRadian.Name = "radioRadian";
			this.radioRadian.Size = new Size(145, 27);
			this.radioRadian.TabIndex = 10;
			this.radioRadian.Text = "弧度           α=";
			this.radioRadian.CheckedChanged += new EventHandler(this.radioRadian_CheckedChanged);
			this.radioAngle.Checked = true;
			this.radioAngle.Location = new Point(22, 14);
			this.radioAngle.Name = "radioAngle";
			this.radioAngle.Size = new Size(147, 27);
			this.radioAngle.TabIndex = 9;
			this.radioAngle.Text = "角度           α=";
			this.radioAngle.CheckedChanged += new EventHandler(this.radioAngle_CheckedChanged);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(376, 176);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.btnConvert);
			base.Controls.Add(this.txtInv);
			base.Controls.Add(this.txtRadian);
			base.Controls.Add(this.txtAngle);
			base.Controls.Add(this.radioInv);
			base.Controls.Add(this.radioRadian);
			base.Controls.Add(this.radioAngle);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "afrminv";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Tag = "1";
			this.Text = "渐开线函数";
			base.Load += new EventHandler(this.frminv_Load);
			base.Activated += new EventHandler(this.frminv_Activated);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
