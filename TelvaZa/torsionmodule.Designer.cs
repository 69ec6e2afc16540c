namespace TelvaZa
{
    partial class torsionmodule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.多扭矩分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.zttt = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.zwbb = new System.Windows.Forms.RadioButton();
            this.zrrbb = new System.Windows.Forms.RadioButton();
            this.ztbb = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.zrrtt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.zwtt = new System.Windows.Forms.TextBox();
            this.zntt = new System.Windows.Forms.TextBox();
            this.zatt = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.zebb = new System.Windows.Forms.RadioButton();
            this.zltt = new System.Windows.Forms.TextBox();
            this.zoobb = new System.Windows.Forms.RadioButton();
            this.zjtt = new System.Windows.Forms.TextBox();
            this.zlbb = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.zett = new System.Windows.Forms.TextBox();
            this.zoott = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.djebb = new System.Windows.Forms.RadioButton();
            this.djett = new System.Windows.Forms.TextBox();
            this.djoott = new System.Windows.Forms.TextBox();
            this.djltt = new System.Windows.Forms.TextBox();
            this.djoobb = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.djlbb = new System.Windows.Forms.RadioButton();
            this.label58 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.djtbb = new System.Windows.Forms.CheckBox();
            this.djwbb = new System.Windows.Forms.CheckBox();
            this.djnbb = new System.Windows.Forms.CheckBox();
            this.djrrbb = new System.Windows.Forms.CheckBox();
            this.djpbb = new System.Windows.Forms.CheckBox();
            this.djrrtt = new System.Windows.Forms.TextBox();
            this.djatt = new System.Windows.Forms.TextBox();
            this.djwtt = new System.Windows.Forms.TextBox();
            this.djntt = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.djptt = new System.Windows.Forms.TextBox();
            this.djttt = new System.Windows.Forms.TextBox();
            this.djnntt = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cl2tt = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.nhw2bb = new System.Windows.Forms.RadioButton();
            this.nhrr2bb = new System.Windows.Forms.RadioButton();
            this.nhp2tt = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.nhnn2tt = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.nht2tt = new System.Windows.Forms.TextBox();
            this.nhn2tt = new System.Windows.Forms.TextBox();
            this.nhw2tt = new System.Windows.Forms.TextBox();
            this.nha2tt = new System.Windows.Forms.TextBox();
            this.nhrr2tt = new System.Windows.Forms.TextBox();
            this.cl1tt = new System.Windows.Forms.NumericUpDown();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.nhtbb = new System.Windows.Forms.CheckBox();
            this.nhwbb = new System.Windows.Forms.CheckBox();
            this.nhnbb = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nhrrbb = new System.Windows.Forms.CheckBox();
            this.nhpbb = new System.Windows.Forms.CheckBox();
            this.nhptt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.nhnntt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.nhttt = new System.Windows.Forms.TextBox();
            this.nhntt = new System.Windows.Forms.TextBox();
            this.nhwtt = new System.Windows.Forms.TextBox();
            this.nhatt = new System.Windows.Forms.TextBox();
            this.nhrrtt = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.nhabb = new System.Windows.Forms.CheckBox();
            this.nhndbb = new System.Windows.Forms.CheckBox();
            this.nhnd2bb = new System.Windows.Forms.CheckBox();
            this.nha2bb = new System.Windows.Forms.CheckBox();
            this.djndbb = new System.Windows.Forms.CheckBox();
            this.djabb = new System.Windows.Forms.CheckBox();
            this.zndbb = new System.Windows.Forms.CheckBox();
            this.zabb = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cl2tt)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cl1tt)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(316, 247);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 13;
            this.button1.Text = "计算";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // zttt
            // 
            this.zttt.Location = new System.Drawing.Point(6, 14);
            this.zttt.Name = "zttt";
            this.zttt.Size = new System.Drawing.Size(84, 21);
            this.zttt.TabIndex = 17;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.zndbb);
            this.groupBox1.Controls.Add(this.zabb);
            this.groupBox1.Controls.Add(this.zwbb);
            this.groupBox1.Controls.Add(this.zrrbb);
            this.groupBox1.Controls.Add(this.ztbb);
            this.groupBox1.Controls.Add(this.zttt);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.zrrtt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.zwtt);
            this.groupBox1.Controls.Add(this.zntt);
            this.groupBox1.Controls.Add(this.zatt);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(198, 152);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "切应力";
            // 
            // zwbb
            // 
            this.zwbb.AutoSize = true;
            this.zwbb.Location = new System.Drawing.Point(173, 71);
            this.zwbb.Name = "zwbb";
            this.zwbb.Size = new System.Drawing.Size(14, 13);
            this.zwbb.TabIndex = 25;
            this.zwbb.UseVisualStyleBackColor = true;
            this.zwbb.CheckedChanged += new System.EventHandler(this.zwbb_CheckedChanged);
            // 
            // zrrbb
            // 
            this.zrrbb.AutoSize = true;
            this.zrrbb.Checked = true;
            this.zrrbb.Location = new System.Drawing.Point(173, 44);
            this.zrrbb.Name = "zrrbb";
            this.zrrbb.Size = new System.Drawing.Size(14, 13);
            this.zrrbb.TabIndex = 25;
            this.zrrbb.TabStop = true;
            this.zrrbb.UseVisualStyleBackColor = true;
            this.zrrbb.CheckedChanged += new System.EventHandler(this.zrrbb_CheckedChanged);
            // 
            // ztbb
            // 
            this.ztbb.AutoSize = true;
            this.ztbb.Location = new System.Drawing.Point(173, 17);
            this.ztbb.Name = "ztbb";
            this.ztbb.Size = new System.Drawing.Size(14, 13);
            this.ztbb.TabIndex = 25;
            this.ztbb.UseVisualStyleBackColor = true;
            this.ztbb.CheckedChanged += new System.EventHandler(this.ztbb_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "扭矩(N*m)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "切应力(MPa)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(96, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "外径(mm)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(96, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "内外径比";
            // 
            // zrrtt
            // 
            this.zrrtt.Location = new System.Drawing.Point(6, 41);
            this.zrrtt.Name = "zrrtt";
            this.zrrtt.ReadOnly = true;
            this.zrrtt.Size = new System.Drawing.Size(84, 21);
            this.zrrtt.TabIndex = 17;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "内径(mm)";
            // 
            // zwtt
            // 
            this.zwtt.Location = new System.Drawing.Point(6, 68);
            this.zwtt.Name = "zwtt";
            this.zwtt.Size = new System.Drawing.Size(84, 21);
            this.zwtt.TabIndex = 17;
            // 
            // zntt
            // 
            this.zntt.Location = new System.Drawing.Point(6, 122);
            this.zntt.Name = "zntt";
            this.zntt.Size = new System.Drawing.Size(84, 21);
            this.zntt.TabIndex = 17;
            // 
            // zatt
            // 
            this.zatt.Location = new System.Drawing.Point(6, 95);
            this.zatt.Name = "zatt";
            this.zatt.ReadOnly = true;
            this.zatt.Size = new System.Drawing.Size(84, 21);
            this.zatt.TabIndex = 17;
            this.zatt.Text = "0";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.zebb);
            this.groupBox3.Controls.Add(this.zltt);
            this.groupBox3.Controls.Add(this.zoobb);
            this.groupBox3.Controls.Add(this.zjtt);
            this.groupBox3.Controls.Add(this.zlbb);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.zett);
            this.groupBox3.Controls.Add(this.zoott);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Location = new System.Drawing.Point(210, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(225, 129);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "扭转角";
            // 
            // zebb
            // 
            this.zebb.AutoSize = true;
            this.zebb.Checked = true;
            this.zebb.Location = new System.Drawing.Point(205, 76);
            this.zebb.Name = "zebb";
            this.zebb.Size = new System.Drawing.Size(14, 13);
            this.zebb.TabIndex = 25;
            this.zebb.TabStop = true;
            this.zebb.UseVisualStyleBackColor = true;
            this.zebb.CheckedChanged += new System.EventHandler(this.zebb_CheckedChanged);
            // 
            // zltt
            // 
            this.zltt.Location = new System.Drawing.Point(6, 19);
            this.zltt.Name = "zltt";
            this.zltt.Size = new System.Drawing.Size(98, 21);
            this.zltt.TabIndex = 17;
            // 
            // zoobb
            // 
            this.zoobb.AutoSize = true;
            this.zoobb.Location = new System.Drawing.Point(205, 49);
            this.zoobb.Name = "zoobb";
            this.zoobb.Size = new System.Drawing.Size(14, 13);
            this.zoobb.TabIndex = 25;
            this.zoobb.UseVisualStyleBackColor = true;
            this.zoobb.CheckedChanged += new System.EventHandler(this.zoobb_CheckedChanged);
            // 
            // zjtt
            // 
            this.zjtt.Location = new System.Drawing.Point(6, 100);
            this.zjtt.Name = "zjtt";
            this.zjtt.ReadOnly = true;
            this.zjtt.Size = new System.Drawing.Size(98, 21);
            this.zjtt.TabIndex = 17;
            // 
            // zlbb
            // 
            this.zlbb.AutoSize = true;
            this.zlbb.Location = new System.Drawing.Point(205, 22);
            this.zlbb.Name = "zlbb";
            this.zlbb.Size = new System.Drawing.Size(14, 13);
            this.zlbb.TabIndex = 25;
            this.zlbb.UseVisualStyleBackColor = true;
            this.zlbb.CheckedChanged += new System.EventHandler(this.zlbb_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(110, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 14;
            this.label15.Text = "轴长(mm)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(110, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 14;
            this.label14.Text = "扭转角(°)";
            // 
            // zett
            // 
            this.zett.Location = new System.Drawing.Point(6, 73);
            this.zett.Name = "zett";
            this.zett.ReadOnly = true;
            this.zett.Size = new System.Drawing.Size(98, 21);
            this.zett.TabIndex = 17;
            // 
            // zoott
            // 
            this.zoott.Location = new System.Drawing.Point(6, 46);
            this.zoott.Name = "zoott";
            this.zoott.Size = new System.Drawing.Size(98, 21);
            this.zoott.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(110, 76);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 12);
            this.label13.TabIndex = 14;
            this.label13.Text = "切变模量(GPa)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(110, 103);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 14;
            this.label12.Text = "J mm4";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 12);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(222, 291);
            this.richTextBox1.TabIndex = 19;
            this.richTextBox1.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(451, 307);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(443, 282);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "简单扭转";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(443, 282);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "动力轴";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.djebb);
            this.groupBox8.Controls.Add(this.djett);
            this.groupBox8.Controls.Add(this.djoott);
            this.groupBox8.Controls.Add(this.djltt);
            this.groupBox8.Controls.Add(this.djoobb);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Controls.Add(this.djlbb);
            this.groupBox8.Controls.Add(this.label58);
            this.groupBox8.Location = new System.Drawing.Point(212, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(223, 107);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "扭转角";
            // 
            // djebb
            // 
            this.djebb.AutoSize = true;
            this.djebb.Checked = true;
            this.djebb.Location = new System.Drawing.Point(203, 76);
            this.djebb.Name = "djebb";
            this.djebb.Size = new System.Drawing.Size(14, 13);
            this.djebb.TabIndex = 28;
            this.djebb.TabStop = true;
            this.djebb.UseVisualStyleBackColor = true;
            this.djebb.CheckedChanged += new System.EventHandler(this.djebb_CheckedChanged);
            // 
            // djett
            // 
            this.djett.Location = new System.Drawing.Point(6, 73);
            this.djett.Name = "djett";
            this.djett.ReadOnly = true;
            this.djett.Size = new System.Drawing.Size(102, 21);
            this.djett.TabIndex = 17;
            // 
            // djoott
            // 
            this.djoott.Location = new System.Drawing.Point(6, 46);
            this.djoott.Name = "djoott";
            this.djoott.Size = new System.Drawing.Size(102, 21);
            this.djoott.TabIndex = 17;
            // 
            // djltt
            // 
            this.djltt.Location = new System.Drawing.Point(6, 19);
            this.djltt.Name = "djltt";
            this.djltt.Size = new System.Drawing.Size(102, 21);
            this.djltt.TabIndex = 17;
            // 
            // djoobb
            // 
            this.djoobb.AutoSize = true;
            this.djoobb.Location = new System.Drawing.Point(203, 49);
            this.djoobb.Name = "djoobb";
            this.djoobb.Size = new System.Drawing.Size(14, 13);
            this.djoobb.TabIndex = 27;
            this.djoobb.UseVisualStyleBackColor = true;
            this.djoobb.CheckedChanged += new System.EventHandler(this.djoobb_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(114, 49);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 14;
            this.label16.Text = "扭转角(°)";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(114, 22);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 14;
            this.label57.Text = "轴长(mm)";
            // 
            // djlbb
            // 
            this.djlbb.AutoSize = true;
            this.djlbb.Location = new System.Drawing.Point(203, 22);
            this.djlbb.Name = "djlbb";
            this.djlbb.Size = new System.Drawing.Size(14, 13);
            this.djlbb.TabIndex = 26;
            this.djlbb.UseVisualStyleBackColor = true;
            this.djlbb.CheckedChanged += new System.EventHandler(this.djlbb_CheckedChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(114, 76);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(83, 12);
            this.label58.TabIndex = 14;
            this.label58.Text = "切变模量(GPa)";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.djndbb);
            this.groupBox5.Controls.Add(this.djabb);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.djtbb);
            this.groupBox5.Controls.Add(this.djwbb);
            this.groupBox5.Controls.Add(this.djnbb);
            this.groupBox5.Controls.Add(this.djrrbb);
            this.groupBox5.Controls.Add(this.djpbb);
            this.groupBox5.Controls.Add(this.djrrtt);
            this.groupBox5.Controls.Add(this.djatt);
            this.groupBox5.Controls.Add(this.djwtt);
            this.groupBox5.Controls.Add(this.djntt);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.djptt);
            this.groupBox5.Controls.Add(this.djttt);
            this.groupBox5.Controls.Add(this.djnntt);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 231);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "动力轴";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(59, 208);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(77, 12);
            this.label21.TabIndex = 49;
            this.label21.Text = "选择三个参数";
            // 
            // djtbb
            // 
            this.djtbb.AutoSize = true;
            this.djtbb.Location = new System.Drawing.Point(178, 71);
            this.djtbb.Name = "djtbb";
            this.djtbb.Size = new System.Drawing.Size(15, 14);
            this.djtbb.TabIndex = 48;
            this.djtbb.UseVisualStyleBackColor = true;
            this.djtbb.CheckedChanged += new System.EventHandler(this.djtbb_CheckedChanged);
            // 
            // djwbb
            // 
            this.djwbb.AutoSize = true;
            this.djwbb.Checked = true;
            this.djwbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.djwbb.Location = new System.Drawing.Point(178, 125);
            this.djwbb.Name = "djwbb";
            this.djwbb.Size = new System.Drawing.Size(15, 14);
            this.djwbb.TabIndex = 48;
            this.djwbb.UseVisualStyleBackColor = true;
            this.djwbb.CheckedChanged += new System.EventHandler(this.djwbb_CheckedChanged);
            // 
            // djnbb
            // 
            this.djnbb.AutoSize = true;
            this.djnbb.Checked = true;
            this.djnbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.djnbb.Location = new System.Drawing.Point(178, 44);
            this.djnbb.Name = "djnbb";
            this.djnbb.Size = new System.Drawing.Size(15, 14);
            this.djnbb.TabIndex = 48;
            this.djnbb.UseVisualStyleBackColor = true;
            this.djnbb.CheckedChanged += new System.EventHandler(this.djnbb_CheckedChanged);
            // 
            // djrrbb
            // 
            this.djrrbb.AutoSize = true;
            this.djrrbb.Location = new System.Drawing.Point(178, 98);
            this.djrrbb.Name = "djrrbb";
            this.djrrbb.Size = new System.Drawing.Size(15, 14);
            this.djrrbb.TabIndex = 48;
            this.djrrbb.UseVisualStyleBackColor = true;
            this.djrrbb.CheckedChanged += new System.EventHandler(this.djrrbb_CheckedChanged);
            // 
            // djpbb
            // 
            this.djpbb.AutoSize = true;
            this.djpbb.Checked = true;
            this.djpbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.djpbb.Location = new System.Drawing.Point(178, 17);
            this.djpbb.Name = "djpbb";
            this.djpbb.Size = new System.Drawing.Size(15, 14);
            this.djpbb.TabIndex = 48;
            this.djpbb.UseVisualStyleBackColor = true;
            this.djpbb.CheckedChanged += new System.EventHandler(this.djpbb_CheckedChanged);
            // 
            // djrrtt
            // 
            this.djrrtt.Location = new System.Drawing.Point(14, 95);
            this.djrrtt.Name = "djrrtt";
            this.djrrtt.ReadOnly = true;
            this.djrrtt.Size = new System.Drawing.Size(81, 21);
            this.djrrtt.TabIndex = 44;
            // 
            // djatt
            // 
            this.djatt.Location = new System.Drawing.Point(14, 151);
            this.djatt.Name = "djatt";
            this.djatt.ReadOnly = true;
            this.djatt.Size = new System.Drawing.Size(81, 21);
            this.djatt.TabIndex = 45;
            this.djatt.Text = "0";
            // 
            // djwtt
            // 
            this.djwtt.Location = new System.Drawing.Point(14, 122);
            this.djwtt.Name = "djwtt";
            this.djwtt.Size = new System.Drawing.Size(81, 21);
            this.djwtt.TabIndex = 47;
            // 
            // djntt
            // 
            this.djntt.Location = new System.Drawing.Point(14, 178);
            this.djntt.Name = "djntt";
            this.djntt.Size = new System.Drawing.Size(81, 21);
            this.djntt.TabIndex = 46;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(101, 125);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 39;
            this.label34.Text = "外径(mm)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(101, 181);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 42;
            this.label47.Text = "内径(mm)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(101, 98);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 12);
            this.label33.TabIndex = 41;
            this.label33.Text = "切应力(MPa)";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(101, 154);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(53, 12);
            this.label49.TabIndex = 40;
            this.label49.Text = "内外径比";
            // 
            // djptt
            // 
            this.djptt.Location = new System.Drawing.Point(14, 14);
            this.djptt.Name = "djptt";
            this.djptt.Size = new System.Drawing.Size(81, 21);
            this.djptt.TabIndex = 34;
            // 
            // djttt
            // 
            this.djttt.Location = new System.Drawing.Point(14, 68);
            this.djttt.Name = "djttt";
            this.djttt.ReadOnly = true;
            this.djttt.Size = new System.Drawing.Size(81, 21);
            this.djttt.TabIndex = 35;
            // 
            // djnntt
            // 
            this.djnntt.Location = new System.Drawing.Point(14, 41);
            this.djnntt.Name = "djnntt";
            this.djnntt.Size = new System.Drawing.Size(81, 21);
            this.djnntt.TabIndex = 33;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(101, 71);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 31;
            this.label32.Text = "扭矩(N*m)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(101, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 30;
            this.label30.Text = "电机功率(kW)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(101, 44);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 12);
            this.label31.TabIndex = 32;
            this.label31.Text = "转速(rpm)";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(316, 247);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 20;
            this.button3.Text = "计算";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cl2tt);
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.cl1tt);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(443, 282);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "传动部分";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // cl2tt
            // 
            this.cl2tt.Location = new System.Drawing.Point(221, 247);
            this.cl2tt.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.cl2tt.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.cl2tt.Name = "cl2tt";
            this.cl2tt.Size = new System.Drawing.Size(57, 21);
            this.cl2tt.TabIndex = 42;
            this.cl2tt.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.nhnd2bb);
            this.groupBox7.Controls.Add(this.nha2bb);
            this.groupBox7.Controls.Add(this.nhw2bb);
            this.groupBox7.Controls.Add(this.nhrr2bb);
            this.groupBox7.Controls.Add(this.nhp2tt);
            this.groupBox7.Controls.Add(this.label43);
            this.groupBox7.Controls.Add(this.label44);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.nhnn2tt);
            this.groupBox7.Controls.Add(this.label55);
            this.groupBox7.Controls.Add(this.label56);
            this.groupBox7.Controls.Add(this.nht2tt);
            this.groupBox7.Controls.Add(this.nhn2tt);
            this.groupBox7.Controls.Add(this.nhw2tt);
            this.groupBox7.Controls.Add(this.nha2tt);
            this.groupBox7.Controls.Add(this.nhrr2tt);
            this.groupBox7.Location = new System.Drawing.Point(215, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(206, 235);
            this.groupBox7.TabIndex = 45;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "从动轴";
            // 
            // nhw2bb
            // 
            this.nhw2bb.AutoSize = true;
            this.nhw2bb.Location = new System.Drawing.Point(186, 128);
            this.nhw2bb.Name = "nhw2bb";
            this.nhw2bb.Size = new System.Drawing.Size(14, 13);
            this.nhw2bb.TabIndex = 55;
            this.nhw2bb.UseVisualStyleBackColor = true;
            this.nhw2bb.CheckedChanged += new System.EventHandler(this.nhw2bb_CheckedChanged);
            // 
            // nhrr2bb
            // 
            this.nhrr2bb.AutoSize = true;
            this.nhrr2bb.Checked = true;
            this.nhrr2bb.Location = new System.Drawing.Point(186, 101);
            this.nhrr2bb.Name = "nhrr2bb";
            this.nhrr2bb.Size = new System.Drawing.Size(14, 13);
            this.nhrr2bb.TabIndex = 54;
            this.nhrr2bb.TabStop = true;
            this.nhrr2bb.UseVisualStyleBackColor = true;
            this.nhrr2bb.CheckedChanged += new System.EventHandler(this.nhrr2bb_CheckedChanged);
            // 
            // nhp2tt
            // 
            this.nhp2tt.Location = new System.Drawing.Point(21, 17);
            this.nhp2tt.Name = "nhp2tt";
            this.nhp2tt.ReadOnly = true;
            this.nhp2tt.Size = new System.Drawing.Size(78, 21);
            this.nhp2tt.TabIndex = 17;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(105, 20);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 14;
            this.label43.Text = "输出功率(kW)";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(105, 47);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 14;
            this.label44.Text = "转速(rpm)";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(105, 74);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 12);
            this.label45.TabIndex = 14;
            this.label45.Text = "扭矩(N*m)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(105, 157);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(47, 12);
            this.label51.TabIndex = 14;
            this.label51.Text = "ID/OD比";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(105, 101);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(71, 12);
            this.label52.TabIndex = 14;
            this.label52.Text = "切应力(MPa)";
            // 
            // nhnn2tt
            // 
            this.nhnn2tt.Location = new System.Drawing.Point(21, 44);
            this.nhnn2tt.Name = "nhnn2tt";
            this.nhnn2tt.ReadOnly = true;
            this.nhnn2tt.Size = new System.Drawing.Size(78, 21);
            this.nhnn2tt.TabIndex = 17;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(105, 184);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(53, 12);
            this.label55.TabIndex = 14;
            this.label55.Text = "内径(mm)";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(105, 128);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(53, 12);
            this.label56.TabIndex = 14;
            this.label56.Text = "外径(mm)";
            // 
            // nht2tt
            // 
            this.nht2tt.Location = new System.Drawing.Point(21, 71);
            this.nht2tt.Name = "nht2tt";
            this.nht2tt.ReadOnly = true;
            this.nht2tt.Size = new System.Drawing.Size(78, 21);
            this.nht2tt.TabIndex = 17;
            // 
            // nhn2tt
            // 
            this.nhn2tt.Location = new System.Drawing.Point(21, 181);
            this.nhn2tt.Name = "nhn2tt";
            this.nhn2tt.Size = new System.Drawing.Size(78, 21);
            this.nhn2tt.TabIndex = 17;
            // 
            // nhw2tt
            // 
            this.nhw2tt.Location = new System.Drawing.Point(21, 125);
            this.nhw2tt.Name = "nhw2tt";
            this.nhw2tt.Size = new System.Drawing.Size(78, 21);
            this.nhw2tt.TabIndex = 17;
            // 
            // nha2tt
            // 
            this.nha2tt.Location = new System.Drawing.Point(21, 154);
            this.nha2tt.Name = "nha2tt";
            this.nha2tt.ReadOnly = true;
            this.nha2tt.Size = new System.Drawing.Size(78, 21);
            this.nha2tt.TabIndex = 17;
            this.nha2tt.Text = "0";
            // 
            // nhrr2tt
            // 
            this.nhrr2tt.Location = new System.Drawing.Point(21, 98);
            this.nhrr2tt.Name = "nhrr2tt";
            this.nhrr2tt.ReadOnly = true;
            this.nhrr2tt.Size = new System.Drawing.Size(78, 21);
            this.nhrr2tt.TabIndex = 17;
            // 
            // cl1tt
            // 
            this.cl1tt.Location = new System.Drawing.Point(79, 247);
            this.cl1tt.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.cl1tt.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.cl1tt.Name = "cl1tt";
            this.cl1tt.Size = new System.Drawing.Size(57, 21);
            this.cl1tt.TabIndex = 42;
            this.cl1tt.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.nhtbb);
            this.groupBox6.Controls.Add(this.nhndbb);
            this.groupBox6.Controls.Add(this.nhabb);
            this.groupBox6.Controls.Add(this.nhwbb);
            this.groupBox6.Controls.Add(this.nhnbb);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.nhrrbb);
            this.groupBox6.Controls.Add(this.nhpbb);
            this.groupBox6.Controls.Add(this.nhptt);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.nhnntt);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.nhttt);
            this.groupBox6.Controls.Add(this.nhntt);
            this.groupBox6.Controls.Add(this.nhwtt);
            this.groupBox6.Controls.Add(this.nhatt);
            this.groupBox6.Controls.Add(this.nhrrtt);
            this.groupBox6.Location = new System.Drawing.Point(3, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(206, 235);
            this.groupBox6.TabIndex = 45;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "主动轴";
            // 
            // nhtbb
            // 
            this.nhtbb.AutoSize = true;
            this.nhtbb.Location = new System.Drawing.Point(174, 77);
            this.nhtbb.Name = "nhtbb";
            this.nhtbb.Size = new System.Drawing.Size(15, 14);
            this.nhtbb.TabIndex = 52;
            this.nhtbb.UseVisualStyleBackColor = true;
            this.nhtbb.CheckedChanged += new System.EventHandler(this.nhtbb_CheckedChanged);
            // 
            // nhwbb
            // 
            this.nhwbb.AutoSize = true;
            this.nhwbb.Checked = true;
            this.nhwbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nhwbb.Location = new System.Drawing.Point(174, 131);
            this.nhwbb.Name = "nhwbb";
            this.nhwbb.Size = new System.Drawing.Size(15, 14);
            this.nhwbb.TabIndex = 53;
            this.nhwbb.UseVisualStyleBackColor = true;
            this.nhwbb.CheckedChanged += new System.EventHandler(this.nhwbb_CheckedChanged);
            // 
            // nhnbb
            // 
            this.nhnbb.AutoSize = true;
            this.nhnbb.Checked = true;
            this.nhnbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nhnbb.Location = new System.Drawing.Point(174, 50);
            this.nhnbb.Name = "nhnbb";
            this.nhnbb.Size = new System.Drawing.Size(15, 14);
            this.nhnbb.TabIndex = 51;
            this.nhnbb.UseVisualStyleBackColor = true;
            this.nhnbb.CheckedChanged += new System.EventHandler(this.nhnbb_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 213);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "选择三个参数";
            // 
            // nhrrbb
            // 
            this.nhrrbb.AutoSize = true;
            this.nhrrbb.Location = new System.Drawing.Point(174, 104);
            this.nhrrbb.Name = "nhrrbb";
            this.nhrrbb.Size = new System.Drawing.Size(15, 14);
            this.nhrrbb.TabIndex = 49;
            this.nhrrbb.UseVisualStyleBackColor = true;
            this.nhrrbb.CheckedChanged += new System.EventHandler(this.nhrrbb_CheckedChanged);
            // 
            // nhpbb
            // 
            this.nhpbb.AutoSize = true;
            this.nhpbb.Checked = true;
            this.nhpbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nhpbb.Location = new System.Drawing.Point(174, 23);
            this.nhpbb.Name = "nhpbb";
            this.nhpbb.Size = new System.Drawing.Size(15, 14);
            this.nhpbb.TabIndex = 50;
            this.nhpbb.UseVisualStyleBackColor = true;
            this.nhpbb.CheckedChanged += new System.EventHandler(this.nhpbb_CheckedChanged);
            // 
            // nhptt
            // 
            this.nhptt.Location = new System.Drawing.Point(18, 20);
            this.nhptt.Name = "nhptt";
            this.nhptt.Size = new System.Drawing.Size(73, 21);
            this.nhptt.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(97, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "电机功率(kW)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(97, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "转速(rpm)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(97, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "扭矩(N*m)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(97, 160);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "内外径比";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(97, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 14;
            this.label11.Text = "切应力(MPa)";
            // 
            // nhnntt
            // 
            this.nhnntt.Location = new System.Drawing.Point(18, 47);
            this.nhnntt.Name = "nhnntt";
            this.nhnntt.Size = new System.Drawing.Size(73, 21);
            this.nhnntt.TabIndex = 17;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(97, 187);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 14;
            this.label18.Text = "内径(mm)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(97, 131);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 14;
            this.label19.Text = "外径(mm)";
            // 
            // nhttt
            // 
            this.nhttt.Location = new System.Drawing.Point(18, 74);
            this.nhttt.Name = "nhttt";
            this.nhttt.ReadOnly = true;
            this.nhttt.Size = new System.Drawing.Size(73, 21);
            this.nhttt.TabIndex = 17;
            // 
            // nhntt
            // 
            this.nhntt.Location = new System.Drawing.Point(18, 184);
            this.nhntt.Name = "nhntt";
            this.nhntt.Size = new System.Drawing.Size(73, 21);
            this.nhntt.TabIndex = 17;
            // 
            // nhwtt
            // 
            this.nhwtt.Location = new System.Drawing.Point(18, 128);
            this.nhwtt.Name = "nhwtt";
            this.nhwtt.Size = new System.Drawing.Size(73, 21);
            this.nhwtt.TabIndex = 17;
            // 
            // nhatt
            // 
            this.nhatt.Location = new System.Drawing.Point(18, 157);
            this.nhatt.Name = "nhatt";
            this.nhatt.ReadOnly = true;
            this.nhatt.Size = new System.Drawing.Size(73, 21);
            this.nhatt.TabIndex = 17;
            this.nhatt.Text = "0";
            // 
            // nhrrtt
            // 
            this.nhrrtt.Location = new System.Drawing.Point(18, 101);
            this.nhrrtt.Name = "nhrrtt";
            this.nhrrtt.ReadOnly = true;
            this.nhrrtt.Size = new System.Drawing.Size(73, 21);
            this.nhrrtt.TabIndex = 17;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(316, 247);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 44;
            this.button5.Text = "计算";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(32, 252);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 14;
            this.label17.Text = "主齿数";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(162, 252);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "啮合齿数";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 313);
            this.panel1.TabIndex = 24;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.richTextBox1);
            this.groupBox2.Location = new System.Drawing.Point(456, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(236, 307);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "计算结果";
            // 
            // nhabb
            // 
            this.nhabb.AutoSize = true;
            this.nhabb.Location = new System.Drawing.Point(174, 160);
            this.nhabb.Name = "nhabb";
            this.nhabb.Size = new System.Drawing.Size(15, 14);
            this.nhabb.TabIndex = 53;
            this.nhabb.UseVisualStyleBackColor = true;
            this.nhabb.CheckedChanged += new System.EventHandler(this.nhabb_CheckedChanged);
            // 
            // nhndbb
            // 
            this.nhndbb.AutoSize = true;
            this.nhndbb.Checked = true;
            this.nhndbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nhndbb.Location = new System.Drawing.Point(174, 185);
            this.nhndbb.Name = "nhndbb";
            this.nhndbb.Size = new System.Drawing.Size(15, 14);
            this.nhndbb.TabIndex = 53;
            this.nhndbb.UseVisualStyleBackColor = true;
            this.nhndbb.CheckedChanged += new System.EventHandler(this.nhndbb_CheckedChanged);
            // 
            // nhnd2bb
            // 
            this.nhnd2bb.AutoSize = true;
            this.nhnd2bb.Checked = true;
            this.nhnd2bb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nhnd2bb.Location = new System.Drawing.Point(186, 182);
            this.nhnd2bb.Name = "nhnd2bb";
            this.nhnd2bb.Size = new System.Drawing.Size(15, 14);
            this.nhnd2bb.TabIndex = 57;
            this.nhnd2bb.UseVisualStyleBackColor = true;
            this.nhnd2bb.CheckedChanged += new System.EventHandler(this.nhnd2bb_CheckedChanged);
            // 
            // nha2bb
            // 
            this.nha2bb.AutoSize = true;
            this.nha2bb.Location = new System.Drawing.Point(186, 157);
            this.nha2bb.Name = "nha2bb";
            this.nha2bb.Size = new System.Drawing.Size(15, 14);
            this.nha2bb.TabIndex = 56;
            this.nha2bb.UseVisualStyleBackColor = true;
            this.nha2bb.CheckedChanged += new System.EventHandler(this.nha2bb_CheckedChanged);
            // 
            // djndbb
            // 
            this.djndbb.AutoSize = true;
            this.djndbb.Checked = true;
            this.djndbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.djndbb.Location = new System.Drawing.Point(178, 179);
            this.djndbb.Name = "djndbb";
            this.djndbb.Size = new System.Drawing.Size(15, 14);
            this.djndbb.TabIndex = 55;
            this.djndbb.UseVisualStyleBackColor = true;
            this.djndbb.CheckedChanged += new System.EventHandler(this.djndbb_CheckedChanged);
            // 
            // djabb
            // 
            this.djabb.AutoSize = true;
            this.djabb.Location = new System.Drawing.Point(178, 154);
            this.djabb.Name = "djabb";
            this.djabb.Size = new System.Drawing.Size(15, 14);
            this.djabb.TabIndex = 54;
            this.djabb.UseVisualStyleBackColor = true;
            this.djabb.CheckedChanged += new System.EventHandler(this.djabb_CheckedChanged);
            // 
            // zndbb
            // 
            this.zndbb.AutoSize = true;
            this.zndbb.Checked = true;
            this.zndbb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.zndbb.Location = new System.Drawing.Point(173, 123);
            this.zndbb.Name = "zndbb";
            this.zndbb.Size = new System.Drawing.Size(15, 14);
            this.zndbb.TabIndex = 55;
            this.zndbb.UseVisualStyleBackColor = true;
            this.zndbb.CheckedChanged += new System.EventHandler(this.zndbb_CheckedChanged);
            // 
            // zabb
            // 
            this.zabb.AutoSize = true;
            this.zabb.Location = new System.Drawing.Point(173, 98);
            this.zabb.Name = "zabb";
            this.zabb.Size = new System.Drawing.Size(15, 14);
            this.zabb.TabIndex = 54;
            this.zabb.UseVisualStyleBackColor = true;
            this.zabb.CheckedChanged += new System.EventHandler(this.zabb_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.多扭矩分析ToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 25;
            // 
            // 多扭矩分析ToolStripMenuItem
            // 
            this.多扭矩分析ToolStripMenuItem.Name = "多扭矩分析ToolStripMenuItem";
            this.多扭矩分析ToolStripMenuItem.Text = "多扭矩分析";
            this.多扭矩分析ToolStripMenuItem.Click += new System.EventHandler(this.多扭矩分析ToolStripMenuItem_Click);
            // 
            // torsionmodule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 347);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "torsionmodule";
            this.Text = "简单扭转分析";
            this.Load += new System.EventHandler(this.torsionmodule_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cl2tt)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cl1tt)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox zttt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox zrrtt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox zwtt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox zatt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox zntt;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox zltt;
        private System.Windows.Forms.TextBox zjtt;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox zoott;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox nhp2tt;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox nhnn2tt;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox nht2tt;
        private System.Windows.Forms.TextBox nhn2tt;
        private System.Windows.Forms.TextBox nhw2tt;
        private System.Windows.Forms.TextBox nha2tt;
        private System.Windows.Forms.TextBox nhrr2tt;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox djoott;
        private System.Windows.Forms.TextBox djltt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox nhptt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox nhnntt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox nhttt;
        private System.Windows.Forms.TextBox nhntt;
        private System.Windows.Forms.TextBox nhwtt;
        private System.Windows.Forms.TextBox nhatt;
        private System.Windows.Forms.TextBox nhrrtt;
        private System.Windows.Forms.RadioButton zwbb;
        private System.Windows.Forms.RadioButton zrrbb;
        private System.Windows.Forms.RadioButton ztbb;
        private System.Windows.Forms.RadioButton zebb;
        private System.Windows.Forms.RadioButton zoobb;
        private System.Windows.Forms.RadioButton zlbb;
        private System.Windows.Forms.RadioButton djebb;
        private System.Windows.Forms.RadioButton djoobb;
        private System.Windows.Forms.RadioButton djlbb;
        private System.Windows.Forms.NumericUpDown cl1tt;
        private System.Windows.Forms.NumericUpDown cl2tt;
        private System.Windows.Forms.TextBox djrrtt;
        private System.Windows.Forms.TextBox djatt;
        private System.Windows.Forms.TextBox djwtt;
        private System.Windows.Forms.TextBox djntt;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox djptt;
        private System.Windows.Forms.TextBox djttt;
        private System.Windows.Forms.TextBox djnntt;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox djnbb;
        private System.Windows.Forms.CheckBox djpbb;
        private System.Windows.Forms.CheckBox djtbb;
        private System.Windows.Forms.CheckBox djwbb;
        private System.Windows.Forms.CheckBox djrrbb;
        private System.Windows.Forms.CheckBox nhtbb;
        private System.Windows.Forms.CheckBox nhwbb;
        private System.Windows.Forms.CheckBox nhnbb;
        private System.Windows.Forms.CheckBox nhrrbb;
        private System.Windows.Forms.CheckBox nhpbb;
        private System.Windows.Forms.RadioButton nhw2bb;
        private System.Windows.Forms.RadioButton nhrr2bb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox zett;
        private System.Windows.Forms.TextBox djett;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 多扭矩分析ToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox zndbb;
        private System.Windows.Forms.CheckBox zabb;
        private System.Windows.Forms.CheckBox djndbb;
        private System.Windows.Forms.CheckBox djabb;
        private System.Windows.Forms.CheckBox nhnd2bb;
        private System.Windows.Forms.CheckBox nha2bb;
        private System.Windows.Forms.CheckBox nhndbb;
        private System.Windows.Forms.CheckBox nhabb;
    }
}
