/*
 * Shows a modal form with three radioCos buttons, a radioSoft/radioHard pair and a check box, and
 * keeps the choices in sCons (1 to 3), sConsFace (1 or 2) and bConsMade. The constructor only
 * stores the caller's values. The Load handler checks the matching controls, and from then on the
 * CheckedChanged handlers copy each change back into those same internal fields. Code in the
 * assembly can read the fields once OK or Cancel closes the form; the fields hold the last clicks
 * either way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interop.Office.Core
{
	internal class GearArrangementDialog : Form
	{
		private GroupBox grpGearType;
		private CheckBox chkMade;
		private RadioButton radioHard;
		private RadioButton radioSoft;
		private Button btnCancel;
		private Button btnOK;
		private GroupBox grpStyle布置;
		private RadioButton radioCos3;
		private RadioButton radioCos2;
		private RadioButton radioCos1;
		/// <summary>
		/// Holds 1, 2 or 3 for radioCos1, radioCos2 or radioCos3 once one of them is checked; until
		/// then it keeps the constructor value.
		/// </summary>
		internal short sCons = 1;
		/// <summary>
		/// 1 while radioSoft is checked, 2 after it loses its check. radioHard has no handler of
		/// its own, so clicking it stores 2 only through radioSoft's handler firing on the uncheck.
		/// </summary>
		internal short sConsFace = 1;
		internal bool bConsMade = false;
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent must come first because it creates the controls; the values are
		/// applied to them later, in the Load handler.
		/// </summary>
		internal GearArrangementDialog (short Cons, short ConsFace, bool ConsMade)
		{
			InitializeComponent();
			sCons = Cons;
			sConsFace = ConsFace;
			bConsMade = ConsMade;
		}

		/// <summary>
		/// Setting Checked here raises the CheckedChanged handlers, so each field is written back
		/// from the controls. Example: sCons 5 checks radioCos3, and its handler then stores 3. An
		/// sConsFace other than 1 checks radioHard without changing radioSoft, so no handler runs
		/// and the value stays as passed.
		/// </summary>
		private void GearArrangementDialog_Load (System.Object sender, System.EventArgs e)
		{
			// Any value other than 1 or 2, including 0 and negatives, falls through to radioCos3.
			if (sCons == 1) {
				radioCos1.Checked = true;
			}
			else if (sCons == 2) {
				radioCos2.Checked = true;
			}
			else {
				radioCos3.Checked = true;
			}
			if (sConsFace == 1) {
				radioSoft.Checked = true;
			}
			else {
				radioHard.Checked = true;
			}
			chkMade.Checked = bConsMade;

			StringOperate.Big5Convert(this.FindForm());
		}

		/// <summary>
		/// Shared by the three radioCos buttons. A switch raises CheckedChanged on the button
		/// losing its check and on the one gaining it; the early return skips the first, so sCons
		/// comes from the newly checked button.
		/// </summary>
		private void radioCos1_CheckedChanged (System.Object sender, System.EventArgs e)
		{
			RadioButton argsRadio = (RadioButton) sender;
			if (!argsRadio.Checked)
				return;
			if (radioCos1.Checked) {
				sCons = 1;
			}
			else if (radioCos2.Checked) {
				sCons = 2;
			}
			else if (radioCos3.Checked) {
				sCons = 3;
			}
		}

		private void radioSoft_CheckedChanged (System.Object sender, System.EventArgs e)
		{
			if (radioSoft.Checked) {
				sConsFace = 1;
			}
			else {
				sConsFace = 2;
			}
		}

		private void chkMade_CheckedChanged (System.Object sender, System.EventArgs e)
		{
			bConsMade = chkMade.Checked;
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
			// No radio button is given a starting check here, so all of them start unchecked and
			// the Load handler makes the first selection.
			grpGearType = new GroupBox();
			chkMade = new CheckBox();
			radioHard = new RadioButton();
			radioSoft = new RadioButton();
			btnCancel = new Button();
			btnOK = new Button();
			grpStyle布置 = new GroupBox();
			radioCos3 = new RadioButton();
			radioCos2 = new RadioButton();
			radioCos1 = new RadioButton();
			// Layout is held while the controls are placed and resumed at the end, so the form
			// lays out once.
			grpGearType.SuspendLayout();
			grpStyle布置.SuspendLayout();
			this.SuspendLayout();
			//
			// grpGearType
			//
			grpGearType.Controls.Add(chkMade);
			// radioHard and radioSoft share grpGearType, which makes them an exclusive pair
			// separate from the three radioCos buttons in grpStyle布置.
			grpGearType.Controls.Add(radioHard);
			grpGearType.Controls.Add(radioSoft);
			grpGearType.Location = new Point(11, 125);
			grpGearType.Name = "grpGearType";
			grpGearType.Size = new Size(224, 111);
			grpGearType.TabIndex = 75;
			grpGearType.TabStop = false;
			grpGearType.Text = "齿轮类型";
			//
			// chkMade
			//
			chkMade.Location = new Point(24, 76);
			chkMade.Name = "chkMade";
			chkMade.Size = new Size(181, 19);
			chkMade.TabIndex = 2;
			chkMade.Text = "装配时做检验调整或对研跑和";
			chkMade.CheckedChanged += new EventHandler(chkMade_CheckedChanged);
			//
			// radioHard
			//
			radioHard.Location = new Point(128, 36);
			radioHard.Name = "radioHard";
			radioHard.Size = new Size(75, 20);
			radioHard.TabIndex = 1;
			radioHard.Text = "硬齿面";
			//
			// radioSoft
			//
			radioSoft.Location = new Point(15, 36);
			radioSoft.Name = "radioSoft";
			radioSoft.Size = new Size(107, 21);
			radioSoft.TabIndex = 0;
			radioSoft.Text = "软齿面(调质)";
			radioSoft.CheckedChanged += new EventHandler(radioSoft_CheckedChanged);
			//
			// btnCancel
			//
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(266, 46);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(65, 22);
			btnCancel.TabIndex = 74;
			btnCancel.Text = "取消(&C)";
			//
			// btnOK
			//
			btnOK.DialogResult = DialogResult.OK;
			btnOK.Location = new Point(266, 11);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(64, 23);
			btnOK.TabIndex = 73;
			btnOK.Text = "确定(&O)";
			//
			// grpStyle布置
			//
			grpStyle布置.Controls.Add(radioCos3);
			grpStyle布置.Controls.Add(radioCos2);
			grpStyle布置.Controls.Add(radioCos1);
			grpStyle布置.Location = new Point(12, 12);
			grpStyle布置.Name = "grpStyle布置";
			grpStyle布置.Size = new Size(224, 108);
			grpStyle布置.TabIndex = 72;
			grpStyle布置.TabStop = false;
			grpStyle布置.Text = "布置型式";
			//
			// radioCos3
			//
			radioCos3.Location = new Point(68, 80);
			radioCos3.Name = "radioCos3";
			radioCos3.Size = new Size(95, 22);
			radioCos3.TabIndex = 2;
			radioCos3.Text = "悬臂布置";
			radioCos3.CheckedChanged += new EventHandler(radioCos1_CheckedChanged);
			//
			// radioCos2
			//
			radioCos2.Location = new Point(68, 48);
			radioCos2.Name = "radioCos2";
			radioCos2.Size = new Size(95, 22);
			radioCos2.TabIndex = 1;
			radioCos2.Text = "非对称布置";
			radioCos2.CheckedChanged += new EventHandler(radioCos1_CheckedChanged);
			//
			// radioCos1
			//
			radioCos1.Location = new Point(68, 20);
			radioCos1.Name = "radioCos1";
			radioCos1.Size = new Size(95, 22);
			radioCos1.TabIndex = 0;
			radioCos1.Text = "对称布置";
			radioCos1.CheckedChanged += new EventHandler(radioCos1_CheckedChanged);
			//
			// GearArrangementDialog
			//
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(341, 248);
			this.Controls.Add(grpGearType);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOK);
			this.Controls.Add(grpStyle布置);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GearArrangementDialog";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Tag = "1";
			this.Text = "结构形式";
			// Load runs before the form is first shown, after the constructor has stored the
			// caller's values.
			this.Load += new EventHandler(GearArrangementDialog_Load);
			grpGearType.ResumeLayout(false);
			grpStyle布置.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
