/*
 * Picks a factor from two radio choices and a slider. One button in _Frame1_0 gives a row from 0
 * to 2 and one in _Frame1_1 gives a column from 0 to 2; iFlag = row × 3 + column then selects one
 * of nine value ranges. A shared CheckedChanged handler recomputes iFlag and calls setTextChanged
 * and then TrackBar1_ValueChanged. The first shows the range in lblLow and lblHigh; the second
 * places txtKA inside it by slider position. The Load handler restores the constructor's flag and
 * slider value by checking buttons, which drives that handler. The result is left in iFlag,
 * TrackBar1.Value and txtKA.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Interop.Office.Core
{
	internal class ServiceFactorDialog : Form
	{

		/// <summary>
		/// Selected cell, 0 to 8, which both switches read as iFlag + 1. It is 0 before Load and is
		/// rewritten by the option handler on each selection.
		/// </summary>
		internal short iFlag;
		internal TrackBar TrackBar1;
		private Button cmdCancel;
		private Button cmdOk;
		internal TextBox txtKA;
		private GroupBox _Frame1_1;
		private RadioButton _Option2_2;
		private RadioButton _Option2_1;
		private RadioButton _Option2_0;
		private GroupBox _Frame1_0;
		private RadioButton _Option1_2;
		private RadioButton _Option1_1;
		private RadioButton _Option1_0;
		private Label lblHigh;
		private Label lblLow;
		private Label _Label1_0;
		private ToolTip ToolTip1;
		/// <summary>
		/// sKaFlag and sKaValue are assigned only in the constructor; the user's choices never go
		/// back into them.
		/// </summary>
		internal short sKaFlag = 0;
		internal short sKaValue = 0;
		private IContainer components = null;

		/// <summary>
		/// Only stores the values; they reach the controls in the Load handler.
		/// </summary>
		internal ServiceFactorDialog (short KaFlag, short KaValue)
		{
			InitializeComponent();
			sKaFlag = KaFlag;
			sKaValue = KaValue;
		}

		private void ServiceFactorDialog_Load (object sender, EventArgs e)
		{

			try {
				// The row is the first prime-mover option below 3, the third above 5, and the
				// second for 3 to 5. The column is sKaFlag % 3. Example: 4 gives the second row and
				// the second column.
				iFlag = sKaFlag;
				// Each Checked assignment here raises the option handler, which recomputes iFlag
				// from the radios and overwrites this assignment. Tracing sKaFlag 4: checking
				// _Option1_1 gives iFlag 3 while _Option2_0 is still checked, then checking
				// _Option2_1 gives 4 with range 1.50 to 2.00.
				if (iFlag < 3) {
					_Option1_0.Checked = true;
				}
				else if (iFlag > 5) {
					_Option1_2.Checked = true;
				}
				else {
					_Option1_1.Checked = true;
				}
				// In C#, % keeps the sign of the left operand, so sKaFlag -1 gives -1 and falls to
				// _Option2_2. When sKaFlag is below 3 and a multiple of 3 (0, -3, ...), both
				// wanted buttons are already checked, no handler runs, and iFlag keeps sKaFlag as
				// it is.
				if (sKaFlag%3 == 0) {
					_Option2_0.Checked = true;
				}
				else if (sKaFlag%3 == 1) {
					_Option2_1.Checked = true;
				}
				else {
					_Option2_2.Checked = true;
				}
				// The slider accepts 0 to 20; any other value throws ArgumentOutOfRangeException,
				// which the catch passes to StringOperate.Alert. A value equal to the current
				// position raises no ValueChanged, so txtKA keeps what the option handler or the
				// designer last put there.
				TrackBar1.Value = sKaValue;
			}
			catch (Exception ex) {
				StringOperate.Alert(ex.Message);
			}

			// Outside the try, so it also runs after an error in the block above.
			StringOperate.Big5Convert(this.FindForm());
		}

		/// <summary>
		/// Shared by all six option buttons. A switch within one group raises CheckedChanged on the
		/// button losing its check and on the one gaining it; the early return keeps only the
		/// second, so the work below runs once per click.
		/// </summary>
		private void _Option1_0_CheckedChanged (object sender, EventArgs e)
		{
			try {
				RadioButton argsOption = (RadioButton) sender;
				if (!argsOption.Checked)
					return;
				// The nested tests compute row × 3 + column: the _Option1 row picks 0, 3 or 6, and
				// the _Option2 column adds 0, 1 or 2. Example: _Option1_2 with _Option2_1 gives 7.
				if (_Option1_0.Checked) {
					if (_Option2_0.Checked) {
						iFlag = 0;
					}
					else if (_Option2_1.Checked) {
						iFlag = 1;
					}
					else {
						iFlag = 2;
					}
				}
				else if (_Option1_1.Checked) {
					if (_Option2_0.Checked) {
						iFlag = 3;
					}
					else if (_Option2_1.Checked) {
						iFlag = 4;
					}
					else {
						iFlag = 5;
					}
				}
				else {
					if (_Option2_0.Checked) {
						iFlag = 6;
					}
					else if (_Option2_1.Checked) {
						iFlag = 7;
					}
					else {
						iFlag = 8;
					}
				}

				// setTextChanged puts the low end in txtKA, and the direct call then replaces it
				// with low end + position × step. The slider is not reset, so its position carries
				// into the new range. Example: position 10 and a switch to iFlag 8 gives 2.25 + 10
				// × 0.025 = 2.5.
				setTextChanged();
				TrackBar1_ValueChanged(null, null);
			}
			catch (Exception ex) {
				StringOperate.Alert(ex.Message);
			}
		}

		/// <summary>
		/// Sets lblLow and lblHigh to the low and high ends of the selected cell's range, and sets
		/// txtKA to the low end. An iFlag outside 0 to 8 matches no case and leaves all three
		/// unchanged.
		/// </summary>
		private void setTextChanged ()
		{
			try {
				// Example: iFlag 7 lands on case 8, range 1.75 to 2.25. Each low end here must
				// equal the offset added in TrackBar1_ValueChanged for the same case, or position
				// 0 would disagree with lblLow.
				switch (iFlag + 1) {
					case 1:
						lblLow.Text = "1.00";
						lblHigh.Text = "1.25";
						txtKA.Text = "1.00";
						break;
					case 2:
						lblLow.Text = "1.25";
						lblHigh.Text = "1.50";
						txtKA.Text = "1.25";
						break;
					case 3:
						lblLow.Text = "1.50";
						lblHigh.Text = "1.75";
						txtKA.Text = "1.50";
						break;
					case 4:
						lblLow.Text = "1.25";
						lblHigh.Text = "1.50";
						txtKA.Text = "1.25";
						break;
					case 5:
						lblLow.Text = "1.50";
						lblHigh.Text = "2.00";
						txtKA.Text = "1.50";
						break;
					case 6:
						lblLow.Text = "2.00";
						lblHigh.Text = "2.50";
						txtKA.Text = "2.00";
						break;
					case 7:
						lblLow.Text = "1.50";
						lblHigh.Text = "1.75";
						txtKA.Text = "1.50";
						break;
					case 8:
						lblLow.Text = "1.75";
						lblHigh.Text = "2.25";
						txtKA.Text = "1.75";
						break;
					case 9:
						lblLow.Text = "2.25";
						lblHigh.Text = "2.75";
						txtKA.Text = "2.25";
						break;
				}
			}
			catch (Exception ex) {
				StringOperate.Alert(ex.Message);
			}
		}

		/// <summary>
		/// txtKA = low end + position × step. The step is 0.0125 for cells whose range spans 0.25
		/// and 0.025 for those spanning 0.5, so position 20 always lands on lblHigh. Example: iFlag
		/// 4 at position 8 gives 1.5 + 8 × 0.025 = 1.7. Convert.ToString uses the current culture,
		/// so the decimal separator can differ from the fixed labels. After an option change this
		/// method is also called directly with null arguments.
		/// </summary>
		private void TrackBar1_ValueChanged (object sender, EventArgs e)
		{
			try {
				// Each case adds the same offset that setTextChanged shows in lblLow for that
				// case. An iFlag outside 0 to 8 leaves txtKA as it was.
				switch (iFlag + 1) {
					case 1:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.0125 + 1);
						break;
					case 2:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.0125 + 1.25);
						break;
					case 3:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.0125 + 1.5);
						break;
					case 4:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.0125 + 1.25);
						break;
					case 5:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.025 + 1.5);
						break;
					case 6:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.025 + 2);
						break;
					case 7:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.0125 + 1.5);
						break;
					case 8:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.025 + 1.75);
						break;
					case 9:
						txtKA.Text = Convert.ToString(TrackBar1.Value*0.025 + 2.25);
						break;
				}
			}
			catch (Exception ex) {
				StringOperate.Alert(ex.Message);
			}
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
			components = new Container();
			TrackBar1 = new TrackBar();
			cmdCancel = new Button();
			cmdOk = new Button();
			txtKA = new TextBox();
			_Frame1_1 = new GroupBox();
			_Option2_2 = new RadioButton();
			_Option2_1 = new RadioButton();
			_Option2_0 = new RadioButton();
			_Frame1_0 = new GroupBox();
			_Option1_2 = new RadioButton();
			_Option1_1 = new RadioButton();
			_Option1_0 = new RadioButton();
			lblHigh = new Label();
			lblLow = new Label();
			_Label1_0 = new Label();
			// ToolTip1 is registered with components, so Dispose releases it together with the
			// form.
			ToolTip1 = new ToolTip(components);
			((ISupportInitialize) TrackBar1).BeginInit();
			_Frame1_1.SuspendLayout();
			_Frame1_0.SuspendLayout();
			this.SuspendLayout();
			//
			// TrackBar1
			//
			TrackBar1.AllowDrop = true;
			// With AutoSize off, the given height of 32 is used instead of the control's preferred
			// height.
			TrackBar1.AutoSize = false;
			TrackBar1.BackColor = SystemColors.ControlLight;
			TrackBar1.Location = new Point(16, 228);
			// Minimum stays at its default of 0, giving 21 positions. The step sizes in
			// TrackBar1_ValueChanged are tied to this maximum of 20.
			TrackBar1.Maximum = 20;
			TrackBar1.Name = "TrackBar1";
			TrackBar1.Size = new Size(278, 32);
			TrackBar1.TabIndex = 26;
			TrackBar1.ValueChanged += new EventHandler(TrackBar1_ValueChanged);
			//
			// cmdCancel
			//
			cmdCancel.BackColor = SystemColors.Control;
			cmdCancel.Cursor = Cursors.Default;
			cmdCancel.DialogResult = DialogResult.Cancel;
			cmdCancel.ForeColor = SystemColors.ControlText;
			cmdCancel.Location = new Point(373, 304);
			cmdCancel.Name = "cmdCancel";
			cmdCancel.RightToLeft = RightToLeft.No;
			cmdCancel.Size = new Size(78, 25);
			cmdCancel.TabIndex = 21;
			cmdCancel.Text = "取消";
			cmdCancel.UseVisualStyleBackColor = false;
			//
			// cmdOk
			//
			cmdOk.BackColor = SystemColors.Control;
			cmdOk.Cursor = Cursors.Default;
			cmdOk.DialogResult = DialogResult.OK;
			cmdOk.ForeColor = SystemColors.ControlText;
			cmdOk.Location = new Point(289, 304);
			cmdOk.Name = "cmdOk";
			cmdOk.RightToLeft = RightToLeft.No;
			cmdOk.Size = new Size(78, 25);
			cmdOk.TabIndex = 20;
			cmdOk.Text = "确认";
			cmdOk.UseVisualStyleBackColor = false;
			//
			// txtKA
			//
			txtKA.AcceptsReturn = true;
			txtKA.BackColor = SystemColors.Menu;
			txtKA.Cursor = Cursors.IBeam;
			txtKA.ForeColor = SystemColors.WindowText;
			txtKA.Location = new Point(324, 253);
			txtKA.MaxLength = 0;
			txtKA.Name = "txtKA";
			// Read-only, so txtKA changes only through the handlers and never by typing.
			txtKA.ReadOnly = true;
			txtKA.RightToLeft = RightToLeft.No;
			txtKA.Size = new Size(126, 21);
			txtKA.TabIndex = 19;
			// This starting "1" stays until a handler writes txtKA. That does not happen when
			// sKaFlag and sKaValue are both 0.
			txtKA.Text = "1";
			//
			// _Frame1_1
			//
			_Frame1_1.BackColor = SystemColors.Control;
			// Each GroupBox forms its own exclusive set, so one _Option1 button and one _Option2
			// button can be checked at the same time.
			_Frame1_1.Controls.Add(_Option2_2);
			_Frame1_1.Controls.Add(_Option2_1);
			_Frame1_1.Controls.Add(_Option2_0);
			_Frame1_1.ForeColor = SystemColors.ControlText;
			_Frame1_1.Location = new Point(8, 116);
			_Frame1_1.Name = "_Frame1_1";
			_Frame1_1.RightToLeft = RightToLeft.No;
			_Frame1_1.Size = new Size(452, 95);
			_Frame1_1.TabIndex = 18;
			_Frame1_1.TabStop = false;
			_Frame1_1.Text = "典型工作机特征";
			//
			// _Option2_2
			//
			_Option2_2.BackColor = SystemColors.Control;
			_Option2_2.Cursor = Cursors.Default;
			_Option2_2.ForeColor = SystemColors.ControlText;
			_Option2_2.Location = new Point(29, 69);
			_Option2_2.Name = "_Option2_2";
			_Option2_2.RightToLeft = RightToLeft.No;
			_Option2_2.Size = new Size(404, 18);
			_Option2_2.TabIndex = 7;
			_Option2_2.TabStop = true;
			_Option2_2.Text = "较大冲击：冲床、剪切机、破碎机、碾轧机、工程机械……";
			_Option2_2.UseVisualStyleBackColor = false;
			_Option2_2.CheckedChanged += new EventHandler(_Option1_0_CheckedChanged);
			//
			// _Option2_1
			//
			_Option2_1.BackColor = SystemColors.Control;
			_Option2_1.Cursor = Cursors.Default;
			_Option2_1.ForeColor = SystemColors.ControlText;
			_Option2_1.Location = new Point(29, 43);
			_Option2_1.Name = "_Option2_1";
			_Option2_1.RightToLeft = RightToLeft.No;
			_Option2_1.Size = new Size(395, 18);
			_Option2_1.TabIndex = 6;
			_Option2_1.TabStop = true;
			_Option2_1.Text = "中等冲击：起重机、曳引机、非均质搅拌机、柱式泵……";
			_Option2_1.UseVisualStyleBackColor = false;
			_Option2_1.CheckedChanged += new EventHandler(_Option1_0_CheckedChanged);
			//
			// _Option2_0
			//
			_Option2_0.BackColor = SystemColors.Control;
			// _Option2_0 and _Option1_0 start checked, giving row 0 and column 0. Checked is set
			// before the handler is attached, so no handler runs during construction.
			_Option2_0.Checked = true;
			_Option2_0.Cursor = Cursors.Default;
			_Option2_0.ForeColor = SystemColors.ControlText;
			_Option2_0.Location = new Point(29, 17);
			_Option2_0.Name = "_Option2_0";
			_Option2_0.RightToLeft = RightToLeft.No;
			_Option2_0.Size = new Size(414, 19);
			_Option2_0.TabIndex = 5;
			_Option2_0.TabStop = true;
			_Option2_0.Text = "平稳：发电机、输送机、离心机、鼓风机、卷扬机、搅拌机";
			_Option2_0.UseVisualStyleBackColor = false;
			_Option2_0.CheckedChanged += new EventHandler(_Option1_0_CheckedChanged);
			//
			// _Frame1_0
			//
			_Frame1_0.BackColor = SystemColors.Control;
			_Frame1_0.Controls.Add(_Option1_2);
			_Frame1_0.Controls.Add(_Option1_1);
			_Frame1_0.Controls.Add(_Option1_0);
			_Frame1_0.ForeColor = SystemColors.ControlText;
			_Frame1_0.Location = new Point(8, 12);
			_Frame1_0.Name = "_Frame1_0";
			_Frame1_0.RightToLeft = RightToLeft.No;
			_Frame1_0.Size = new Size(452, 96);
			_Frame1_0.TabIndex = 17;
			_Frame1_0.TabStop = false;
			_Frame1_0.Text = "典型原动机特征";
			//
			// _Option1_2
			//
			_Option1_2.BackColor = SystemColors.Control;
			_Option1_2.Cursor = Cursors.Default;
			_Option1_2.ForeColor = SystemColors.ControlText;
			_Option1_2.Location = new Point(29, 69);
			_Option1_2.Name = "_Option1_2";
			_Option1_2.RightToLeft = RightToLeft.No;
			_Option1_2.Size = new Size(375, 18);
			_Option1_2.TabIndex = 4;
			_Option1_2.TabStop = true;
			_Option1_2.Text = "中等冲击：单缸内燃机、蒸汽机……";
			_Option1_2.UseVisualStyleBackColor = false;
			_Option1_2.CheckedChanged += new EventHandler(_Option1_0_CheckedChanged);
			//
			// _Option1_1
			//
			_Option1_1.BackColor = SystemColors.Control;
			_Option1_1.Cursor = Cursors.Default;
			_Option1_1.ForeColor = SystemColors.ControlText;
			_Option1_1.Location = new Point(29, 43);
			_Option1_1.Name = "_Option1_1";
			_Option1_1.RightToLeft = RightToLeft.No;
			_Option1_1.Size = new Size(375, 18);
			_Option1_1.TabIndex = 3;
			_Option1_1.TabStop = true;
			_Option1_1.Text = "轻度冲击：带飞轮圆周往复驱动源、多缸内燃机……";
			_Option1_1.UseVisualStyleBackColor = false;
			_Option1_1.CheckedChanged += new EventHandler(_Option1_0_CheckedChanged);
			//
			// _Option1_0
			//
			_Option1_0.BackColor = SystemColors.Control;
			_Option1_0.Checked = true;
			_Option1_0.Cursor = Cursors.Default;
			_Option1_0.ForeColor = SystemColors.ControlText;
			_Option1_0.Location = new Point(29, 17);
			_Option1_0.Name = "_Option1_0";
			_Option1_0.RightToLeft = RightToLeft.No;
			_Option1_0.Size = new Size(375, 19);
			_Option1_0.TabIndex = 2;
			_Option1_0.TabStop = true;
			_Option1_0.Text = "平稳：电动机、气轮机、水轮机……";
			_Option1_0.UseVisualStyleBackColor = false;
			_Option1_0.CheckedChanged += new EventHandler(_Option1_0_CheckedChanged);
			//
			// lblHigh
			//
			lblHigh.BackColor = SystemColors.Control;
			lblHigh.Cursor = Cursors.Default;
			lblHigh.ForeColor = SystemColors.ControlText;
			lblHigh.Location = new Point(270, 271);
			lblHigh.Name = "lblHigh";
			lblHigh.RightToLeft = RightToLeft.No;
			lblHigh.Size = new Size(30, 18);
			lblHigh.TabIndex = 25;
			// These starting labels match case 1 of setTextChanged, the range for iFlag 0.
			lblHigh.Text = "1.25";
			//
			// lblLow
			//
			lblLow.BackColor = SystemColors.Control;
			lblLow.Cursor = Cursors.Default;
			lblLow.ForeColor = SystemColors.ControlText;
			lblLow.Location = new Point(17, 271);
			lblLow.Name = "lblLow";
			lblLow.RightToLeft = RightToLeft.No;
			lblLow.Size = new Size(30, 18);
			lblLow.TabIndex = 24;
			lblLow.Text = "1.00";
			//
			// _Label1_0
			//
			_Label1_0.BackColor = SystemColors.Control;
			_Label1_0.Cursor = Cursors.Default;
			_Label1_0.ForeColor = SystemColors.ControlText;
			_Label1_0.Location = new Point(23, 214);
			_Label1_0.Name = "_Label1_0";
			_Label1_0.RightToLeft = RightToLeft.No;
			_Label1_0.Size = new Size(107, 18);
			_Label1_0.TabIndex = 23;
			_Label1_0.Text = "选定工况系数：";
			//
			// ServiceFactorDialog
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(475, 343);
			this.Controls.Add(TrackBar1);
			this.Controls.Add(cmdCancel);
			this.Controls.Add(cmdOk);
			this.Controls.Add(txtKA);
			this.Controls.Add(_Frame1_1);
			this.Controls.Add(_Frame1_0);
			this.Controls.Add(lblHigh);
			this.Controls.Add(lblLow);
			this.Controls.Add(_Label1_0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ServiceFactorDialog";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "使用系数选择";
			this.Load += new EventHandler(ServiceFactorDialog_Load);
			((ISupportInitialize) TrackBar1).EndInit();
			_Frame1_1.ResumeLayout(false);
			_Frame1_0.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
