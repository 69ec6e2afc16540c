/*
 * Shows a picture with two editable text boxes laid over it, prefilled from the constructor's
 * strings. txtRg and txtTg are internal, so their text can be read after OK or Cancel closes the
 * form; nothing here parses or checks that text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	internal class RootStressFactorDialog : Form
	{
		private Button btnCancel;
		private Button btnOK;
		private PictureBox PictureBox1;
		internal TextBox txtRg;
		internal TextBox txtTg;
		private IContainer components = null;

		/// <summary>
		/// The designer puts a placeholder text into txtRg, and these assignments replace it, so
		/// they must stay after InitializeComponent.
		/// </summary>
		internal RootStressFactorDialog (string Ysg1Rg, string Ysg1Tg)
		{
			InitializeComponent();
			txtRg.Text = Ysg1Rg;
			txtTg.Text = Ysg1Tg;
		}

		/// <summary>
		/// Runs when the form first loads, after the constructor has filled both text boxes.
		/// </summary>
		private void RootStressFactorDialog_Load (System.Object sender, System.EventArgs e)
		{
			StringOperate.Big5Convert(this.FindForm());
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent ()
		{
			// The picture comes from the resources stored for this form type, under the key
			// PictureBox1.Image.
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RootStressFactorDialog));
			btnCancel = new Button();
			btnOK = new Button();
			txtRg = new TextBox();
			txtTg = new TextBox();
			PictureBox1 = new PictureBox();
			((ISupportInitialize) PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			// btnCancel
			//
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(179, 50);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(65, 22);
			btnCancel.TabIndex = 79;
			btnCancel.Text = "取消(&C)";
			//
			// btnOK
			//
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new Point(179, 15);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(64, 23);
			btnOK.TabIndex = 78;
			btnOK.Text = "确定(&O)";
			//
			// txtRg
			//
			txtRg.Location = new Point(4, 151);
			txtRg.Name = "txtRg";
			txtRg.Size = new Size(38, 21);
			txtRg.TabIndex = 77;
			txtRg.Text = "txtDimension";
			txtRg.TextAlign = HorizontalAlignment.Center;
			//
			// txtTg
			//
			txtTg.Location = new Point(108, 120);
			txtTg.Name = "txtTg";
			txtTg.Size = new Size(49, 21);
			txtTg.TabIndex = 76;
			txtTg.TextAlign = HorizontalAlignment.Center;
			//
			// PictureBox1
			//
			PictureBox1.Image = (Image) resources.GetObject("PictureBox1.Image");
			PictureBox1.Location = new Point(14, 18);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new Size(156, 196);
			PictureBox1.TabIndex = 75;
			PictureBox1.TabStop = false;
			//
			// RootStressFactorDialog
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(251, 228);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOK);
			// Controls added earlier sit higher in z-order, so the text boxes, added before
			// PictureBox1, are drawn over the picture they overlap.
			this.Controls.Add(txtRg);
			this.Controls.Add(txtTg);
			this.Controls.Add(PictureBox1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RootStressFactorDialog";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Tag = "1";
			this.Text = "齿根有磨削台阶齿轮的应力修正系数";
			this.Load += new EventHandler(RootStressFactorDialog_Load);
			((ISupportInitialize) PictureBox1).EndInit();
			// ResumeLayout(false) skips the pending layout, and PerformLayout then runs it once.
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
