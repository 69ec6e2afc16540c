/*
 * Computes and plots torsion results for a shaft of one to five segments laid end to end.
 * InitializeComponent builds the controls, and Load picks a default material, whose handler fills
 * every modulus box. button2_Click reads the first sltt segments and accumulates internal torque
 * from the far end back. It then derives stress and cumulative twist, scales them into a 200 px
 * band and draws the diagram chosen in the diagram field onto pictureBox2. Radio handlers only set
 * that field. The drawn flag lets OnPaint rerun the whole calculation on each form repaint, and
 * pictureBox2's Paint handler invalidates the form to start one.
 */
using Interop.Office.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelvaZa
{
	/// <summary>
	/// Form for a shaft of one to five segments in a row. For each segment in use it reads length,
	/// outer and inner diameter, applied torque and shear modulus. It then computes internal
	/// torque, shear stress T/Wp and cumulative twist in degrees, and draws one of three diagrams
	/// into pictureBox2.
	/// </summary>
	internal class torsion_module : Form
	{
		/// <summary>
		/// Set only after a diagram has been drawn completely, and OnPaint redraws only while it is
		/// true. It is cleared before the boxes are read, so an empty field, the diameter and "0"
		/// checks and a box holding no number leave it false.
		/// </summary>
		private bool drawn;

		/// <summary>
		/// Only read by Dispose. InitializeComponent never assigns it, so it stays null and Dispose
		/// goes straight to the base class.
		/// </summary>
		private IContainer components;

		private Label label1;

		/// <summary>
		/// Number of segments in use. The designer bounds it to 1..5 and starts it at 3.
		/// button2_Click compares its decimal Value against literals such as 2m to choose the
		/// segment width and how deep the nested reading goes.
		/// </summary>
		private NumericUpDown sltt;

		/// <summary>
		/// Holds segment 1's length, diameters and modulus. z2gg to z5gg do the same for segments 2
		/// to 5 and sit left to right below the shaft picture.
		/// </summary>
		private GroupBox z1gg;

		private GroupBox z2gg;

		private GroupBox z3gg;

		/// <summary>
		/// Holds tm1tt, the torque entered for the end of segment 1. nz2gg to nz5gg follow the same
		/// pattern for segments 2 to 5.
		/// </summary>
		private GroupBox nz1gg;

		/// <summary>
		/// Torque in N*mm. Its sign is kept, so a negative entry moves the levels below the zero
		/// axis.
		/// </summary>
		private TextBox tm1tt;

		private GroupBox nz2gg;

		private TextBox tm2tt;

		private GroupBox nz3gg;

		private TextBox tm3tt;

		/// <summary>
		/// Inner diameter, "0" in the designer for a solid section. It must be smaller than od1tt
		/// or the run stops.
		/// </summary>
		private TextBox id1tt;

		private Label label4;

		/// <summary>
		/// Outer diameter in mm. It sets both J and the radius used for Wp.
		/// </summary>
		private TextBox od1tt;

		private Label label3;

		/// <summary>
		/// Segment length in mm. It enters only the twist, never the torque or stress.
		/// </summary>
		private TextBox l1tt;

		private Label label5;

		private Label label2;

		private TextBox id2tt;

		private Label label6;

		private TextBox od2tt;

		private Label label7;

		private TextBox l2tt;

		private Label label8;

		private Label label9;

		private TextBox id3tt;

		private Label label10;

		private TextBox od3tt;

		private Label label11;

		private TextBox l3tt;

		private Label label12;

		private Label label13;

		/// <summary>
		/// Holds the three diagram radio buttons, with the unit labels N*mm, MPa and ° beside them.
		/// </summary>
		private GroupBox groupBox8;

		/// <summary>
		/// Selects diagram "1", torque. It starts checked, matching the field's initial value.
		/// </summary>
		private RadioButton njtbb;

		/// <summary>
		/// Selects diagram "2", stress.
		/// </summary>
		private RadioButton jltbb;

		/// <summary>
		/// Selects diagram "3", twist angle.
		/// </summary>
		private RadioButton zjtbb;

		/// <summary>
		/// Calculate button wired to button2_Click. OnPaint calls that handler directly with null
		/// arguments.
		/// </summary>
		private Button button2;

		private GroupBox nz4gg;

		private TextBox tm4tt;

		private GroupBox nz5gg;

		private TextBox tm5tt;

		private GroupBox z4gg;

		private TextBox id4tt;

		private Label label14;

		private TextBox od4tt;

		private Label label15;

		private TextBox l4tt;

		private Label label16;

		private Label label17;

		private GroupBox z5gg;

		private TextBox id5tt;

		private Label label18;

		private TextBox od5tt;

		private Label label19;

		private TextBox l5tt;

		private Label label20;

		private Label label21;

		private Label label26;

		private Label label25;

		private Label label23;

		private Label label29;

		private Label label27;

		private Label label28;

		private Label label32;

		private Label label31;

		private Label label30;

		private Label label35;

		private Label label34;

		private Label label33;

		private Label label38;

		private Label label37;

		private Label label36;

		private Label label22;

		private Label label24;

		private Label label43;

		private Label label44;

		private Label label39;

		private Label label40;

		private Label label41;

		private Label label42;

		private Label label45;

		private Label label46;

		private Label label49;

		private Label label48;

		private Label label47;

		/// <summary>
		/// Shows the static shaft picture whose path is set in Load.
		/// </summary>
		private PictureBox pictureBox1;

		/// <summary>
		/// Target of all drawing. The plot uses x 20..620 and y 20..220 inside this 674 x 240 box.
		/// </summary>
		private PictureBox pictureBox2;

		/// <summary>
		/// Modulus in GPa. The designer value "1" is overwritten on Load when the material combo
		/// selects its default.
		/// </summary>
		private TextBox em1tt;

		private TextBox em2tt;

		private TextBox em3tt;

		private TextBox em4tt;

		private TextBox em5tt;

		/// <summary>
		/// Container for every control. The form itself adds only this panel.
		/// </summary>
		internal Panel panel1;

		/// <summary>
		/// Material list. DropDownList style means only listed items can be selected.
		/// </summary>
		private ComboBox comboBox1;

		private Label label50;

		/// <summary>
		/// Selected diagram: "1" torque, "2" stress, "3" twist angle. The initial "1" matches njtbb
		/// being checked in the designer.
		/// </summary>
		private string diagram = "1";

		/// <summary>
		/// Only builds the controls. Material moduli and the picture path are filled in later by
		/// the Load handler.
		/// </summary>
		internal torsion_module()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Computes and draws in one pass. Only the first sltt segments are read, and fields of
		/// later segments are ignored. Units follow the labels (mm, N*mm and GPa), so stress comes
		/// out in N/mm², which is MPa, and twist in degrees.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			// Reused pixel row. It first holds the row of value zero, the axis. While stepping it
			// holds the level of the segment just drawn, where the next vertical line starts and
			// the label is placed.
			float axisY = 0f;
			// Drawing through CreateGraphics is not kept by the control, so anything that repaints
			// pictureBox2 wipes it. That is why OnPaint calls this method again.
			using (Graphics graphics = this.pictureBox2.CreateGraphics())
			using (Pen pen = new Pen(Color.Black, 3f))
			using (Pen pen2 = new Pen(Color.Black, 1f))
			using (Font font = new Font(new FontFamily("宋体"), 8f, FontStyle.Bold))
			using (SolidBrush brush = new SolidBrush(Color.Black))
			{
			// Cleared before any check, so every early return leaves an empty diagram box.
			graphics.Clear(Color.LightGray);
			// The segments share 600 px, from x = 20 to x = 620, where the closing line of the
			// torque and stress diagrams is drawn: 2 → 300, 3 → 200, 4 → 150, 5 → 120. A count of
			// 1 keeps 600. sltt is limited to 1..5, so no other value reaches here.
			float segmentWidth = 600f;
			// Left edge of the first segment. Each segment adds segmentWidth, so after n segments
			// x is 20 + n·width = 620.
			float x = 20f;
			// Exactly one of these four tests can match, and a count of 1 keeps the 600 default.
			if (this.sltt.Value == 2m)
			{
				segmentWidth = 300f;
			}
			if (this.sltt.Value == 3m)
			{
				segmentWidth = 200f;
			}
			if (this.sltt.Value == 4m)
			{
				segmentWidth = 150f;
			}
			if (this.sltt.Value == 5m)
			{
				segmentWidth = 120f;
			}
			// Only segment 1 is checked here. Each later segment is checked when its nesting level
			// is reached, so a blank box in an unused segment never stops the run.
			if (this.l1tt.Text == "" || this.od1tt.Text == "" || this.id1tt.Text == "" || this.tm1tt.Text == "" || this.em1tt.Text == "")
			{
				this.drawn = false;
				return;
			}
			this.drawn = false;
			float outer1 = (float)Convert.ToDouble(this.od1tt.Text);
			float inner1 = (float)Convert.ToDouble(this.id1tt.Text);
			// The box holds GPa; multiplying by 1000 gives N/mm², matching torque in N*mm and
			// lengths in mm. Example: 79 → 79000.
			float modulus1 = (float)Convert.ToDouble(this.em1tt.Text) * 1000f;
			// Torque applied at the end of segment 1. In the multi-segment branches it is
			// overwritten with the accumulated internal torque.
			float torque1 = (float)Convert.ToDouble(this.tm1tt.Text);
			float length1 = (float)Convert.ToDouble(this.l1tt.Text);
			// Polar moment of inertia J = π(D⁴ − d⁴)/32. Example: D = 4, d = 0 gives 8π ≈ 25.13
			// mm⁴.
			float polar1 = (float)(Math.PI * (Math.Pow(outer1, 4) - Math.Pow(inner1, 4)) / 32);
			// Runs after J is computed but before anything is divided by it; with d >= D, J would
			// be zero or negative.
			if (inner1 >= outer1)
			{
				return;
			}
			// Outer radius, the distance at which shear stress is largest in a round section.
			float radius1 = outer1 / 2f;
			// Section modulus Wp = J / (D/2). For D = 4, d = 0 this is 25.13 / 2 ≈ 12.57 mm³, so T
			// = 1 N*mm gives about 0.0796 MPa.
			float sectionModulus1 = polar1 / radius1;
			// Final only in the one-segment case. The other branches recompute it from the
			// internal torque, except for the last segment, whose internal torque equals its own.
			float stress1 = torque1 / sectionModulus1;
			// Twist of this segment from its own torque only: T·L/(G·J) in radians, turned into
			// degrees. With T = 1, L = 4, G = 79000 and J ≈ 25.13 this is about 0.000115°, which
			// prints as 0 after rounding to three places. With more than one segment it is
			// replaced once the internal torques are known.
			float angle1 = (float)(torque1 * length1 / modulus1 / polar1 * 180f / Math.PI);
			// Each nested level reads one more segment. Drawing happens only in the branch where
			// sltt equals the number of segments read.
			if (this.sltt.Value > 1m)
			{
				// Segment 2 is read only when sltt is at least 2, and its empty check mirrors
				// segment 1's.
				if (this.l2tt.Text == "" || this.od2tt.Text == "" || this.id2tt.Text == "" || this.tm2tt.Text == "" || this.em2tt.Text == "")
				{
					this.drawn = false;
					return;
				}
				// Segment 2 goes through the same parse, J, Wp, stress and own-torque twist steps
				// as segment 1. Segments 3 to 5 repeat them below.
				float outer2 = (float)Convert.ToDouble(this.od2tt.Text);
				float inner2 = (float)Convert.ToDouble(this.id2tt.Text);
				float modulus2 = (float)Convert.ToDouble(this.em2tt.Text) * 1000f;
				float torque2 = (float)Convert.ToDouble(this.tm2tt.Text);
				float length2 = (float)Convert.ToDouble(this.l2tt.Text);
				float polar2 = (float)(Math.PI * (Math.Pow(outer2, 4) - Math.Pow(inner2, 4)) / 32);
				// Returns without touching drawn, which is already false from the reset before
				// parsing.
				if (inner2 >= outer2)
				{
					return;
				}
				float radius2 = outer2 / 2f;
				float sectionModulus2 = polar2 / radius2;
				float stress2 = torque2 / sectionModulus2;
				float angle2 = (float)(torque2 * length2 / modulus2 / polar2 * 180f / Math.PI);
				// Segment 3 is read only when sltt is at least 3.
				if (this.sltt.Value > 2m)
				{
					if (this.l3tt.Text == "" || this.od3tt.Text == "" || this.id3tt.Text == "" || this.tm3tt.Text == "" || this.em3tt.Text == "")
					{
						this.drawn = false;
						return;
					}
					float outer3 = (float)Convert.ToDouble(this.od3tt.Text);
					float inner3 = (float)Convert.ToDouble(this.id3tt.Text);
					float modulus3 = (float)Convert.ToDouble(this.em3tt.Text) * 1000f;
					float torque3 = (float)Convert.ToDouble(this.tm3tt.Text);
					float length3 = (float)Convert.ToDouble(this.l3tt.Text);
					float polar3 = (float)(Math.PI * (Math.Pow(outer3, 4) - Math.Pow(inner3, 4)) / 32);
					if (inner3 >= outer3)
					{
						return;
					}
					float radius3 = outer3 / 2f;
					float sectionModulus3 = polar3 / radius3;
					float stress3 = torque3 / sectionModulus3;
					float angle3 = (float)(torque3 * length3 / modulus3 / polar3 * 180f / Math.PI);
					// Segment 4 is read only when sltt is at least 4.
					if (this.sltt.Value > 3m)
					{
						if (this.l4tt.Text == "" || this.od4tt.Text == "" || this.id4tt.Text == "" || this.tm4tt.Text == "" || this.em4tt.Text == "")
						{
							this.drawn = false;
							return;
						}
						float outer4 = (float)Convert.ToDouble(this.od4tt.Text);
						float inner4 = (float)Convert.ToDouble(this.id4tt.Text);
						float modulus4 = (float)Convert.ToDouble(this.em4tt.Text) * 1000f;
						float torque4 = (float)Convert.ToDouble(this.tm4tt.Text);
						float length4 = (float)Convert.ToDouble(this.l4tt.Text);
						float polar4 = (float)(Math.PI * (Math.Pow(outer4, 4) - Math.Pow(inner4, 4)) / 32);
						if (inner4 >= outer4)
						{
							return;
						}
						float radius4 = outer4 / 2f;
						float sectionModulus4 = polar4 / radius4;
						float stress4 = torque4 / sectionModulus4;
						float angle4 = (float)(torque4 * length4 / modulus4 / polar4 * 180f / Math.PI);
						// Only sltt = 5 reaches this branch, because sltt cannot exceed 5.
						if (this.sltt.Value > 4m)
						{
							// For the last segment, a field holding exactly "0" ends the run
							// without drawing. The inner diameter is left out because 0 means a
							// solid shaft. Text such as "0.0" passes.
							if (this.l5tt.Text == "0" || this.od5tt.Text == "0" || this.tm5tt.Text == "0" || this.em5tt.Text == "0")
							{
								return;
							}
							// Runs after the "0" check, so a "0" in a box returns before blanks
							// are examined. Both paths leave drawn false.
							if (this.l5tt.Text == "" || this.od5tt.Text == "" || this.id5tt.Text == "" || this.tm5tt.Text == "" || this.em5tt.Text == "")
							{
								this.drawn = false;
								return;
							}
							// Segment 5 is the last possible segment, so its own torque is also
							// its internal torque.
							float outer5 = (float)Convert.ToDouble(this.od5tt.Text);
							float inner5 = (float)Convert.ToDouble(this.id5tt.Text);
							float modulus5 = (float)Convert.ToDouble(this.em5tt.Text) * 1000f;
							float torque5 = (float)Convert.ToDouble(this.tm5tt.Text);
							float length5 = (float)Convert.ToDouble(this.l5tt.Text);
							float polar5 = (float)(Math.PI * (Math.Pow(outer5, 4) - Math.Pow(inner5, 4)) / 32);
							if (inner5 >= outer5)
							{
								return;
							}
							float radius5 = outer5 / 2f;
							float sectionModulus5 = polar5 / radius5;
							float stress5 = torque5 / sectionModulus5;
							float angle5 = (float)(torque5 * length5 / modulus5 / polar5 * 180f / Math.PI);
							// Internal torque: each segment carries the torques applied at its own
							// end and at every end beyond it. These lines must run from segment 1
							// upward, because each one reads only higher-indexed torques that are
							// still unaccumulated. Reversing the order would count torque5 more
							// than once. Example: five torques of 1 become 5, 4, 3, 2, 1.
							torque1 = torque1 + torque2 + torque3 + torque4 + torque5;
							torque2 = torque2 + torque3 + torque4 + torque5;
							torque3 = torque3 + torque4 + torque5;
							// After this line torque4 holds segment 4's internal torque, and
							// torque5 stays as entered.
							torque4 += torque5;
							// Redone with the internal torques. stress5 already used torque5,
							// which does not change.
							stress1 = torque1 / sectionModulus1;
							stress2 = torque2 / sectionModulus2;
							stress3 = torque3 / sectionModulus3;
							stress4 = torque4 / sectionModulus4;
							// Twist per segment uses its internal torque. The angles below are
							// running sums, so angleN is the rotation at the far end of segment N
							// relative to the start of segment 1.
							float twist1 = (float)(torque1 * length1 / modulus1 / polar1 * 180f / Math.PI);
							// With the designer geometry (L 4, D 4, d 0) and G 79, each unit of
							// internal torque twists a segment by about 0.0001154°.
							float twist2 = (float)(torque2 * length2 / modulus2 / polar2 * 180f / Math.PI);
							float twist3 = (float)(torque3 * length3 / modulus3 / polar3 * 180f / Math.PI);
							float twist4 = (float)(torque4 * length4 / modulus4 / polar4 * 180f / Math.PI);
							float twist5 = (float)(torque5 * length5 / modulus5 / polar5 * 180f / Math.PI);
							// Five unit torques give internal torques 5, 4, 3, 2, 1. The running
							// sums are about 0.000577, 0.001039, 0.001385, 0.001616 and 0.001732
							// degrees, labelled 0.001, 0.001, 0.001, 0.002 and 0.002.
							angle1 = twist1;
							angle2 = angle1 + twist2;
							angle3 = angle2 + twist3;
							angle4 = angle3 + twist4;
							angle5 = angle4 + twist5;
							// Physical values are saved for the labels, because the originals are
							// overwritten with pixel coordinates further down.
							float torqueValue1 = torque1;
							float torqueValue2 = torque2;
							float torqueValue3 = torque3;
							float torqueValue4 = torque4;
							float torqueValue5 = torque5;
							float stressValue1 = stress1;
							float stressValue2 = stress2;
							float stressValue3 = stress3;
							float stressValue4 = stress4;
							float stressValue5 = stress5;
							float angleValue1 = angle1;
							float angleValue2 = angle2;
							float angleValue3 = angle3;
							float angleValue4 = angle4;
							float angleValue5 = angle5;
							// Starts as the largest internal torque. The steps below turn it first
							// into a span and then into a pixel scale.
							float torqueRange = Math.Max(torque1, torque2);
							torqueRange = Math.Max(torqueRange, torque3);
							torqueRange = Math.Max(torqueRange, torque4);
							torqueRange = Math.Max(torqueRange, torque5);
							// Smallest internal torque. It may be replaced by 0 in the branches
							// below.
							float torqueMin = Math.Min(torque1, torque2);
							torqueMin = Math.Min(torqueMin, torque3);
							torqueMin = Math.Min(torqueMin, torque4);
							torqueMin = Math.Min(torqueMin, torque5);
							// Scaling: after these branches, Range holds the span the 200 px band
							// must cover and Min holds the value placed at its bottom. Mixed
							// signs: the span is max − min. All negative: the span is −min, so
							// zero lands at the top edge. Otherwise Min is forced to 0, so the
							// zero axis lies at the bottom even when every value is positive. If
							// every value is zero the span is 0, and float division gives infinity
							// rather than an exception.
							if (torqueRange >= 0f && torqueMin < 0f)
							{
								// Mixed-sign example: torques 2 and −1 give a span of 3 and a
								// scale of 200/3 ≈ 66.7 px per N*mm.
								torqueRange -= torqueMin;
							}
							else if (torqueRange < 0f && torqueMin < 0f)
							{
								// All-negative example: −1 and −3 give a span of 3. After the
								// shift, −3 lands at y 220, −1 at y 86.7 and zero at y 20.
								torqueRange = 0f - torqueMin;
							}
							else
							{
								// All values non-negative, so zero rather than the smallest value
								// becomes the bottom of the band.
								torqueMin = 0f;
							}
							// Turns the span into pixels per unit. Example: internal torques 3, 2,
							// 1 give Min 0 and a scale of 200/3 ≈ 66.7.
							torqueRange = 200f / torqueRange;
							// Stress is scaled on its own, independent of torque, so each diagram
							// fills the band by itself. Five unit torques give stresses of about
							// 0.398, 0.318, 0.239, 0.159 and 0.080 MPa, for a scale of about 503
							// px per MPa.
							float stressRange = Math.Max(stress1, stress2);
							stressRange = Math.Max(stressRange, stress3);
							stressRange = Math.Max(stressRange, stress4);
							stressRange = Math.Max(stressRange, stress5);
							float stressMin = Math.Min(stress1, stress2);
							stressMin = Math.Min(stressMin, stress3);
							stressMin = Math.Min(stressMin, stress4);
							stressMin = Math.Min(stressMin, stress5);
							if (stressRange >= 0f && stressMin < 0f)
							{
								stressRange -= stressMin;
							}
							else if (stressRange < 0f && stressMin < 0f)
							{
								stressRange = 0f - stressMin;
							}
							else
							{
								stressMin = 0f;
							}
							stressRange = 200f / stressRange;
							// When all torques share one sign the end angles move one way, so the
							// extreme is at the last segment. The search still checks all five
							// values.
							float angleRange = Math.Max(angle1, angle2);
							angleRange = Math.Max(angleRange, angle3);
							angleRange = Math.Max(angleRange, angle4);
							angleRange = Math.Max(angleRange, angle5);
							float angleMin = Math.Min(angle1, angle2);
							angleMin = Math.Min(angleMin, angle3);
							angleMin = Math.Min(angleMin, angle4);
							angleMin = Math.Min(angleMin, angle5);
							if (angleRange >= 0f && angleMin < 0f)
							{
								angleRange -= angleMin;
							}
							else if (angleRange < 0f && angleMin < 0f)
							{
								angleRange = 0f - angleMin;
							}
							else
							{
								angleMin = 0f;
							}
							angleRange = 200f / angleRange;
							// Shift so that Min maps to y = 220.
							torque1 -= torqueMin;
							torque2 -= torqueMin;
							torque3 -= torqueMin;
							torque4 -= torqueMin;
							torque5 -= torqueMin;
							stress1 -= stressMin;
							stress2 -= stressMin;
							stress3 -= stressMin;
							stress4 -= stressMin;
							stress5 -= stressMin;
							angle1 -= angleMin;
							angle2 -= angleMin;
							angle3 -= angleMin;
							angle4 -= angleMin;
							angle5 -= angleMin;
							// Screen y grows downward, so 220 − v·scale puts larger values higher,
							// with Min at y 220 and max at y 20. In the 3, 2, 1 example this gives
							// y 20, 86.7 and 153.3.
							torque1 = 220f - torque1 * torqueRange;
							torque2 = 220f - torque2 * torqueRange;
							torque3 = 220f - torque3 * torqueRange;
							torque4 = 220f - torque4 * torqueRange;
							torque5 = 220f - torque5 * torqueRange;
							stress1 = 220f - stress1 * stressRange;
							stress2 = 220f - stress2 * stressRange;
							stress3 = 220f - stress3 * stressRange;
							stress4 = 220f - stress4 * stressRange;
							stress5 = 220f - stress5 * stressRange;
							angle1 = 220f - angle1 * angleRange;
							angle2 = 220f - angle2 * angleRange;
							angle3 = 220f - angle3 * angleRange;
							angle4 = 220f - angle4 * angleRange;
							angle5 = 220f - angle5 * angleRange;
							// Each drawing branch uses only its own set of scaled values. A value
							// outside "1" to "3" draws nothing, but the run still sets drawn.
							if (this.diagram == "1")
							{
								// Pixel row of the value zero, used for the thin axis line across
								// the whole box.
								axisY = 0f - torqueMin;
								// In the mixed example (Min −1, scale 66.7) the axis sits at 220 −
								// 66.7 ≈ 153.3.
								axisY = 220f - axisY * torqueRange;
								// The thin axis spans 0 to 640, wider than the 20..620 plot.
								graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
								// Closes the stepped outline at the right end, x = 620, from the
								// axis to the last level.
								graphics.DrawLine(pen, 620f, axisY, 620f, torque5);
								// The "0" label sits at x 20 on the axis row, marking the left end
								// of the shaft.
								graphics.DrawString("0", font, brush, x, axisY);
								// Step diagram: a vertical line at each segment boundary, then a
								// flat line across the segment, since torque is constant along a
								// segment.
								graphics.DrawLine(pen, x, axisY, x, torque1);
								graphics.DrawLine(pen, x, torque1, x + segmentWidth, torque1);
								x += segmentWidth;
								// From here on axisY tracks the previous level, so the next
								// vertical line joins the old level to the new one.
								axisY = torque1;
								// Label at the right end of the segment and at its level, showing
								// the unscaled value rounded to 3 places.
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue1, 3)), font, brush, x, axisY);
								// At each boundary the vertical jump equals the torque entered for
								// the segment on its left, since that is what the two internal
								// torques differ by.
								graphics.DrawLine(pen, x, axisY, x, torque2);
								graphics.DrawLine(pen, x, torque2, x + segmentWidth, torque2);
								x += segmentWidth;
								axisY = torque2;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue2, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque3);
								graphics.DrawLine(pen, x, torque3, x + segmentWidth, torque3);
								x += segmentWidth;
								axisY = torque3;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue3, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque4);
								graphics.DrawLine(pen, x, torque4, x + segmentWidth, torque4);
								x += segmentWidth;
								axisY = torque4;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue4, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque5);
								graphics.DrawLine(pen, x, torque5, x + segmentWidth, torque5);
								x += segmentWidth;
								axisY = torque5;
								// With five 120 px segments, this last label lands on the closing
								// line at x 620.
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue5, 3)), font, brush, x, axisY);
							}
							else if (this.diagram == "2")
							{
								axisY = 0f - stressMin;
								axisY = 220f - axisY * stressRange;
								graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
								// Same stepped layout as the torque diagram, using the stresses.
								graphics.DrawLine(pen, 620f, axisY, 620f, stress5);
								graphics.DrawString("0", font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress1);
								graphics.DrawLine(pen, x, stress1, x + segmentWidth, stress1);
								x += segmentWidth;
								axisY = stress1;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue1, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress2);
								graphics.DrawLine(pen, x, stress2, x + segmentWidth, stress2);
								x += segmentWidth;
								axisY = stress2;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue2, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress3);
								graphics.DrawLine(pen, x, stress3, x + segmentWidth, stress3);
								x += segmentWidth;
								axisY = stress3;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue3, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress4);
								graphics.DrawLine(pen, x, stress4, x + segmentWidth, stress4);
								x += segmentWidth;
								axisY = stress4;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue4, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress5);
								graphics.DrawLine(pen, x, stress5, x + segmentWidth, stress5);
								x += segmentWidth;
								axisY = stress5;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue5, 3)), font, brush, x, axisY);
							}
							else if (this.diagram == "3")
							{
								// With all twists positive, the axis is at y 220 and the largest
								// end angle at y 20.
								axisY = 0f - angleMin;
								axisY = 220f - axisY * angleRange;
								graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
								graphics.DrawString("0", font, brush, x, axisY);
								// Twist grows linearly along a segment, so each segment is one
								// sloped line from the previous end angle to the next, starting at
								// zero at x = 20. No closing line is drawn.
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle1);
								x += segmentWidth;
								axisY = angle1;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue1, 3)), font, brush, x, axisY);
								// Each sloped line starts where the previous one ended, at the
								// previous cumulative angle.
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle2);
								axisY = angle2;
								x += segmentWidth;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue2, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle3);
								axisY = angle3;
								x += segmentWidth;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue3, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle4);
								axisY = angle4;
								x += segmentWidth;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue4, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle5);
								axisY = angle5;
								x += segmentWidth;
								// No vertical boundary lines are drawn in this diagram, unlike the
								// two step diagrams.
								graphics.DrawString(Convert.ToString(Math.Round(angleValue5, 3)), font, brush, x, axisY);
							}
						}
						else
						{
							// Four-segment case: the same "0" check on the last segment, then the
							// same steps as the five-segment branch with one segment fewer.
							if (this.l4tt.Text == "0" || this.od4tt.Text == "0" || this.tm4tt.Text == "0" || this.em4tt.Text == "0")
							{
								return;
							}
							// Example: four unit torques become 4, 3, 2, 1. torque4 is already
							// internal because segment 4 is the last here.
							torque1 = torque1 + torque2 + torque3 + torque4;
							torque2 = torque2 + torque3 + torque4;
							torque3 += torque4;
							// stress4 keeps its own-torque value for the same reason.
							stress1 = torque1 / sectionModulus1;
							stress2 = torque2 / sectionModulus2;
							stress3 = torque3 / sectionModulus3;
							// Twists use the internal torques and are then summed into end angles,
							// as in the five-segment branch.
							float twist1 = (float)(torque1 * length1 / modulus1 / polar1 * 180f / Math.PI);
							float twist2 = (float)(torque2 * length2 / modulus2 / polar2 * 180f / Math.PI);
							float twist3 = (float)(torque3 * length3 / modulus3 / polar3 * 180f / Math.PI);
							float twist4 = (float)(torque4 * length4 / modulus4 / polar4 * 180f / Math.PI);
							angle1 = twist1;
							angle2 = angle1 + twist2;
							angle3 = angle2 + twist3;
							angle4 = angle3 + twist4;
							float torqueValue1 = torque1;
							float torqueValue2 = torque2;
							float torqueValue3 = torque3;
							float torqueValue4 = torque4;
							float stressValue1 = stress1;
							float stressValue2 = stress2;
							float stressValue3 = stress3;
							float stressValue4 = stress4;
							float angleValue1 = angle1;
							float angleValue2 = angle2;
							float angleValue3 = angle3;
							float angleValue4 = angle4;
							// Span and scale follow the same three cases as before, over four
							// values.
							float torqueRange = Math.Max(torque1, torque2);
							torqueRange = Math.Max(torqueRange, torque3);
							torqueRange = Math.Max(torqueRange, torque4);
							float torqueMin = Math.Min(torque1, torque2);
							torqueMin = Math.Min(torqueMin, torque3);
							torqueMin = Math.Min(torqueMin, torque4);
							if (torqueRange >= 0f && torqueMin < 0f)
							{
								torqueRange -= torqueMin;
							}
							else if (torqueRange < 0f && torqueMin < 0f)
							{
								torqueRange = 0f - torqueMin;
							}
							else
							{
								torqueMin = 0f;
							}
							// Four unit torques give 200/4 = 50 px per N*mm, so the levels fall at
							// y 20, 70, 120 and 170.
							torqueRange = 200f / torqueRange;
							float stressRange = Math.Max(stress1, stress2);
							stressRange = Math.Max(stressRange, stress3);
							stressRange = Math.Max(stressRange, stress4);
							float stressMin = Math.Min(stress1, stress2);
							stressMin = Math.Min(stressMin, stress3);
							stressMin = Math.Min(stressMin, stress4);
							if (stressRange >= 0f && stressMin < 0f)
							{
								stressRange -= stressMin;
							}
							else if (stressRange < 0f && stressMin < 0f)
							{
								stressRange = 0f - stressMin;
							}
							else
							{
								stressMin = 0f;
							}
							stressRange = 200f / stressRange;
							float angleRange = Math.Max(angle1, angle2);
							angleRange = Math.Max(angleRange, angle3);
							angleRange = Math.Max(angleRange, angle4);
							float angleMin = Math.Min(angle1, angle2);
							angleMin = Math.Min(angleMin, angle3);
							angleMin = Math.Min(angleMin, angle4);
							if (angleRange >= 0f && angleMin < 0f)
							{
								angleRange -= angleMin;
							}
							else if (angleRange < 0f && angleMin < 0f)
							{
								angleRange = 0f - angleMin;
							}
							else
							{
								angleMin = 0f;
							}
							angleRange = 200f / angleRange;
							// Same shift and mapping into y 20..220 as in the five-segment branch.
							torque1 -= torqueMin;
							torque2 -= torqueMin;
							torque3 -= torqueMin;
							torque4 -= torqueMin;
							stress1 -= stressMin;
							stress2 -= stressMin;
							stress3 -= stressMin;
							stress4 -= stressMin;
							angle1 -= angleMin;
							angle2 -= angleMin;
							angle3 -= angleMin;
							angle4 -= angleMin;
							torque1 = 220f - torque1 * torqueRange;
							torque2 = 220f - torque2 * torqueRange;
							torque3 = 220f - torque3 * torqueRange;
							torque4 = 220f - torque4 * torqueRange;
							stress1 = 220f - stress1 * stressRange;
							stress2 = 220f - stress2 * stressRange;
							stress3 = 220f - stress3 * stressRange;
							stress4 = 220f - stress4 * stressRange;
							angle1 = 220f - angle1 * angleRange;
							angle2 = 220f - angle2 * angleRange;
							angle3 = 220f - angle3 * angleRange;
							angle4 = 220f - angle4 * angleRange;
							if (this.diagram == "1")
							{
								axisY = 0f - torqueMin;
								axisY = 220f - axisY * torqueRange;
								graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
								// Four segments of 150 px end at x 620, where this closing line
								// meets the axis.
								graphics.DrawLine(pen, 620f, axisY, 620f, torque4);
								graphics.DrawString("0", font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque1);
								graphics.DrawLine(pen, x, torque1, x + segmentWidth, torque1);
								x += segmentWidth;
								axisY = torque1;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue1, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque2);
								graphics.DrawLine(pen, x, torque2, x + segmentWidth, torque2);
								x += segmentWidth;
								axisY = torque2;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue2, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque3);
								graphics.DrawLine(pen, x, torque3, x + segmentWidth, torque3);
								x += segmentWidth;
								axisY = torque3;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue3, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, torque4);
								graphics.DrawLine(pen, x, torque4, x + segmentWidth, torque4);
								x += segmentWidth;
								axisY = torque4;
								graphics.DrawString(Convert.ToString(Math.Round(torqueValue4, 3)), font, brush, x, axisY);
							}
							else if (this.diagram == "2")
							{
								axisY = 0f - stressMin;
								axisY = 220f - axisY * stressRange;
								// Here the closing line is drawn before the thin axis line. The
								// two meet only at the axis row.
								graphics.DrawLine(pen, 620f, axisY, 620f, stress4);
								graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
								graphics.DrawString("0", font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress1);
								graphics.DrawLine(pen, x, stress1, x + segmentWidth, stress1);
								x += segmentWidth;
								axisY = stress1;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue1, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress2);
								graphics.DrawLine(pen, x, stress2, x + segmentWidth, stress2);
								x += segmentWidth;
								axisY = stress2;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue2, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress3);
								graphics.DrawLine(pen, x, stress3, x + segmentWidth, stress3);
								x += segmentWidth;
								axisY = stress3;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue3, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x, stress4);
								graphics.DrawLine(pen, x, stress4, x + segmentWidth, stress4);
								x += segmentWidth;
								axisY = stress4;
								graphics.DrawString(Convert.ToString(Math.Round(stressValue4, 3)), font, brush, x, axisY);
							}
							else if (this.diagram == "3")
							{
								// Twist diagram for four segments. The end-angle labels fall at x
								// 170, 320, 470 and 620.
								axisY = 0f - angleMin;
								axisY = 220f - axisY * angleRange;
								graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
								graphics.DrawString("0", font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle1);
								x += segmentWidth;
								axisY = angle1;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue1, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle2);
								axisY = angle2;
								x += segmentWidth;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue2, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle3);
								axisY = angle3;
								x += segmentWidth;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue3, 3)), font, brush, x, axisY);
								graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle4);
								axisY = angle4;
								x += segmentWidth;
								graphics.DrawString(Convert.ToString(Math.Round(angleValue4, 3)), font, brush, x, axisY);
							}
						}
					}
					else
					{
						// Three-segment case, with the same steps as above.
						if (this.l3tt.Text == "0" || this.od3tt.Text == "0" || this.tm3tt.Text == "0" || this.em3tt.Text == "0")
						{
							return;
						}
						// Example: three unit torques become 3, 2, 1, the case traced in the
						// scaling comments above.
						torque1 = torque1 + torque2 + torque3;
						torque2 += torque3;
						// stress3 keeps its own-torque value, because segment 3 is the last here.
						stress1 = torque1 / sectionModulus1;
						stress2 = torque2 / sectionModulus2;
						// Twists and end angles follow the same rule as in the longer branches.
						float twist1 = (float)(torque1 * length1 / modulus1 / polar1 * 180f / Math.PI);
						float twist2 = (float)(torque2 * length2 / modulus2 / polar2 * 180f / Math.PI);
						float twist3 = (float)(torque3 * length3 / modulus3 / polar3 * 180f / Math.PI);
						angle1 = twist1;
						angle2 = angle1 + twist2;
						angle3 = angle2 + twist3;
						float torqueValue1 = torque1;
						float torqueValue2 = torque2;
						float torqueValue3 = torque3;
						float stressValue1 = stress1;
						float stressValue2 = stress2;
						float stressValue3 = stress3;
						float angleValue1 = angle1;
						float angleValue2 = angle2;
						float angleValue3 = angle3;
						float torqueRange = Math.Max(torque1, torque2);
						torqueRange = Math.Max(torqueRange, torque3);
						float torqueMin = Math.Min(torque1, torque2);
						torqueMin = Math.Min(torqueMin, torque3);
						if (torqueRange >= 0f && torqueMin < 0f)
						{
							torqueRange -= torqueMin;
						}
						else if (torqueRange < 0f && torqueMin < 0f)
						{
							torqueRange = 0f - torqueMin;
						}
						else
						{
							torqueMin = 0f;
						}
						// Scale for the three-segment set, where each segment is 200 px wide.
						torqueRange = 200f / torqueRange;
						float stressRange = Math.Max(stress1, stress2);
						stressRange = Math.Max(stressRange, stress3);
						float stressMin = Math.Min(stress1, stress2);
						stressMin = Math.Min(stressMin, stress3);
						if (stressRange >= 0f && stressMin < 0f)
						{
							stressRange -= stressMin;
						}
						else if (stressRange < 0f && stressMin < 0f)
						{
							stressRange = 0f - stressMin;
						}
						else
						{
							stressMin = 0f;
						}
						stressRange = 200f / stressRange;
						float angleRange = Math.Max(angle1, angle2);
						angleRange = Math.Max(angleRange, angle3);
						float angleMin = Math.Min(angle1, angle2);
						angleMin = Math.Min(angleMin, angle3);
						if (angleRange >= 0f && angleMin < 0f)
						{
							angleRange -= angleMin;
						}
						else if (angleRange < 0f && angleMin < 0f)
						{
							angleRange = 0f - angleMin;
						}
						else
						{
							angleMin = 0f;
						}
						angleRange = 200f / angleRange;
						torque1 -= torqueMin;
						torque2 -= torqueMin;
						torque3 -= torqueMin;
						stress1 -= stressMin;
						stress2 -= stressMin;
						stress3 -= stressMin;
						angle1 -= angleMin;
						angle2 -= angleMin;
						angle3 -= angleMin;
						torque1 = 220f - torque1 * torqueRange;
						torque2 = 220f - torque2 * torqueRange;
						torque3 = 220f - torque3 * torqueRange;
						stress1 = 220f - stress1 * stressRange;
						stress2 = 220f - stress2 * stressRange;
						stress3 = 220f - stress3 * stressRange;
						angle1 = 220f - angle1 * angleRange;
						angle2 = 220f - angle2 * angleRange;
						angle3 = 220f - angle3 * angleRange;
						if (this.diagram == "1")
						{
							axisY = 0f - torqueMin;
							axisY = 220f - axisY * torqueRange;
							graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
							// Closing line at x 620 = 20 + 3·200.
							graphics.DrawLine(pen, 620f, axisY, 620f, torque3);
							graphics.DrawString("0", font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x, torque1);
							graphics.DrawLine(pen, x, torque1, x + segmentWidth, torque1);
							x += segmentWidth;
							axisY = torque1;
							graphics.DrawString(Convert.ToString(Math.Round(torqueValue1, 3)), font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x, torque2);
							graphics.DrawLine(pen, x, torque2, x + segmentWidth, torque2);
							x += segmentWidth;
							axisY = torque2;
							graphics.DrawString(Convert.ToString(Math.Round(torqueValue2, 3)), font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x, torque3);
							graphics.DrawLine(pen, x, torque3, x + segmentWidth, torque3);
							x += segmentWidth;
							axisY = torque3;
							graphics.DrawString(Convert.ToString(Math.Round(torqueValue3, 3)), font, brush, x, axisY);
						}
						else if (this.diagram == "2")
						{
							axisY = 0f - stressMin;
							axisY = 220f - axisY * stressRange;
							graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
							graphics.DrawLine(pen, 620f, axisY, 620f, stress3);
							graphics.DrawString("0", font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x, stress1);
							graphics.DrawLine(pen, x, stress1, x + segmentWidth, stress1);
							x += segmentWidth;
							axisY = stress1;
							graphics.DrawString(Convert.ToString(Math.Round(stressValue1, 3)), font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x, stress2);
							graphics.DrawLine(pen, x, stress2, x + segmentWidth, stress2);
							x += segmentWidth;
							axisY = stress2;
							graphics.DrawString(Convert.ToString(Math.Round(stressValue2, 3)), font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x, stress3);
							graphics.DrawLine(pen, x, stress3, x + segmentWidth, stress3);
							x += segmentWidth;
							axisY = stress3;
							graphics.DrawString(Convert.ToString(Math.Round(stressValue3, 3)), font, brush, x, axisY);
						}
						else if (this.diagram == "3")
						{
							// With three segments the end-angle labels fall at x 220, 420 and 620.
							axisY = 0f - angleMin;
							axisY = 220f - axisY * angleRange;
							graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
							graphics.DrawString("0", font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle1);
							x += segmentWidth;
							axisY = angle1;
							graphics.DrawString(Convert.ToString(Math.Round(angleValue1, 3)), font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle2);
							axisY = angle2;
							x += segmentWidth;
							graphics.DrawString(Convert.ToString(Math.Round(angleValue2, 3)), font, brush, x, axisY);
							graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle3);
							axisY = angle3;
							x += segmentWidth;
							graphics.DrawString(Convert.ToString(Math.Round(angleValue3, 3)), font, brush, x, axisY);
						}
					}
				}
				else
				{
					// Two-segment case, with the same steps. stress2 keeps its own-torque value
					// because torque2 is not accumulated.
					if (this.l2tt.Text == "0" || this.od2tt.Text == "0" || this.tm2tt.Text == "0" || this.em2tt.Text == "0")
					{
						return;
					}
					// Example: entered torques 1 and 2 give internal torques 3 and 2.
					torque1 += torque2;
					stress1 = torque1 / sectionModulus1;
					// twist2 uses torque2 unchanged, because segment 2 carries only its own
					// torque.
					float twist1 = (float)(torque1 * length1 / modulus1 / polar1 * 180f / Math.PI);
					float twist2 = (float)(torque2 * length2 / modulus2 / polar2 * 180f / Math.PI);
					angle1 = twist1;
					// Written as twist1 + twist2, which equals angle1 + twist2 as in the other
					// branches.
					angle2 = twist1 + twist2;
					float torqueValue1 = torque1;
					float torqueValue2 = torque2;
					float stressValue1 = stress1;
					float stressValue2 = stress2;
					float angleValue1 = angle1;
					float angleValue2 = angle2;
					// With only two values, one Math.Max and one Math.Min call find the extremes.
					float torqueRange = Math.Max(torque1, torque2);
					float torqueMin = Math.Min(torque1, torque2);
					if (torqueRange >= 0f && torqueMin < 0f)
					{
						torqueRange -= torqueMin;
					}
					else if (torqueRange < 0f && torqueMin < 0f)
					{
						torqueRange = 0f - torqueMin;
					}
					else
					{
						torqueMin = 0f;
					}
					// Example 3 and 2: span 3 and scale 66.7, so the levels sit at y 20 and 86.7.
					torqueRange = 200f / torqueRange;
					float stressRange = Math.Max(stress1, stress2);
					float stressMin = Math.Min(stress1, stress2);
					if (stressRange >= 0f && stressMin < 0f)
					{
						stressRange -= stressMin;
					}
					else if (stressRange < 0f && stressMin < 0f)
					{
						stressRange = 0f - stressMin;
					}
					else
					{
						stressMin = 0f;
					}
					stressRange = 200f / stressRange;
					float angleRange = Math.Max(angle1, angle2);
					float angleMin = Math.Min(angle1, angle2);
					if (angleRange >= 0f && angleMin < 0f)
					{
						angleRange -= angleMin;
					}
					else if (angleRange < 0f && angleMin < 0f)
					{
						angleRange = 0f - angleMin;
					}
					else
					{
						angleMin = 0f;
					}
					angleRange = 200f / angleRange;
					torque1 -= torqueMin;
					torque2 -= torqueMin;
					stress1 -= stressMin;
					stress2 -= stressMin;
					angle1 -= angleMin;
					angle2 -= angleMin;
					torque1 = 220f - torque1 * torqueRange;
					torque2 = 220f - torque2 * torqueRange;
					stress1 = 220f - stress1 * stressRange;
					stress2 = 220f - stress2 * stressRange;
					angle1 = 220f - angle1 * angleRange;
					angle2 = 220f - angle2 * angleRange;
					if (this.diagram == "1")
					{
						axisY = 0f - torqueMin;
						axisY = 220f - axisY * torqueRange;
						graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
						graphics.DrawString("0", font, brush, x, axisY);
						// Closing line at x 620 = 20 + 2·300.
						graphics.DrawLine(pen, 620f, axisY, 620f, torque2);
						graphics.DrawLine(pen, x, axisY, x, torque1);
						graphics.DrawLine(pen, x, torque1, x + segmentWidth, torque1);
						x += segmentWidth;
						axisY = torque1;
						graphics.DrawString(Convert.ToString(Math.Round(torqueValue1, 3)), font, brush, x, axisY);
						graphics.DrawLine(pen, x, axisY, x, torque2);
						graphics.DrawLine(pen, x, torque2, x + segmentWidth, torque2);
						x += segmentWidth;
						axisY = torque2;
						graphics.DrawString(Convert.ToString(Math.Round(torqueValue2, 3)), font, brush, x, axisY);
					}
					else if (this.diagram == "2")
					{
						axisY = 0f - stressMin;
						axisY = 220f - axisY * stressRange;
						graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
						graphics.DrawLine(pen, 620f, axisY, 620f, stress2);
						graphics.DrawString("0", font, brush, x, axisY);
						graphics.DrawLine(pen, x, axisY, x, stress1);
						graphics.DrawLine(pen, x, stress1, x + segmentWidth, stress1);
						x += segmentWidth;
						axisY = stress1;
						graphics.DrawString(Convert.ToString(Math.Round(stressValue1, 3)), font, brush, x, axisY);
						graphics.DrawLine(pen, x, axisY, x, stress2);
						graphics.DrawLine(pen, x, stress2, x + segmentWidth, stress2);
						x += segmentWidth;
						axisY = stress2;
						graphics.DrawString(Convert.ToString(Math.Round(stressValue2, 3)), font, brush, x, axisY);
					}
					else if (this.diagram == "3")
					{
						axisY = 0f - angleMin;
						axisY = 220f - axisY * angleRange;
						graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
						graphics.DrawString("0", font, brush, x, axisY);
						// Two sloped lines of 300 px each: from zero at x 20 to angle1 at x 320,
						// then to angle2 at x 620.
						graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle1);
						x += segmentWidth;
						axisY = angle1;
						graphics.DrawString(Convert.ToString(Math.Round(angleValue1, 3)), font, brush, x, axisY);
						graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle2);
						x += segmentWidth;
						axisY = angle2;
						graphics.DrawString(Convert.ToString(Math.Round(angleValue2, 3)), font, brush, x, axisY);
					}
				}
			}
			else
			{
				// One segment: there is no accumulation, and the values computed above are already
				// final.
				if (this.l1tt.Text == "0" || this.od1tt.Text == "0" || this.tm1tt.Text == "0" || this.em1tt.Text == "0")
				{
					return;
				}
				// Unscaled copies for the labels, because the three values are replaced with pixel
				// rows below.
				float torqueValue1 = torque1;
				float stressValue1 = stress1;
				float angleValue1 = angle1;
				// A single value is not scaled. Its level goes to y 20 when non-negative and to y
				// 220 when negative, with the axis at the other edge. axisY is reassigned by each
				// of the three tests, so the angle test decides it; with positive length and
				// modulus, all three signs match that of torque1.
				if (torque1 < 0f)
				{
					// Example: torque −5 makes stress and angle negative too. The level is drawn
					// at y 220, the axis at y 20, and the label reads −5.
					torque1 = 220f;
					axisY = 20f;
				}
				else
				{
					torque1 = 20f;
					axisY = 220f;
				}
				if (stress1 < 0f)
				{
					stress1 = 220f;
					axisY = 20f;
				}
				else
				{
					stress1 = 20f;
					axisY = 220f;
				}
				if (angle1 < 0f)
				{
					angle1 = 220f;
					axisY = 20f;
				}
				else
				{
					angle1 = 20f;
					axisY = 220f;
				}
				// The single-segment plot uses the full 200 px between axis and level whatever the
				// magnitude, even for a value of zero.
				if (this.diagram == "1")
				{
					graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
					graphics.DrawString("0", font, brush, x, axisY);
					// Closing line at x 620, because the single segment is 600 px wide.
					graphics.DrawLine(pen, 620f, axisY, 620f, torque1);
					graphics.DrawLine(pen, x, axisY, x, torque1);
					graphics.DrawLine(pen, x, torque1, x + segmentWidth, torque1);
					x += segmentWidth;
					axisY = torque1;
					graphics.DrawString(Convert.ToString(Math.Round(torqueValue1, 3)), font, brush, x, axisY);
				}
				else if (this.diagram == "2")
				{
					graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
					graphics.DrawString("0", font, brush, x, axisY);
					graphics.DrawLine(pen, 620f, axisY, 620f, stress1);
					graphics.DrawLine(pen, x, axisY, x, stress1);
					graphics.DrawLine(pen, x, stress1, x + segmentWidth, stress1);
					x += segmentWidth;
					axisY = stress1;
					graphics.DrawString(Convert.ToString(Math.Round(stressValue1, 3)), font, brush, x, axisY);
				}
				else if (this.diagram == "3")
				{
					graphics.DrawLine(pen2, 0f, axisY, 640f, axisY);
					graphics.DrawString("0", font, brush, x, axisY);
					// One sloped line across the whole 600 px, from the axis to the end angle.
					graphics.DrawLine(pen, x, axisY, x + segmentWidth, angle1);
					x += segmentWidth;
					axisY = angle1;
					graphics.DrawString(Convert.ToString(Math.Round(angleValue1, 3)), font, brush, x, axisY);
				}
			}
			// Only reached after a full draw.
			this.drawn = true;
			}
		}

		/// <summary>
		/// Repeats the whole calculation and drawing on every form repaint once a diagram exists,
		/// because nothing drawn through CreateGraphics is retained. The handler does not use its
		/// sender or event args, so null is passed. The form paints before its children, so a
		/// paint of pictureBox2, which wipes the diagram, asks the form to paint again.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Raises the form's own Paint event first, and the redraw of pictureBox2 follows.
			base.OnPaint(e);
			if (this.drawn)
			{
				// The rerun reads the boxes as they are now. Edits, a new segment count or a new
				// diagram choice made since the last Calculate appear on the next repaint. If the
				// new input fails a check, drawn is cleared and repaints stop redrawing.
				this.button2_Click(null, null);
			}
		}

		/// <summary>
		/// The three radio handlers share this body. Each reads all three buttons, so whichever
		/// handler fires leaves diagram matching the checked one. Changing it does not redraw; the new
		/// diagram appears on the next Calculate or repaint.
		/// </summary>
		private void njtbb_CheckedChanged(object sender, EventArgs e)
		{
			// Returns after the first match, so each call makes at most one assignment. If no
			// button is checked, diagram keeps its previous value.
			if (this.njtbb.Checked)
			{
				this.diagram = "1";
				return;
			}
			if (this.jltbb.Checked)
			{
				this.diagram = "2";
				return;
			}
			if (this.zjtbb.Checked)
			{
				this.diagram = "3";
			}
		}

		/// <summary>
		/// Same body as njtbb_CheckedChanged. If one copy were changed and not the others, the
		/// result would depend on which button's event ran last.
		/// </summary>
		private void jltbb_CheckedChanged(object sender, EventArgs e)
		{
			if (this.njtbb.Checked)
			{
				this.diagram = "1";
				return;
			}
			if (this.jltbb.Checked)
			{
				this.diagram = "2";
				return;
			}
			if (this.zjtbb.Checked)
			{
				this.diagram = "3";
			}
		}

		/// <summary>
		/// Third copy of the same body, wired to zjtbb.
		/// </summary>
		private void zjtbb_CheckedChanged(object sender, EventArgs e)
		{
			if (this.njtbb.Checked)
			{
				this.diagram = "1";
				return;
			}
			if (this.jltbb.Checked)
			{
				this.diagram = "2";
				return;
			}
			if (this.zjtbb.Checked)
			{
				this.diagram = "3";
			}
		}

		/// <summary>
		/// Wired to the form's Load event in InitializeComponent, so it runs once before the form
		/// is first shown.
		/// </summary>
		internal void torsion_module_Load(object sender, EventArgs e)
		{
			// The path is built on AllData.WYXPath. WaitOnLoad, set in the designer, makes
			// pictureBox1 load the file synchronously.
			this.pictureBox1.ImageLocation = AllData.WYXPath + "\\TelvaZa\\Torsion.gif";
			// Setting Text on the DropDownList combo selects the matching item. That raises
			// SelectedIndexChanged, which replaces the designer default of "1" in every modulus
			// box.
			this.comboBox1.Text = "碳钢";
			// Called last, after the combo has written the modulus boxes. It receives the form
			// itself, because FindForm on a Form returns that form.
			StringOperate.Big5Convert(base.FindForm());
		}

		/// <summary>
		/// Writes the chosen material's modulus, in GPa, into all five segment boxes, overwriting
		/// any per-segment edits. Text not in the list leaves the boxes unchanged.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Matches on the displayed text, which for a DropDownList is one of the item strings
			// exactly. Each case mirrors an entry in the Items list set in InitializeComponent.
			switch (this.comboBox1.Text)
			{
			// This entry and the next share one value, as do several later pairs. Each case still
			// writes all five boxes.
			case "镍铬钢":
				this.em1tt.Text = "79.38";
				this.em2tt.Text = "79.38";
				this.em3tt.Text = "79.38";
				this.em4tt.Text = "79.38";
				this.em5tt.Text = "79.38";
				break;
			case "合金钢":
				this.em1tt.Text = "79.38";
				this.em2tt.Text = "79.38";
				this.em3tt.Text = "79.38";
				this.em4tt.Text = "79.38";
				this.em5tt.Text = "79.38";
				break;
			case "碳钢":
				this.em1tt.Text = "79";
				this.em2tt.Text = "79";
				this.em3tt.Text = "79";
				this.em4tt.Text = "79";
				this.em5tt.Text = "79";
				break;
			case "球墨铸铁":
				this.em1tt.Text = "73";
				this.em2tt.Text = "73";
				this.em3tt.Text = "73";
				this.em4tt.Text = "73";
				this.em5tt.Text = "73";
				break;
			// This entry and the next both write 44.
			case "灰铸铁":
				this.em1tt.Text = "44";
				this.em2tt.Text = "44";
				this.em3tt.Text = "44";
				this.em4tt.Text = "44";
				this.em5tt.Text = "44";
				break;
			case "白口铸铁":
				this.em1tt.Text = "44";
				this.em2tt.Text = "44";
				this.em3tt.Text = "44";
				this.em4tt.Text = "44";
				this.em5tt.Text = "44";
				break;
			case "冷拔纯铜":
				this.em1tt.Text = "48";
				this.em2tt.Text = "48";
				this.em3tt.Text = "48";
				this.em4tt.Text = "48";
				this.em5tt.Text = "48";
				break;
			case "轧制磷青铜":
				this.em1tt.Text = "41";
				this.em2tt.Text = "41";
				this.em3tt.Text = "41";
				this.em4tt.Text = "41";
				this.em5tt.Text = "41";
				break;
			case "轧制纯铜":
				this.em1tt.Text = "39";
				this.em2tt.Text = "39";
				this.em3tt.Text = "39";
				this.em4tt.Text = "39";
				this.em5tt.Text = "39";
				break;
			case "轧制锰青铜":
				this.em1tt.Text = "39";
				this.em2tt.Text = "39";
				this.em3tt.Text = "39";
				this.em4tt.Text = "39";
				this.em5tt.Text = "39";
				break;
			case "铸铝青铜":
				this.em1tt.Text = "41";
				this.em2tt.Text = "41";
				this.em3tt.Text = "41";
				this.em4tt.Text = "41";
				this.em5tt.Text = "41";
				break;
			case "冷拔黄铜":
				this.em1tt.Text = "34";
				this.em2tt.Text = "34";
				this.em3tt.Text = "34";
				this.em4tt.Text = "34";
				this.em5tt.Text = "34";
				break;
			case "轧制锌":
				this.em1tt.Text = "31";
				this.em2tt.Text = "31";
				this.em3tt.Text = "31";
				this.em4tt.Text = "31";
				this.em5tt.Text = "31";
				break;
			case "硬铝合金":
				this.em1tt.Text = "26";
				this.em2tt.Text = "26";
				this.em3tt.Text = "26";
				this.em4tt.Text = "26";
				this.em5tt.Text = "26";
				break;
			case "轧制铝":
				this.em1tt.Text = "25";
				this.em2tt.Text = "25";
				this.em3tt.Text = "25";
				this.em4tt.Text = "25";
				this.em5tt.Text = "25";
				break;
			case "铅":
				this.em1tt.Text = "7";
				this.em2tt.Text = "7";
				this.em3tt.Text = "7";
				this.em4tt.Text = "7";
				this.em5tt.Text = "7";
				break;
			case "玻璃":
				this.em1tt.Text = "22";
				this.em2tt.Text = "22";
				this.em3tt.Text = "22";
				this.em4tt.Text = "22";
				this.em5tt.Text = "22";
				break;
			case "混凝土":
				// Decimal text such as "4.9" is parsed later under the current culture and
				// multiplied by 1000, so 4.9 GPa becomes 4900 N/mm².
				this.em1tt.Text = "4.9";
				this.em2tt.Text = "4.9";
				this.em3tt.Text = "4.9";
				this.em4tt.Text = "4.9";
				this.em5tt.Text = "4.9";
				break;
			case "纵纹木材":
				// Values below 1 pass the exact-"0" test in button2_Click. Here 0.5 becomes 500
				// N/mm².
				this.em1tt.Text = "0.5";
				this.em2tt.Text = "0.5";
				this.em3tt.Text = "0.5";
				this.em4tt.Text = "0.5";
				this.em5tt.Text = "0.5";
				break;
			case "横纹木材":
				this.em1tt.Text = "0.44";
				this.em2tt.Text = "0.44";
				this.em3tt.Text = "0.44";
				this.em4tt.Text = "0.44";
				this.em5tt.Text = "0.44";
				break;
			case "电木":
				this.em1tt.Text = "0.69";
				this.em2tt.Text = "0.69";
				this.em3tt.Text = "0.69";
				this.em4tt.Text = "0.69";
				this.em5tt.Text = "0.69";
				break;
			case "赛璐珞":
				this.em1tt.Text = "0.69";
				this.em2tt.Text = "0.69";
				this.em3tt.Text = "0.69";
				this.em4tt.Text = "0.69";
				this.em5tt.Text = "0.69";
				break;
			}
		}

		/// <summary>
		/// Disposes components when present, then lets the base class release the form and its
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets sltt to 1..5 starting at 3, and checks njtbb to match diagram "1". It fills each
		/// segment with length 4, outer 4, inner 0, torque 1 and modulus 1 until Load replaces the
		/// moduli. Nothing here hides the groups of unused segments. pictureBox2's Paint delegate
		/// calls the form's Invalidate(), which does not invalidate child controls, so the form's
		/// repaint redraws the diagram without repainting pictureBox2 again.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sltt = new NumericUpDown();
			this.z1gg = new GroupBox();
			this.em1tt = new TextBox();
			this.id1tt = new TextBox();
			this.label4 = new Label();
			this.od1tt = new TextBox();
			this.label3 = new Label();
			this.l1tt = new TextBox();
			this.label5 = new Label();
			this.label24 = new Label();
			this.label2 = new Label();
			this.label26 = new Label();
			this.label25 = new Label();
			this.label23 = new Label();
			this.z2gg = new GroupBox();
			this.em2tt = new TextBox();
			this.id2tt = new TextBox();
			this.label6 = new Label();
			this.od2tt = new TextBox();
			this.label7 = new Label();
			this.l2tt = new TextBox();
			this.label8 = new Label();
			this.label43 = new Label();
			this.label9 = new Label();
			this.label29 = new Label();
			this.label27 = new Label();
			this.label28 = new Label();
			this.z3gg = new GroupBox();
			this.em3tt = new TextBox();
			this.id3tt = new TextBox();
			this.label10 = new Label();
			this.od3tt = new TextBox();
			this.label11 = new Label();
			this.l3tt = new TextBox();
			this.label12 = new Label();
			this.label44 = new Label();
			this.label13 = new Label();
			this.label32 = new Label();
			this.label31 = new Label();
			this.label30 = new Label();
			this.nz1gg = new GroupBox();
			this.tm1tt = new TextBox();
			this.label22 = new Label();
			this.nz2gg = new GroupBox();
			this.tm2tt = new TextBox();
			this.label39 = new Label();
			this.nz3gg = new GroupBox();
			this.tm3tt = new TextBox();
			this.label40 = new Label();
			this.groupBox8 = new GroupBox();
			this.njtbb = new RadioButton();
			this.jltbb = new RadioButton();
			this.zjtbb = new RadioButton();
			this.label49 = new Label();
			this.label48 = new Label();
			this.label47 = new Label();
			this.button2 = new Button();
			this.nz4gg = new GroupBox();
			this.tm4tt = new TextBox();
			this.label41 = new Label();
			this.nz5gg = new GroupBox();
			this.tm5tt = new TextBox();
			this.label42 = new Label();
			this.z4gg = new GroupBox();
			this.em4tt = new TextBox();
			this.id4tt = new TextBox();
			this.label14 = new Label();
			this.od4tt = new TextBox();
			this.label15 = new Label();
			this.l4tt = new TextBox();
			this.label16 = new Label();
			this.label45 = new Label();
			this.label17 = new Label();
			this.label35 = new Label();
			this.label34 = new Label();
			this.label33 = new Label();
			this.z5gg = new GroupBox();
			this.em5tt = new TextBox();
			this.id5tt = new TextBox();
			this.label18 = new Label();
			this.od5tt = new TextBox();
			this.label19 = new Label();
			this.l5tt = new TextBox();
			this.label20 = new Label();
			this.label46 = new Label();
			this.label21 = new Label();
			this.label38 = new Label();
			this.label37 = new Label();
			this.label36 = new Label();
			this.pictureBox1 = new PictureBox();
			this.pictureBox2 = new PictureBox();
			this.panel1 = new Panel();
			this.comboBox1 = new ComboBox();
			this.label50 = new Label();
			((ISupportInitialize)this.sltt).BeginInit();
			this.z1gg.SuspendLayout();
			this.z2gg.SuspendLayout();
			this.z3gg.SuspendLayout();
			this.nz1gg.SuspendLayout();
			this.nz2gg.SuspendLayout();
			this.nz3gg.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.nz4gg.SuspendLayout();
			this.nz5gg.SuspendLayout();
			this.z4gg.SuspendLayout();
			this.z5gg.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			this.panel1.SuspendLayout();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(11, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(53, 12);
			this.label1.TabIndex = 14;
			this.label1.Text = "扭矩数量";
			this.sltt.Location = new Point(3, 27);
			this.sltt.Maximum = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.sltt.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.sltt.Name = "sltt";
			this.sltt.Size = new Size(68, 21);
			this.sltt.TabIndex = 15;
			this.sltt.Value = new decimal(new int[]
			{
				3,
				0,
				0,
				0
			});
			this.z1gg.Controls.Add(this.em1tt);
			this.z1gg.Controls.Add(this.id1tt);
			this.z1gg.Controls.Add(this.label4);
			this.z1gg.Controls.Add(this.od1tt);
			this.z1gg.Controls.Add(this.label3);
			this.z1gg.Controls.Add(this.l1tt);
			this.z1gg.Controls.Add(this.label5);
			this.z1gg.Controls.Add(this.label24);
			this.z1gg.Controls.Add(this.label2);
			this.z1gg.Controls.Add(this.label26);
			this.z1gg.Controls.Add(this.label25);
			this.z1gg.Controls.Add(this.label23);
			this.z1gg.Location = new Point(41, 189);
			this.z1gg.Name = "z1gg";
			this.z1gg.Size = new Size(109, 142);
			this.z1gg.TabIndex = 16;
			this.z1gg.TabStop = false;
			this.z1gg.Text = "轴AB";
			this.em1tt.Location = new Point(8, 111);
			this.em1tt.Name = "em1tt";
			this.em1tt.Size = new Size(61, 21);
			this.em1tt.TabIndex = 2;
			this.em1tt.Text = "1";
			this.id1tt.Location = new Point(41, 73);
			this.id1tt.Name = "id1tt";
			this.id1tt.Size = new Size(40, 21);
			this.id1tt.TabIndex = 2;
			this.id1tt.Text = "0";
			this.label4.AutoSize = true;
			this.label4.Location = new Point(6, 76);
			this.label4.Name = "label4";
			this.label4.Size = new Size(29, 12);
			this.label4.TabIndex = 14;
			this.label4.Text = "内径";
			this.od1tt.Location = new Point(41, 46);
			this.od1tt.Name = "od1tt";
			this.od1tt.Size = new Size(40, 21);
			this.od1tt.TabIndex = 2;
			this.od1tt.Text = "4";
			this.label3.AutoSize = true;
			this.label3.Location = new Point(6, 49);
			this.label3.Name = "label3";
			this.label3.Size = new Size(29, 12);
			this.label3.TabIndex = 14;
			this.label3.Text = "外径";
			this.l1tt.Location = new Point(41, 19);
			this.l1tt.Name = "l1tt";
			this.l1tt.Size = new Size(40, 21);
			this.l1tt.TabIndex = 2;
			this.l1tt.Text = "4";
			this.label5.AutoSize = true;
			this.label5.Location = new Point(28, 99);
			this.label5.Name = "label5";
			this.label5.Size = new Size(53, 12);
			this.label5.TabIndex = 14;
			this.label5.Text = "切变模量";
			this.label24.AutoSize = true;
			this.label24.Location = new Point(75, 117);
			this.label24.Name = "label24";
			this.label24.Size = new Size(23, 12);
			this.label24.TabIndex = 14;
			this.label24.Text = "GPa";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(6, 22);
			this.label2.Name = "label2";
			this.label2.Size = new Size(29, 12);
			this.label2.TabIndex = 14;
			this.label2.Text = "长度";
			this.label26.AutoSize = true;
			this.label26.Location = new Point(87, 76);
			this.label26.Name = "label26";
			this.label26.Size = new Size(17, 12);
			this.label26.TabIndex = 14;
			this.label26.Text = "mm";
			this.label25.AutoSize = true;
			this.label25.Location = new Point(86, 49);
			this.label25.Name = "label25";
			this.label25.Size = new Size(17, 12);
			this.label25.TabIndex = 14;
			this.label25.Text = "mm";
			this.label23.AutoSize = true;
			this.label23.Location = new Point(86, 22);
			this.label23.Name = "label23";
			this.label23.Size = new Size(17, 12);
			this.label23.TabIndex = 14;
			this.label23.Text = "mm";
			this.z2gg.Controls.Add(this.em2tt);
			this.z2gg.Controls.Add(this.id2tt);
			this.z2gg.Controls.Add(this.label6);
			this.z2gg.Controls.Add(this.od2tt);
			this.z2gg.Controls.Add(this.label7);
			this.z2gg.Controls.Add(this.l2tt);
			this.z2gg.Controls.Add(this.label8);
			this.z2gg.Controls.Add(this.label43);
			this.z2gg.Controls.Add(this.label9);
			this.z2gg.Controls.Add(this.label29);
			this.z2gg.Controls.Add(this.label27);
			this.z2gg.Controls.Add(this.label28);
			this.z2gg.Location = new Point(156, 189);
			this.z2gg.Name = "z2gg";
			this.z2gg.Size = new Size(119, 142);
			this.z2gg.TabIndex = 16;
			this.z2gg.TabStop = false;
			this.z2gg.Text = "轴BC";
			this.em2tt.Location = new Point(20, 111);
			this.em2tt.Name = "em2tt";
			this.em2tt.Size = new Size(61, 21);
			this.em2tt.TabIndex = 2;
			this.em2tt.Text = "1";
			this.id2tt.Location = new Point(41, 71);
			this.id2tt.Name = "id2tt";
			this.id2tt.Size = new Size(40, 21);
			this.id2tt.TabIndex = 17;
			this.id2tt.Text = "0";
			this.label6.AutoSize = true;
			this.label6.Location = new Point(6, 74);
			this.label6.Name = "label6";
			this.label6.Size = new Size(29, 12);
			this.label6.TabIndex = 21;
			this.label6.Text = "内径";
			this.od2tt.Location = new Point(41, 44);
			this.od2tt.Name = "od2tt";
			this.od2tt.Size = new Size(40, 21);
			this.od2tt.TabIndex = 18;
			this.od2tt.Text = "4";
			this.label7.AutoSize = true;
			this.label7.Location = new Point(6, 47);
			this.label7.Name = "label7";
			this.label7.Size = new Size(29, 12);
			this.label7.TabIndex = 20;
			this.label7.Text = "外径";
			this.l2tt.Location = new Point(41, 17);
			this.l2tt.Name = "l2tt";
			this.l2tt.Size = new Size(40, 21);
			this.l2tt.TabIndex = 16;
			this.l2tt.Text = "4";
			this.label8.AutoSize = true;
			this.label8.Location = new Point(28, 97);
			this.label8.Name = "label8";
			this.label8.Size = new Size(53, 12);
			this.label8.TabIndex = 19;
			this.label8.Text = "切变模量";
			this.label43.AutoSize = true;
			this.label43.Location = new Point(87, 117);
			this.label43.Name = "label43";
			this.label43.Size = new Size(23, 12);
			this.label43.TabIndex = 14;
			this.label43.Text = "GPa";
			this.label9.AutoSize = true;
			this.label9.Location = new Point(6, 20);
			this.label9.Name = "label9";
			this.label9.Size = new Size(29, 12);
			this.label9.TabIndex = 22;
			this.label9.Text = "长度";
			this.label29.AutoSize = true;
			this.label29.Location = new Point(88, 76);
			this.label29.Name = "label29";
			this.label29.Size = new Size(17, 12);
			this.label29.TabIndex = 14;
			this.label29.Text = "mm";
			this.label27.AutoSize = true;
			this.label27.Location = new Point(87, 22);
			this.label27.Name = "label27";
			this.label27.Size = new Size(17, 12);
			this.label27.TabIndex = 14;
			this.label27.Text = "mm";
			this.label28.AutoSize = true;
			this.label28.Location = new Point(87, 49);
			this.label28.Name = "label28";
			this.label28.Size = new Size(17, 12);
			this.label28.TabIndex = 14;
			this.label28.Text = "mm";
			this.z3gg.Controls.Add(this.em3tt);
			this.z3gg.Controls.Add(this.id3tt);
			this.z3gg.Controls.Add(this.label10);
			this.z3gg.Controls.Add(this.od3tt);
			this.z3gg.Controls.Add(this.label11);
			this.z3gg.Controls.Add(this.l3tt);
			this.z3gg.Controls.Add(this.label12);
			this.z3gg.Controls.Add(this.label44);
			this.z3gg.Controls.Add(this.label13);
			this.z3gg.Controls.Add(this.label32);
			this.z3gg.Controls.Add(this.label31);
			this.z3gg.Controls.Add(this.label30);
			this.z3gg.Location = new Point(287, 189);
			this.z3gg.Name = "z3gg";
			this.z3gg.Size = new Size(107, 142);
			this.z3gg.TabIndex = 16;
			this.z3gg.TabStop = false;
			this.z3gg.Text = "轴CD";
			this.em3tt.Location = new Point(11, 111);
			this.em3tt.Name = "em3tt";
			this.em3tt.Size = new Size(61, 21);
			this.em3tt.TabIndex = 2;
			this.em3tt.Text = "1";
			this.id3tt.Location = new Point(36, 70);
			this.id3tt.Name = "id3tt";
			this.id3tt.Size = new Size(40, 21);
			this.id3tt.TabIndex = 17;
			this.id3tt.Text = "0";
			this.label10.AutoSize = true;
			this.label10.Location = new Point(4, 73);
			this.label10.Name = "label10";
			this.label10.Size = new Size(29, 12);
			this.label10.TabIndex = 21;
			this.label10.Text = "内径";
			this.od3tt.Location = new Point(36, 43);
			this.od3tt.Name = "od3tt";
			this.od3tt.Size = new Size(40, 21);
			this.od3tt.TabIndex = 18;
			this.od3tt.Text = "4";
			this.label11.AutoSize = true;
			this.label11.Location = new Point(4, 46);
			this.label11.Name = "label11";
			this.label11.Size = new Size(29, 12);
			this.label11.TabIndex = 20;
			this.label11.Text = "外径";
			this.l3tt.Location = new Point(36, 16);
			this.l3tt.Name = "l3tt";
			this.l3tt.Size = new Size(40, 21);
			this.l3tt.TabIndex = 16;
			this.l3tt.Text = "4";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(23, 96);
			this.label12.Name = "label12";
			this.label12.Size = new Size(53, 12);
			this.label12.TabIndex = 19;
			this.label12.Text = "切变模量";
			this.label44.AutoSize = true;
			this.label44.Location = new Point(78, 115);
			this.label44.Name = "label44";
			this.label44.Size = new Size(23, 12);
			this.label44.TabIndex = 14;
			this.label44.Text = "GPa";
			this.label13.AutoSize = true;
			this.label13.Location = new Point(4, 19);
			this.label13.Name = "label13";
			this.label13.Size = new Size(29, 12);
			this.label13.TabIndex = 22;
			this.label13.Text = "长度";
			this.label32.AutoSize = true;
			this.label32.Location = new Point(83, 76);
			this.label32.Name = "label32";
			this.label32.Size = new Size(17, 12);
			this.label32.TabIndex = 14;
			this.label32.Text = "mm";
			this.label31.AutoSize = true;
			this.label31.Location = new Point(82, 22);
			this.label31.Name = "label31";
			this.label31.Size = new Size(17, 12);
			this.label31.TabIndex = 14;
			this.label31.Text = "mm";
			this.label30.AutoSize = true;
			this.label30.Location = new Point(82, 49);
			this.label30.Name = "label30";
			this.label30.Size = new Size(17, 12);
			this.label30.TabIndex = 14;
			this.label30.Text = "mm";
			this.nz1gg.Controls.Add(this.tm1tt);
			this.nz1gg.Controls.Add(this.label22);
			this.nz1gg.Location = new Point(104, 3);
			this.nz1gg.Name = "nz1gg";
			this.nz1gg.Size = new Size(82, 47);
			this.nz1gg.TabIndex = 16;
			this.nz1gg.TabStop = false;
			this.nz1gg.Text = "扭转B";
			this.tm1tt.Location = new Point(6, 22);
			this.tm1tt.Name = "tm1tt";
			this.tm1tt.Size = new Size(40, 21);
			this.tm1tt.TabIndex = 2;
			this.tm1tt.Text = "1";
			this.label22.AutoSize = true;
			this.label22.Location = new Point(52, 25);
			this.label22.Name = "label22";
			this.label22.Size = new Size(29, 12);
			this.label22.TabIndex = 14;
			this.label22.Text = "N*mm";
			this.nz2gg.Controls.Add(this.tm2tt);
			this.nz2gg.Controls.Add(this.label39);
			this.nz2gg.Location = new Point(192, 3);
			this.nz2gg.Name = "nz2gg";
			this.nz2gg.Size = new Size(84, 47);
			this.nz2gg.TabIndex = 16;
			this.nz2gg.TabStop = false;
			this.nz2gg.Text = "扭转C";
			this.tm2tt.Location = new Point(6, 20);
			this.tm2tt.Name = "tm2tt";
			this.tm2tt.Size = new Size(40, 21);
			this.tm2tt.TabIndex = 5;
			this.tm2tt.Text = "1";
			this.label39.AutoSize = true;
			this.label39.Location = new Point(52, 25);
			this.label39.Name = "label39";
			this.label39.Size = new Size(29, 12);
			this.label39.TabIndex = 14;
			this.label39.Text = "N*mm";
			this.nz3gg.Controls.Add(this.tm3tt);
			this.nz3gg.Controls.Add(this.label40);
			this.nz3gg.Location = new Point(282, 3);
			this.nz3gg.Name = "nz3gg";
			this.nz3gg.Size = new Size(86, 47);
			this.nz3gg.TabIndex = 16;
			this.nz3gg.TabStop = false;
			this.nz3gg.Text = "扭转D";
			this.tm3tt.Location = new Point(6, 20);
			this.tm3tt.Name = "tm3tt";
			this.tm3tt.Size = new Size(40, 21);
			this.tm3tt.TabIndex = 5;
			this.tm3tt.Text = "1";
			this.label40.AutoSize = true;
			this.label40.Location = new Point(53, 23);
			this.label40.Name = "label40";
			this.label40.Size = new Size(29, 12);
			this.label40.TabIndex = 14;
			this.label40.Text = "N*mm";
			this.groupBox8.Controls.Add(this.njtbb);
			this.groupBox8.Controls.Add(this.jltbb);
			this.groupBox8.Controls.Add(this.zjtbb);
			this.groupBox8.Controls.Add(this.label49);
			this.groupBox8.Controls.Add(this.label48);
			this.groupBox8.Controls.Add(this.label47);
			this.groupBox8.Location = new Point(583, 3);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new Size(94, 100);
			this.groupBox8.TabIndex = 16;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "选择图类型";
			this.njtbb.AutoSize = true;
			this.njtbb.Checked = true;
			this.njtbb.Location = new Point(6, 25);
			this.njtbb.Name = "njtbb";
			this.njtbb.Size = new Size(59, 16);
			this.njtbb.TabIndex = 4;
			this.njtbb.TabStop = true;
			this.njtbb.Text = "扭矩图";
			this.njtbb.UseVisualStyleBackColor = true;
			this.njtbb.CheckedChanged += new EventHandler(this.njtbb_CheckedChanged);
			this.jltbb.AutoSize = true;
			this.jltbb.Location = new Point(6, 47);
			this.jltbb.Name = "jltbb";
			this.jltbb.Size = new Size(59, 16);
			this.jltbb.TabIndex = 4;
			this.jltbb.Text = "剪力图";
			this.jltbb.UseVisualStyleBackColor = true;
			this.jltbb.CheckedChanged += new EventHandler(this.jltbb_CheckedChanged);
			this.zjtbb.AutoSize = true;
			this.zjtbb.Location = new Point(6, 69);
			this.zjtbb.Name = "zjtbb";
			this.zjtbb.Size = new Size(59, 16);
			this.zjtbb.TabIndex = 3;
			this.zjtbb.Text = "转角图";
			this.zjtbb.UseVisualStyleBackColor = true;
			this.zjtbb.CheckedChanged += new EventHandler(this.zjtbb_CheckedChanged);
			this.label49.AutoSize = true;
			this.label49.Location = new Point(65, 71);
			this.label49.Name = "label49";
			this.label49.Size = new Size(17, 12);
			this.label49.TabIndex = 14;
			this.label49.Text = "°";
			this.label48.AutoSize = true;
			this.label48.Location = new Point(65, 49);
			this.label48.Name = "label48";
			this.label48.Size = new Size(23, 12);
			this.label48.TabIndex = 14;
			this.label48.Text = "MPa";
			this.label47.AutoSize = true;
			this.label47.Location = new Point(65, 26);
			this.label47.Name = "label47";
			this.label47.Size = new Size(29, 12);
			this.label47.TabIndex = 14;
			this.label47.Text = "N*mm";
			this.button2.Location = new Point(604, 109);
			this.button2.Name = "button2";
			this.button2.Size = new Size(73, 23);
			this.button2.TabIndex = 24;
			this.button2.Text = "计算";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.button2_Click);
			this.nz4gg.Controls.Add(this.tm4tt);
			this.nz4gg.Controls.Add(this.label41);
			this.nz4gg.Location = new Point(374, 3);
			this.nz4gg.Name = "nz4gg";
			this.nz4gg.Size = new Size(86, 47);
			this.nz4gg.TabIndex = 16;
			this.nz4gg.TabStop = false;
			this.nz4gg.Text = "扭转E";
			this.tm4tt.Location = new Point(6, 20);
			this.tm4tt.Name = "tm4tt";
			this.tm4tt.Size = new Size(40, 21);
			this.tm4tt.TabIndex = 5;
			this.tm4tt.Text = "1";
			this.label41.AutoSize = true;
			this.label41.Location = new Point(52, 23);
			this.label41.Name = "label41";
			this.label41.Size = new Size(29, 12);
			this.label41.TabIndex = 14;
			this.label41.Text = "N*mm";
			this.nz5gg.Controls.Add(this.tm5tt);
			this.nz5gg.Controls.Add(this.label42);
			this.nz5gg.Location = new Point(466, 3);
			this.nz5gg.Name = "nz5gg";
			this.nz5gg.Size = new Size(86, 47);
			this.nz5gg.TabIndex = 16;
			this.nz5gg.TabStop = false;
			this.nz5gg.Text = "扭转F";
			this.tm5tt.Location = new Point(6, 20);
			this.tm5tt.Name = "tm5tt";
			this.tm5tt.Size = new Size(40, 21);
			this.tm5tt.TabIndex = 5;
			this.tm5tt.Text = "1";
			this.label42.AutoSize = true;
			this.label42.Location = new Point(54, 25);
			this.label42.Name = "label42";
			this.label42.Size = new Size(29, 12);
			this.label42.TabIndex = 14;
			this.label42.Text = "N*mm";
			this.z4gg.Controls.Add(this.em4tt);
			this.z4gg.Controls.Add(this.id4tt);
			this.z4gg.Controls.Add(this.label14);
			this.z4gg.Controls.Add(this.od4tt);
			this.z4gg.Controls.Add(this.label15);
			this.z4gg.Controls.Add(this.l4tt);
			this.z4gg.Controls.Add(this.label16);
			this.z4gg.Controls.Add(this.label45);
			this.z4gg.Controls.Add(this.label17);
			this.z4gg.Controls.Add(this.label35);
			this.z4gg.Controls.Add(this.label34);
			this.z4gg.Controls.Add(this.label33);
			this.z4gg.Location = new Point(400, 189);
			this.z4gg.Name = "z4gg";
			this.z4gg.Size = new Size(107, 142);
			this.z4gg.TabIndex = 16;
			this.z4gg.TabStop = false;
			this.z4gg.Text = "轴DE";
			this.em4tt.Location = new Point(15, 111);
			this.em4tt.Name = "em4tt";
			this.em4tt.Size = new Size(61, 21);
			this.em4tt.TabIndex = 2;
			this.em4tt.Text = "1";
			this.id4tt.Location = new Point(36, 70);
			this.id4tt.Name = "id4tt";
			this.id4tt.Size = new Size(40, 21);
			this.id4tt.TabIndex = 17;
			this.id4tt.Text = "0";
			this.label14.AutoSize = true;
			this.label14.Location = new Point(6, 73);
			this.label14.Name = "label14";
			this.label14.Size = new Size(29, 12);
			this.label14.TabIndex = 21;
			this.label14.Text = "内径";
			this.od4tt.Location = new Point(36, 43);
			this.od4tt.Name = "od4tt";
			this.od4tt.Size = new Size(40, 21);
			this.od4tt.TabIndex = 18;
			this.od4tt.Text = "4";
			this.label15.AutoSize = true;
			this.label15.Location = new Point(6, 46);
			this.label15.Name = "label15";
			this.label15.Size = new Size(29, 12);
			this.label15.TabIndex = 20;
			this.label15.Text = "外径";
			this.l4tt.Location = new Point(36, 16);
			this.l4tt.Name = "l4tt";
			this.l4tt.Size = new Size(40, 21);
			this.l4tt.TabIndex = 16;
			this.l4tt.Text = "4";
			this.label16.AutoSize = true;
			this.label16.Location = new Point(23, 96);
			this.label16.Name = "label16";
			this.label16.Size = new Size(53, 12);
			this.label16.TabIndex = 19;
			this.label16.Text = "切变模量";
			this.label45.AutoSize = true;
			this.label45.Location = new Point(82, 115);
			this.label45.Name = "label45";
			this.label45.Size = new Size(23, 12);
			this.label45.TabIndex = 14;
			this.label45.Text = "GPa";
			this.label17.AutoSize = true;
			this.label17.Location = new Point(1, 19);
			this.label17.Name = "label17";
			this.label17.Size = new Size(29, 12);
			this.label17.TabIndex = 22;
			this.label17.Text = "长度";
			this.label35.AutoSize = true;
			this.label35.Location = new Point(83, 76);
			this.label35.Name = "label35";
			this.label35.Size = new Size(17, 12);
			this.label35.TabIndex = 14;
			this.label35.Text = "mm";
			this.label34.AutoSize = true;
			this.label34.Location = new Point(82, 22);
			this.label34.Name = "label34";
			this.label34.Size = new Size(17, 12);
			this.label34.TabIndex = 14;
			this.label34.Text = "mm";
			this.label33.AutoSize = true;
			this.label33.Location = new Point(82, 49);
			this.label33.Name = "label33";
			this.label33.Size = new Size(17, 12);
			this.label33.TabIndex = 14;
			this.label33.Text = "mm";
			this.z5gg.Controls.Add(this.em5tt);
			this.z5gg.Controls.Add(this.id5tt);
			this.z5gg.Controls.Add(this.label18);
			this.z5gg.Controls.Add(this.od5tt);
			this.z5gg.Controls.Add(this.label19);
			this.z5gg.Controls.Add(this.l5tt);
			this.z5gg.Controls.Add(this.label20);
			this.z5gg.Controls.Add(this.label46);
			this.z5gg.Controls.Add(this.label21);
			this.z5gg.Controls.Add(this.label38);
			this.z5gg.Controls.Add(this.label37);
			this.z5gg.Controls.Add(this.label36);
			this.z5gg.Location = new Point(513, 189);
			this.z5gg.Name = "z5gg";
			this.z5gg.Size = new Size(107, 142);
			this.z5gg.TabIndex = 16;
			this.z5gg.TabStop = false;
			this.z5gg.Text = "轴EF";
			this.em5tt.Location = new Point(11, 112);
			this.em5tt.Name = "em5tt";
			this.em5tt.Size = new Size(61, 21);
			this.em5tt.TabIndex = 2;
			this.em5tt.Text = "1";
			this.id5tt.Location = new Point(36, 70);
			this.id5tt.Name = "id5tt";
			this.id5tt.Size = new Size(40, 21);
			this.id5tt.TabIndex = 17;
			this.id5tt.Text = "0";
			this.label18.AutoSize = true;
			this.label18.Location = new Point(6, 73);
			this.label18.Name = "label18";
			this.label18.Size = new Size(29, 12);
			this.label18.TabIndex = 21;
			this.label18.Text = "内径";
			this.od5tt.Location = new Point(36, 43);
			this.od5tt.Name = "od5tt";
			this.od5tt.Size = new Size(40, 21);
			this.od5tt.TabIndex = 18;
			this.od5tt.Text = "4";
			this.label19.AutoSize = true;
			this.label19.Location = new Point(6, 46);
			this.label19.Name = "label19";
			this.label19.Size = new Size(29, 12);
			this.label19.TabIndex = 20;
			this.label19.Text = "外径";
			this.l5tt.Location = new Point(36, 16);
			this.l5tt.Name = "l5tt";
			this.l5tt.Size = new Size(40, 21);
			this.l5tt.TabIndex = 16;
			this.l5tt.Text = "4";
			this.label20.AutoSize = true;
			this.label20.Location = new Point(23, 96);
			this.label20.Name = "label20";
			this.label20.Size = new Size(53, 12);
			this.label20.TabIndex = 19;
			this.label20.Text = "切变模量";
			this.label46.AutoSize = true;
			this.label46.Location = new Point(78, 115);
			this.label46.Name = "label46";
			this.label46.Size = new Size(23, 12);
			this.label46.TabIndex = 14;
			this.label46.Text = "GPa";
			this.label21.AutoSize = true;
			this.label21.Location = new Point(6, 17);
			this.label21.Name = "label21";
			this.label21.Size = new Size(29, 12);
			this.label21.TabIndex = 22;
			this.label21.Text = "长度";
			this.label38.AutoSize = true;
			this.label38.Location = new Point(83, 76);
			this.label38.Name = "label38";
			this.label38.Size = new Size(17, 12);
			this.label38.TabIndex = 14;
			this.label38.Text = "mm";
			this.label37.AutoSize = true;
			this.label37.Location = new Point(82, 22);
			this.label37.Name = "label37";
			this.label37.Size = new Size(17, 12);
			this.label37.TabIndex = 14;
			this.label37.Text = "mm";
			this.label36.AutoSize = true;
			this.label36.Location = new Point(82, 49);
			this.label36.Name = "label36";
			this.label36.Size = new Size(17, 12);
			this.label36.TabIndex = 14;
			this.label36.Text = "mm";
			this.pictureBox1.Location = new Point(9, 56);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(540, 127);
			this.pictureBox1.TabIndex = 25;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.WaitOnLoad = true;
			this.pictureBox2.BorderStyle = BorderStyle.Fixed3D;
			this.pictureBox2.Location = new Point(3, 337);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(674, 240);
			this.pictureBox2.TabIndex = 26;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Paint += delegate { this.Invalidate(); };
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.comboBox1);
			this.panel1.Controls.Add(this.label50);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.sltt);
			this.panel1.Controls.Add(this.button2);
			this.panel1.Controls.Add(this.z1gg);
			this.panel1.Controls.Add(this.groupBox8);
			this.panel1.Controls.Add(this.z2gg);
			this.panel1.Controls.Add(this.nz5gg);
			this.panel1.Controls.Add(this.nz1gg);
			this.panel1.Controls.Add(this.nz4gg);
			this.panel1.Controls.Add(this.nz2gg);
			this.panel1.Controls.Add(this.nz3gg);
			this.panel1.Controls.Add(this.z3gg);
			this.panel1.Controls.Add(this.z5gg);
			this.panel1.Controls.Add(this.z4gg);
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(684, 583);
			this.panel1.TabIndex = 27;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[]
			{
				"镍铬钢",
				"合金钢",
				"碳钢",
				"球墨铸铁",
				"灰铸铁",
				"白口铸铁",
				"冷拔纯铜",
				"轧制磷青铜",
				"轧制纯铜",
				"轧制锰青铜",
				"铸铝青铜",
				"冷拔黄铜",
				"轧制锌",
				"硬铝合金",
				"轧制铝",
				"铅",
				"玻璃",
				"混凝土",
				"纵纹木材",
				"横纹木材",
				"电木",
				"赛璐珞"
			});
			this.comboBox1.Location = new Point(583, 163);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new Size(94, 20);
			this.comboBox1.TabIndex = 28;
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.label50.AutoSize = true;
			this.label50.Location = new Point(587, 148);
			this.label50.Name = "label50";
			this.label50.Size = new Size(53, 12);
			this.label50.TabIndex = 27;
			this.label50.Text = "选择材料";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(707, 593);
			base.Controls.Add(this.panel1);
			base.Name = "torsion_module";
			this.Text = "多扭矩分析";
			base.Load += new EventHandler(this.torsion_module_Load);
			((ISupportInitialize)this.sltt).EndInit();
			this.z1gg.ResumeLayout(false);
			this.z1gg.PerformLayout();
			this.z2gg.ResumeLayout(false);
			this.z2gg.PerformLayout();
			this.z3gg.ResumeLayout(false);
			this.z3gg.PerformLayout();
			this.nz1gg.ResumeLayout(false);
			this.nz1gg.PerformLayout();
			this.nz2gg.ResumeLayout(false);
			this.nz2gg.PerformLayout();
			this.nz3gg.ResumeLayout(false);
			this.nz3gg.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.nz4gg.ResumeLayout(false);
			this.nz4gg.PerformLayout();
			this.nz5gg.ResumeLayout(false);
			this.nz5gg.PerformLayout();
			this.z4gg.ResumeLayout(false);
			this.z4gg.PerformLayout();
			this.z5gg.ResumeLayout(false);
			this.z5gg.PerformLayout();
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.pictureBox2).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
