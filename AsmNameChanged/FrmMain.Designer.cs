using CommonTools;
using System;
namespace AsmNameChanged
{
    partial class FrmMain
    {

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            TreeListColumn treeListColumn3 = new TreeListColumn("oldName", "原名称");
            TreeListColumn treeListColumn4 = new TreeListColumn("picture", "图纸");
            TreeListColumn treeListColumn5 = new TreeListColumn("NewName", "新名称");
            TreeListColumn treeListColumn6 = new TreeListColumn("Remarks", "状态");
            TreeListColumn treeListColumn7 = new TreeListColumn("comPath", "文件路径");
            this.pnlTop = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.AddFile = new System.Windows.Forms.ToolStripMenuItem();
            this.AddCurrentAsm = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectFile = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnlSecondTop = new System.Windows.Forms.Panel();
            this.tabTools = new System.Windows.Forms.TabControl();
            this.tabReplace = new System.Windows.Forms.TabPage();
            this.btnRepPreview = new System.Windows.Forms.Button();
            this.btnRepModify = new System.Windows.Forms.Button();
            this.txtNewRep = new System.Windows.Forms.TextBox();
            this.lblNewRep = new System.Windows.Forms.Label();
            this.cbOldRep = new System.Windows.Forms.ComboBox();
            this.lblOldRep = new System.Windows.Forms.Label();
            this.tab = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.cbAffixName = new System.Windows.Forms.ComboBox();
            this.lblAffix = new System.Windows.Forms.Label();
            this.btnAffixModify = new System.Windows.Forms.Button();
            this.btnAffixPreview = new System.Windows.Forms.Button();
            this.txtPostfix = new System.Windows.Forms.TextBox();
            this.lblPostFix = new System.Windows.Forms.Label();
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.labPrefix = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.nudPartRep = new System.Windows.Forms.NumericUpDown();
            this.btnPartModify = new System.Windows.Forms.Button();
            this.btnPartPreview = new System.Windows.Forms.Button();
            this.chkReserver = new System.Windows.Forms.CheckBox();
            this.lblWei = new System.Windows.Forms.Label();
            this.rbNext = new System.Windows.Forms.RadioButton();
            this.rbPrev = new System.Windows.Forms.RadioButton();
            this.txtSplit = new System.Windows.Forms.TextBox();
            this.lblPartRep = new System.Windows.Forms.Label();
            this.tabIncr = new System.Windows.Forms.TabPage();
            this.nudStart = new System.Windows.Forms.NumericUpDown();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblRemarkIncr = new System.Windows.Forms.Label();
            this.btnIncrModify = new System.Windows.Forms.Button();
            this.btnIncrPrivew = new System.Windows.Forms.Button();
            this.nudIncr = new System.Windows.Forms.NumericUpDown();
            this.lblIncrem = new System.Windows.Forms.Label();
            this.cbIncr = new System.Windows.Forms.ComboBox();
            this.lblIncr = new System.Windows.Forms.Label();
            this.tabProperty = new System.Windows.Forms.TabPage();
            this.txtlRemarkProp = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdbPostProp = new System.Windows.Forms.RadioButton();
            this.rdbPreProp = new System.Windows.Forms.RadioButton();
            this.rdbReplace = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbDefine = new System.Windows.Forms.RadioButton();
            this.rbConfigure = new System.Windows.Forms.RadioButton();
            this.txtPoreName = new System.Windows.Forms.TextBox();
            this.btnPropModify = new System.Windows.Forms.Button();
            this.btnPropPreivew = new System.Windows.Forms.Button();
            this.lblPropoerty = new System.Windows.Forms.Label();
            this.cbProp = new System.Windows.Forms.ComboBox();
            this.lblPropName = new System.Windows.Forms.Label();
            this.pnlHit = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbAssem = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblBar = new System.Windows.Forms.Label();
            this.lblHit = new System.Windows.Forms.Label();
            this.tmHit = new System.Windows.Forms.Timer(this.components);
            this.pnlClient = new System.Windows.Forms.Panel();
            this.tvAsmTree = new CommonTools.TreeListView();
            this.pnlTop.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.pnlSecondTop.SuspendLayout();
            this.tabTools.SuspendLayout();
            this.tabReplace.SuspendLayout();
            this.tab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPartRep)).BeginInit();
            this.tabIncr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIncr)).BeginInit();
            this.tabProperty.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlHit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvAsmTree)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.menuStrip1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(910, 28);
            this.pnlTop.TabIndex = 5;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddFile,
            this.设置ToolStripMenuItem,
            this.帮助ToolStripMenuItem,
            this.关于ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(910, 25);
            this.menuStrip1.TabIndex = 12;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // AddFile
            // 
            this.AddFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddCurrentAsm,
            this.SelectFile,
            this.SelectFolder});
            this.AddFile.Image = global::AsmNameChanged.Properties.Resources.sworks;
            this.AddFile.Name = "AddFile";
            this.AddFile.Size = new System.Drawing.Size(84, 21);
            this.AddFile.Text = "添加文件";
            // 
            // AddCurrentAsm
            // 
            this.AddCurrentAsm.Image = global::AsmNameChanged.Properties.Resources.assem;
            this.AddCurrentAsm.Name = "AddCurrentAsm";
            this.AddCurrentAsm.Size = new System.Drawing.Size(180, 22);
            this.AddCurrentAsm.Text = "添加当前装配体";
            this.AddCurrentAsm.Click += new System.EventHandler(this.添加当前文件ToolStripMenuItem_Click);
            // 
            // SelectFile
            // 
            this.SelectFile.Image = global::AsmNameChanged.Properties.Resources.flie;
            this.SelectFile.Name = "SelectFile";
            this.SelectFile.Size = new System.Drawing.Size(180, 22);
            this.SelectFile.Text = "选择文件";
            this.SelectFile.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // SelectFolder
            // 
            this.SelectFolder.Image = global::AsmNameChanged.Properties.Resources.folder;
            this.SelectFolder.Name = "SelectFolder";
            this.SelectFolder.Size = new System.Drawing.Size(180, 22);
            this.SelectFolder.Text = "选择文件夹";
            this.SelectFolder.Click += new System.EventHandler(this.选择文件夹ToolStripMenuItem_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Image = global::AsmNameChanged.Properties.Resources.setting;
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.设置ToolStripMenuItem.Text = "设置";
            this.设置ToolStripMenuItem.Click += new System.EventHandler(this.设置ToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Image = global::AsmNameChanged.Properties.Resources.Video_32px;
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.帮助ToolStripMenuItem.Text = "在线演示";
            this.帮助ToolStripMenuItem.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.Image = global::AsmNameChanged.Properties.Resources.about;
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            this.关于ToolStripMenuItem.Size = new System.Drawing.Size(60, 21);
            this.关于ToolStripMenuItem.Text = "关于";
            this.关于ToolStripMenuItem.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "help.ico");
            // 
            // pnlSecondTop
            // 
            this.pnlSecondTop.Controls.Add(this.tabTools);
            this.pnlSecondTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecondTop.Location = new System.Drawing.Point(0, 28);
            this.pnlSecondTop.Name = "pnlSecondTop";
            this.pnlSecondTop.Size = new System.Drawing.Size(910, 84);
            this.pnlSecondTop.TabIndex = 6;
            // 
            // tabTools
            // 
            this.tabTools.Controls.Add(this.tabReplace);
            this.tabTools.Controls.Add(this.tab);
            this.tabTools.Controls.Add(this.tabPage1);
            this.tabTools.Controls.Add(this.tabIncr);
            this.tabTools.Controls.Add(this.tabProperty);
            this.tabTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTools.Location = new System.Drawing.Point(0, 0);
            this.tabTools.Name = "tabTools";
            this.tabTools.SelectedIndex = 0;
            this.tabTools.Size = new System.Drawing.Size(910, 84);
            this.tabTools.TabIndex = 0;
            // 
            // tabReplace
            // 
            this.tabReplace.Controls.Add(this.btnRepPreview);
            this.tabReplace.Controls.Add(this.btnRepModify);
            this.tabReplace.Controls.Add(this.txtNewRep);
            this.tabReplace.Controls.Add(this.lblNewRep);
            this.tabReplace.Controls.Add(this.cbOldRep);
            this.tabReplace.Controls.Add(this.lblOldRep);
            this.tabReplace.Location = new System.Drawing.Point(4, 22);
            this.tabReplace.Name = "tabReplace";
            this.tabReplace.Padding = new System.Windows.Forms.Padding(3);
            this.tabReplace.Size = new System.Drawing.Size(902, 58);
            this.tabReplace.TabIndex = 0;
            this.tabReplace.Text = "批量替换";
            this.tabReplace.UseVisualStyleBackColor = true;
            // 
            // btnRepPreview
            // 
            this.btnRepPreview.Location = new System.Drawing.Point(526, 8);
            this.btnRepPreview.Name = "btnRepPreview";
            this.btnRepPreview.Size = new System.Drawing.Size(75, 25);
            this.btnRepPreview.TabIndex = 5;
            this.btnRepPreview.Text = "预览";
            this.btnRepPreview.UseVisualStyleBackColor = true;
            this.btnRepPreview.Click += new System.EventHandler(this.btnRepPreview_Click);
            // 
            // btnRepModify
            // 
            this.btnRepModify.Location = new System.Drawing.Point(607, 8);
            this.btnRepModify.Name = "btnRepModify";
            this.btnRepModify.Size = new System.Drawing.Size(75, 25);
            this.btnRepModify.TabIndex = 4;
            this.btnRepModify.Text = "批量替换";
            this.btnRepModify.UseVisualStyleBackColor = true;
            this.btnRepModify.Click += new System.EventHandler(this.btnRepModify_Click);
            // 
            // txtNewRep
            // 
            this.txtNewRep.Location = new System.Drawing.Point(392, 10);
            this.txtNewRep.Name = "txtNewRep";
            this.txtNewRep.Size = new System.Drawing.Size(125, 21);
            this.txtNewRep.TabIndex = 3;
            // 
            // lblNewRep
            // 
            this.lblNewRep.AutoSize = true;
            this.lblNewRep.Location = new System.Drawing.Point(330, 14);
            this.lblNewRep.Name = "lblNewRep";
            this.lblNewRep.Size = new System.Drawing.Size(59, 12);
            this.lblNewRep.TabIndex = 2;
            this.lblNewRep.Text = "新字符串:";
            // 
            // cbOldRep
            // 
            this.cbOldRep.FormattingEnabled = true;
            this.cbOldRep.Location = new System.Drawing.Point(64, 10);
            this.cbOldRep.Name = "cbOldRep";
            this.cbOldRep.Size = new System.Drawing.Size(260, 20);
            this.cbOldRep.TabIndex = 1;
            // 
            // lblOldRep
            // 
            this.lblOldRep.AutoSize = true;
            this.lblOldRep.Location = new System.Drawing.Point(8, 14);
            this.lblOldRep.Name = "lblOldRep";
            this.lblOldRep.Size = new System.Drawing.Size(59, 12);
            this.lblOldRep.TabIndex = 0;
            this.lblOldRep.Text = "原字符串:";
            // 
            // tab
            // 
            this.tab.Controls.Add(this.label2);
            this.tab.Controls.Add(this.cbAffixName);
            this.tab.Controls.Add(this.lblAffix);
            this.tab.Controls.Add(this.btnAffixModify);
            this.tab.Controls.Add(this.btnAffixPreview);
            this.tab.Controls.Add(this.txtPostfix);
            this.tab.Controls.Add(this.lblPostFix);
            this.tab.Controls.Add(this.txtPrefix);
            this.tab.Controls.Add(this.labPrefix);
            this.tab.Location = new System.Drawing.Point(4, 22);
            this.tab.Name = "tab";
            this.tab.Padding = new System.Windows.Forms.Padding(3);
            this.tab.Size = new System.Drawing.Size(902, 58);
            this.tab.TabIndex = 1;
            this.tab.Text = "添加前后缀";
            this.tab.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label2.Location = new System.Drawing.Point(8, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "原名称为空时，默认修改全部";
            // 
            // cbAffixName
            // 
            this.cbAffixName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAffixName.FormattingEnabled = true;
            this.cbAffixName.Location = new System.Drawing.Point(55, 13);
            this.cbAffixName.Name = "cbAffixName";
            this.cbAffixName.Size = new System.Drawing.Size(260, 20);
            this.cbAffixName.TabIndex = 7;
            // 
            // lblAffix
            // 
            this.lblAffix.AutoSize = true;
            this.lblAffix.Location = new System.Drawing.Point(8, 17);
            this.lblAffix.Name = "lblAffix";
            this.lblAffix.Size = new System.Drawing.Size(41, 12);
            this.lblAffix.TabIndex = 6;
            this.lblAffix.Text = "原名称";
            // 
            // btnAffixModify
            // 
            this.btnAffixModify.Location = new System.Drawing.Point(695, 11);
            this.btnAffixModify.Name = "btnAffixModify";
            this.btnAffixModify.Size = new System.Drawing.Size(75, 25);
            this.btnAffixModify.TabIndex = 5;
            this.btnAffixModify.Text = "修改";
            this.btnAffixModify.UseVisualStyleBackColor = true;
            this.btnAffixModify.Click += new System.EventHandler(this.btnAffixModify_Click);
            // 
            // btnAffixPreview
            // 
            this.btnAffixPreview.Location = new System.Drawing.Point(614, 11);
            this.btnAffixPreview.Name = "btnAffixPreview";
            this.btnAffixPreview.Size = new System.Drawing.Size(75, 25);
            this.btnAffixPreview.TabIndex = 4;
            this.btnAffixPreview.Text = "预览";
            this.btnAffixPreview.UseVisualStyleBackColor = true;
            this.btnAffixPreview.Click += new System.EventHandler(this.btnAffixPreview_Click);
            // 
            // txtPostfix
            // 
            this.txtPostfix.Location = new System.Drawing.Point(501, 13);
            this.txtPostfix.Name = "txtPostfix";
            this.txtPostfix.Size = new System.Drawing.Size(100, 21);
            this.txtPostfix.TabIndex = 3;
            // 
            // lblPostFix
            // 
            this.lblPostFix.AutoSize = true;
            this.lblPostFix.Location = new System.Drawing.Point(468, 17);
            this.lblPostFix.Name = "lblPostFix";
            this.lblPostFix.Size = new System.Drawing.Size(35, 12);
            this.lblPostFix.TabIndex = 2;
            this.lblPostFix.Text = "后缀:";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(362, 13);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(100, 21);
            this.txtPrefix.TabIndex = 1;
            // 
            // labPrefix
            // 
            this.labPrefix.AutoSize = true;
            this.labPrefix.Location = new System.Drawing.Point(321, 17);
            this.labPrefix.Name = "labPrefix";
            this.labPrefix.Size = new System.Drawing.Size(35, 12);
            this.labPrefix.TabIndex = 0;
            this.labPrefix.Text = "前缀:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.nudPartRep);
            this.tabPage1.Controls.Add(this.btnPartModify);
            this.tabPage1.Controls.Add(this.btnPartPreview);
            this.tabPage1.Controls.Add(this.chkReserver);
            this.tabPage1.Controls.Add(this.lblWei);
            this.tabPage1.Controls.Add(this.rbNext);
            this.tabPage1.Controls.Add(this.rbPrev);
            this.tabPage1.Controls.Add(this.txtSplit);
            this.tabPage1.Controls.Add(this.lblPartRep);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(902, 58);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "去除部分字符串";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // nudPartRep
            // 
            this.nudPartRep.Location = new System.Drawing.Point(255, 13);
            this.nudPartRep.Name = "nudPartRep";
            this.nudPartRep.Size = new System.Drawing.Size(53, 21);
            this.nudPartRep.TabIndex = 9;
            // 
            // btnPartModify
            // 
            this.btnPartModify.Location = new System.Drawing.Point(508, 11);
            this.btnPartModify.Name = "btnPartModify";
            this.btnPartModify.Size = new System.Drawing.Size(75, 25);
            this.btnPartModify.TabIndex = 8;
            this.btnPartModify.Text = "修改";
            this.btnPartModify.UseVisualStyleBackColor = true;
            this.btnPartModify.Click += new System.EventHandler(this.btnPartModify_Click);
            // 
            // btnPartPreview
            // 
            this.btnPartPreview.Location = new System.Drawing.Point(427, 11);
            this.btnPartPreview.Name = "btnPartPreview";
            this.btnPartPreview.Size = new System.Drawing.Size(75, 25);
            this.btnPartPreview.TabIndex = 7;
            this.btnPartPreview.Text = "预览";
            this.btnPartPreview.UseVisualStyleBackColor = true;
            this.btnPartPreview.Click += new System.EventHandler(this.btnPartPreview_Click);
            // 
            // chkReserver
            // 
            this.chkReserver.AutoSize = true;
            this.chkReserver.Checked = true;
            this.chkReserver.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReserver.Location = new System.Drawing.Point(314, 15);
            this.chkReserver.Name = "chkReserver";
            this.chkReserver.Size = new System.Drawing.Size(108, 16);
            this.chkReserver.TabIndex = 6;
            this.chkReserver.Text = "保留标记字符串";
            this.chkReserver.UseVisualStyleBackColor = true;
            // 
            // lblWei
            // 
            this.lblWei.AutoSize = true;
            this.lblWei.Location = new System.Drawing.Point(474, 17);
            this.lblWei.Name = "lblWei";
            this.lblWei.Size = new System.Drawing.Size(17, 12);
            this.lblWei.TabIndex = 5;
            this.lblWei.Text = "位";
            // 
            // rbNext
            // 
            this.rbNext.AutoSize = true;
            this.rbNext.Location = new System.Drawing.Point(201, 29);
            this.rbNext.Name = "rbNext";
            this.rbNext.Size = new System.Drawing.Size(47, 16);
            this.rbNext.TabIndex = 3;
            this.rbNext.Text = "之后";
            this.rbNext.UseVisualStyleBackColor = true;
            // 
            // rbPrev
            // 
            this.rbPrev.AutoSize = true;
            this.rbPrev.Checked = true;
            this.rbPrev.Location = new System.Drawing.Point(201, 7);
            this.rbPrev.Name = "rbPrev";
            this.rbPrev.Size = new System.Drawing.Size(47, 16);
            this.rbPrev.TabIndex = 2;
            this.rbPrev.TabStop = true;
            this.rbPrev.Text = "之前";
            this.rbPrev.UseVisualStyleBackColor = true;
            // 
            // txtSplit
            // 
            this.txtSplit.Location = new System.Drawing.Point(70, 13);
            this.txtSplit.Name = "txtSplit";
            this.txtSplit.Size = new System.Drawing.Size(125, 21);
            this.txtSplit.TabIndex = 1;
            // 
            // lblPartRep
            // 
            this.lblPartRep.AutoSize = true;
            this.lblPartRep.Location = new System.Drawing.Point(3, 17);
            this.lblPartRep.Name = "lblPartRep";
            this.lblPartRep.Size = new System.Drawing.Size(71, 12);
            this.lblPartRep.TabIndex = 0;
            this.lblPartRep.Text = "标记字符串:";
            // 
            // tabIncr
            // 
            this.tabIncr.Controls.Add(this.nudStart);
            this.tabIncr.Controls.Add(this.lblStart);
            this.tabIncr.Controls.Add(this.lblRemarkIncr);
            this.tabIncr.Controls.Add(this.btnIncrModify);
            this.tabIncr.Controls.Add(this.btnIncrPrivew);
            this.tabIncr.Controls.Add(this.nudIncr);
            this.tabIncr.Controls.Add(this.lblIncrem);
            this.tabIncr.Controls.Add(this.cbIncr);
            this.tabIncr.Controls.Add(this.lblIncr);
            this.tabIncr.Location = new System.Drawing.Point(4, 22);
            this.tabIncr.Name = "tabIncr";
            this.tabIncr.Padding = new System.Windows.Forms.Padding(3);
            this.tabIncr.Size = new System.Drawing.Size(902, 58);
            this.tabIncr.TabIndex = 3;
            this.tabIncr.Text = "递增";
            this.tabIncr.UseVisualStyleBackColor = true;
            // 
            // nudStart
            // 
            this.nudStart.Location = new System.Drawing.Point(366, 10);
            this.nudStart.Name = "nudStart";
            this.nudStart.Size = new System.Drawing.Size(49, 21);
            this.nudStart.TabIndex = 10;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(320, 14);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(47, 12);
            this.lblStart.TabIndex = 9;
            this.lblStart.Text = "起始值:";
            // 
            // lblRemarkIncr
            // 
            this.lblRemarkIncr.AutoSize = true;
            this.lblRemarkIncr.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblRemarkIncr.Location = new System.Drawing.Point(8, 42);
            this.lblRemarkIncr.Name = "lblRemarkIncr";
            this.lblRemarkIncr.Size = new System.Drawing.Size(173, 12);
            this.lblRemarkIncr.TabIndex = 8;
            this.lblRemarkIncr.Text = "用英文大括号{XX001} 插入名称";
            // 
            // btnIncrModify
            // 
            this.btnIncrModify.Location = new System.Drawing.Point(617, 8);
            this.btnIncrModify.Name = "btnIncrModify";
            this.btnIncrModify.Size = new System.Drawing.Size(75, 25);
            this.btnIncrModify.TabIndex = 7;
            this.btnIncrModify.Text = "修改";
            this.btnIncrModify.UseVisualStyleBackColor = true;
            this.btnIncrModify.Click += new System.EventHandler(this.btnIncrModify_Click);
            // 
            // btnIncrPrivew
            // 
            this.btnIncrPrivew.Location = new System.Drawing.Point(536, 8);
            this.btnIncrPrivew.Name = "btnIncrPrivew";
            this.btnIncrPrivew.Size = new System.Drawing.Size(75, 25);
            this.btnIncrPrivew.TabIndex = 6;
            this.btnIncrPrivew.Text = "预览";
            this.btnIncrPrivew.UseVisualStyleBackColor = true;
            this.btnIncrPrivew.Click += new System.EventHandler(this.btnIncrPrivew_Click);
            // 
            // nudIncr
            // 
            this.nudIncr.Location = new System.Drawing.Point(459, 10);
            this.nudIncr.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudIncr.Name = "nudIncr";
            this.nudIncr.Size = new System.Drawing.Size(47, 21);
            this.nudIncr.TabIndex = 5;
            this.nudIncr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblIncrem
            // 
            this.lblIncrem.AutoSize = true;
            this.lblIncrem.Location = new System.Drawing.Point(427, 14);
            this.lblIncrem.Name = "lblIncrem";
            this.lblIncrem.Size = new System.Drawing.Size(35, 12);
            this.lblIncrem.TabIndex = 2;
            this.lblIncrem.Text = "增量:";
            // 
            // cbIncr
            // 
            this.cbIncr.FormattingEnabled = true;
            this.cbIncr.Location = new System.Drawing.Point(54, 10);
            this.cbIncr.Name = "cbIncr";
            this.cbIncr.Size = new System.Drawing.Size(260, 20);
            this.cbIncr.TabIndex = 1;
            // 
            // lblIncr
            // 
            this.lblIncr.AutoSize = true;
            this.lblIncr.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblIncr.Location = new System.Drawing.Point(8, 14);
            this.lblIncr.Name = "lblIncr";
            this.lblIncr.Size = new System.Drawing.Size(53, 12);
            this.lblIncr.TabIndex = 0;
            this.lblIncr.Text = "字符串：";
            // 
            // tabProperty
            // 
            this.tabProperty.Controls.Add(this.txtlRemarkProp);
            this.tabProperty.Controls.Add(this.panel4);
            this.tabProperty.Controls.Add(this.panel3);
            this.tabProperty.Controls.Add(this.txtPoreName);
            this.tabProperty.Controls.Add(this.btnPropModify);
            this.tabProperty.Controls.Add(this.btnPropPreivew);
            this.tabProperty.Controls.Add(this.lblPropoerty);
            this.tabProperty.Controls.Add(this.cbProp);
            this.tabProperty.Controls.Add(this.lblPropName);
            this.tabProperty.Location = new System.Drawing.Point(4, 22);
            this.tabProperty.Name = "tabProperty";
            this.tabProperty.Padding = new System.Windows.Forms.Padding(3);
            this.tabProperty.Size = new System.Drawing.Size(902, 58);
            this.tabProperty.TabIndex = 4;
            this.tabProperty.Text = "属性改名";
            this.tabProperty.UseVisualStyleBackColor = true;
            // 
            // txtlRemarkProp
            // 
            this.txtlRemarkProp.BackColor = System.Drawing.Color.White;
            this.txtlRemarkProp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtlRemarkProp.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtlRemarkProp.Location = new System.Drawing.Point(10, 39);
            this.txtlRemarkProp.Name = "txtlRemarkProp";
            this.txtlRemarkProp.ReadOnly = true;
            this.txtlRemarkProp.Size = new System.Drawing.Size(524, 14);
            this.txtlRemarkProp.TabIndex = 15;
            this.txtlRemarkProp.Text = "文件名为空时，默认修改全部     改名规则:用[]来表示属性名称，如[代号]。 例:[代号]-[名称]";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rdbPostProp);
            this.panel4.Controls.Add(this.rdbPreProp);
            this.panel4.Controls.Add(this.rdbReplace);
            this.panel4.Location = new System.Drawing.Point(543, 5);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(180, 32);
            this.panel4.TabIndex = 14;
            // 
            // rdbPostProp
            // 
            this.rdbPostProp.AutoSize = true;
            this.rdbPostProp.Location = new System.Drawing.Point(113, 7);
            this.rdbPostProp.Name = "rdbPostProp";
            this.rdbPostProp.Size = new System.Drawing.Size(47, 16);
            this.rdbPostProp.TabIndex = 0;
            this.rdbPostProp.Text = "后缀";
            this.rdbPostProp.UseVisualStyleBackColor = true;
            // 
            // rdbPreProp
            // 
            this.rdbPreProp.AutoSize = true;
            this.rdbPreProp.Location = new System.Drawing.Point(59, 7);
            this.rdbPreProp.Name = "rdbPreProp";
            this.rdbPreProp.Size = new System.Drawing.Size(47, 16);
            this.rdbPreProp.TabIndex = 0;
            this.rdbPreProp.Text = "前缀";
            this.rdbPreProp.UseVisualStyleBackColor = true;
            // 
            // rdbReplace
            // 
            this.rdbReplace.AutoSize = true;
            this.rdbReplace.Checked = true;
            this.rdbReplace.Location = new System.Drawing.Point(5, 8);
            this.rdbReplace.Name = "rdbReplace";
            this.rdbReplace.Size = new System.Drawing.Size(47, 16);
            this.rdbReplace.TabIndex = 0;
            this.rdbReplace.TabStop = true;
            this.rdbReplace.Text = "替换";
            this.rdbReplace.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbDefine);
            this.panel3.Controls.Add(this.rbConfigure);
            this.panel3.Location = new System.Drawing.Point(383, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(156, 33);
            this.panel3.TabIndex = 13;
            // 
            // rbDefine
            // 
            this.rbDefine.AutoSize = true;
            this.rbDefine.Checked = true;
            this.rbDefine.Location = new System.Drawing.Point(5, 10);
            this.rbDefine.Name = "rbDefine";
            this.rbDefine.Size = new System.Drawing.Size(59, 16);
            this.rbDefine.TabIndex = 10;
            this.rbDefine.TabStop = true;
            this.rbDefine.Text = "自定义";
            this.rbDefine.UseVisualStyleBackColor = true;
            this.rbDefine.CheckedChanged += new System.EventHandler(this.rbDefine_CheckedChanged);
            // 
            // rbConfigure
            // 
            this.rbConfigure.AutoSize = true;
            this.rbConfigure.Location = new System.Drawing.Point(77, 9);
            this.rbConfigure.Name = "rbConfigure";
            this.rbConfigure.Size = new System.Drawing.Size(71, 16);
            this.rbConfigure.TabIndex = 11;
            this.rbConfigure.Text = "配置特性";
            this.rbConfigure.UseVisualStyleBackColor = true;
            // 
            // txtPoreName
            // 
            this.txtPoreName.Location = new System.Drawing.Point(256, 11);
            this.txtPoreName.Name = "txtPoreName";
            this.txtPoreName.Size = new System.Drawing.Size(121, 21);
            this.txtPoreName.TabIndex = 12;
            // 
            // btnPropModify
            // 
            this.btnPropModify.Location = new System.Drawing.Point(814, 9);
            this.btnPropModify.Name = "btnPropModify";
            this.btnPropModify.Size = new System.Drawing.Size(75, 25);
            this.btnPropModify.TabIndex = 4;
            this.btnPropModify.Text = "修改";
            this.btnPropModify.UseVisualStyleBackColor = true;
            this.btnPropModify.Click += new System.EventHandler(this.btnPropModify_Click);
            // 
            // btnPropPreivew
            // 
            this.btnPropPreivew.Location = new System.Drawing.Point(726, 9);
            this.btnPropPreivew.Name = "btnPropPreivew";
            this.btnPropPreivew.Size = new System.Drawing.Size(75, 25);
            this.btnPropPreivew.TabIndex = 3;
            this.btnPropPreivew.Text = "预览";
            this.btnPropPreivew.UseVisualStyleBackColor = true;
            this.btnPropPreivew.Click += new System.EventHandler(this.btnPropPreivew_Click);
            // 
            // lblPropoerty
            // 
            this.lblPropoerty.AutoSize = true;
            this.lblPropoerty.Location = new System.Drawing.Point(197, 16);
            this.lblPropoerty.Name = "lblPropoerty";
            this.lblPropoerty.Size = new System.Drawing.Size(59, 12);
            this.lblPropoerty.TabIndex = 2;
            this.lblPropoerty.Text = "改名规则:";
            // 
            // cbProp
            // 
            this.cbProp.FormattingEnabled = true;
            this.cbProp.Location = new System.Drawing.Point(54, 11);
            this.cbProp.Name = "cbProp";
            this.cbProp.Size = new System.Drawing.Size(133, 20);
            this.cbProp.TabIndex = 1;
            this.cbProp.SelectedIndexChanged += new System.EventHandler(this.cbProp_SelectedIndexChanged);
            this.cbProp.TextChanged += new System.EventHandler(this.cbProp_TextChanged);
            // 
            // lblPropName
            // 
            this.lblPropName.AutoSize = true;
            this.lblPropName.Location = new System.Drawing.Point(8, 15);
            this.lblPropName.Name = "lblPropName";
            this.lblPropName.Size = new System.Drawing.Size(47, 12);
            this.lblPropName.TabIndex = 0;
            this.lblPropName.Text = "文件名:";
            // 
            // pnlHit
            // 
            this.pnlHit.Controls.Add(this.panel1);
            this.pnlHit.Controls.Add(this.lblHit);
            this.pnlHit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlHit.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pnlHit.Location = new System.Drawing.Point(0, 552);
            this.pnlHit.Name = "pnlHit";
            this.pnlHit.Size = new System.Drawing.Size(910, 41);
            this.pnlHit.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbAssem);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 15);
            this.panel1.TabIndex = 1;
            // 
            // pbAssem
            // 
            this.pbAssem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbAssem.Location = new System.Drawing.Point(0, 0);
            this.pbAssem.Name = "pbAssem";
            this.pbAssem.Size = new System.Drawing.Size(865, 15);
            this.pbAssem.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblBar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(865, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(45, 15);
            this.panel2.TabIndex = 0;
            // 
            // lblBar
            // 
            this.lblBar.AutoSize = true;
            this.lblBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBar.Location = new System.Drawing.Point(0, 0);
            this.lblBar.Name = "lblBar";
            this.lblBar.Size = new System.Drawing.Size(21, 14);
            this.lblBar.TabIndex = 0;
            this.lblBar.Text = "0%";
            // 
            // lblHit
            // 
            this.lblHit.AutoSize = true;
            this.lblHit.ForeColor = System.Drawing.Color.Red;
            this.lblHit.Location = new System.Drawing.Point(3, 18);
            this.lblHit.Name = "lblHit";
            this.lblHit.Size = new System.Drawing.Size(77, 14);
            this.lblHit.TabIndex = 0;
            this.lblHit.Text = "显示信息：";
            this.lblHit.TextChanged += new System.EventHandler(this.lblHit_TextChanged);
            // 
            // tmHit
            // 
            this.tmHit.Interval = 30000;
            this.tmHit.Tick += new System.EventHandler(this.tmHit_Tick);
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.tvAsmTree);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 112);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(910, 440);
            this.pnlClient.TabIndex = 8;
            // 
            // tvAsmTree
            // 
            this.tvAsmTree.Columns.AddRange(new CommonTools.TreeListColumn[] {
            treeListColumn3,
            treeListColumn4,
            treeListColumn5,
            treeListColumn6,
            treeListColumn7});
            this.tvAsmTree.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tvAsmTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAsmTree.Images = null;
            this.tvAsmTree.Location = new System.Drawing.Point(0, 0);
            this.tvAsmTree.Name = "tvAsmTree";
            this.tvAsmTree.RowOptions.ItemHeight = 20;
            this.tvAsmTree.Size = new System.Drawing.Size(910, 440);
            this.tvAsmTree.TabIndex = 0;
            this.tvAsmTree.ViewOptions.Indent = 20;
            this.tvAsmTree.OnNodeContextAfterChanged += new CommonTools.TreeListView.NodeContextAfterChanged(this.tvAsmTree_OnNodeContextAfterChanged);
            // 
            //treeListColumn3
            // 
            treeListColumn3.AutoSizeMinSize = 0;
            treeListColumn3.EditEnable = false;
            treeListColumn3.HeaderFormat.BackColor = System.Drawing.Color.Aqua;
            treeListColumn3.Width = 235;
            // 
            // treeListColumn4
            // 
            treeListColumn4.AutoSizeMinSize = 0;
            treeListColumn4.EditEnable = true;
            treeListColumn4.HeaderFormat.BackColor = System.Drawing.Color.Aqua;
            treeListColumn4.HeaderFormat.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            treeListColumn4.Width = 50;
            // 
            // treeListColumn5
            // 
            treeListColumn5.AutoSizeMinSize = 0;
            treeListColumn5.EditEnable = true;
            treeListColumn5.HeaderFormat.BackColor = System.Drawing.Color.Aqua;
            treeListColumn5.Width = 235;
            // 
            // treeListColumn6
            // 
            treeListColumn6.AutoSizeMinSize = 0;
            treeListColumn6.EditEnable = false;
            treeListColumn6.HeaderFormat.BackColor = System.Drawing.Color.Aqua;
            treeListColumn6.Width = 130;
            // 
            // treeListColumn7
            // 
            treeListColumn7.AutoSizeMinSize = 0;
            treeListColumn7.EditEnable = false;
            treeListColumn7.HeaderFormat.BackColor = System.Drawing.Color.Aqua;
            treeListColumn7.Width = 235;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 593);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.pnlHit);
            this.Controls.Add(this.pnlSecondTop);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量修改文件名";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlSecondTop.ResumeLayout(false);
            this.tabTools.ResumeLayout(false);
            this.tabReplace.ResumeLayout(false);
            this.tabReplace.PerformLayout();
            this.tab.ResumeLayout(false);
            this.tab.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPartRep)).EndInit();
            this.tabIncr.ResumeLayout(false);
            this.tabIncr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIncr)).EndInit();
            this.tabProperty.ResumeLayout(false);
            this.tabProperty.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlHit.ResumeLayout(false);
            this.pnlHit.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvAsmTree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlSecondTop;
        private System.Windows.Forms.TabControl tabTools;
        private System.Windows.Forms.TabPage tabReplace;
        private System.Windows.Forms.TabPage tab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabIncr;
        private System.Windows.Forms.TabPage tabProperty;
        private System.Windows.Forms.Button btnRepModify;
        private System.Windows.Forms.TextBox txtNewRep;
        private System.Windows.Forms.Label lblNewRep;
        private System.Windows.Forms.ComboBox cbOldRep;
        private System.Windows.Forms.Label lblOldRep;
        private System.Windows.Forms.Button btnAffixModify;
        private System.Windows.Forms.Button btnAffixPreview;
        private System.Windows.Forms.TextBox txtPostfix;
        private System.Windows.Forms.Label lblPostFix;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label labPrefix;
        private System.Windows.Forms.Label lblWei;
        private System.Windows.Forms.RadioButton rbNext;
        private System.Windows.Forms.RadioButton rbPrev;
        private System.Windows.Forms.TextBox txtSplit;
        private System.Windows.Forms.Label lblPartRep;
        private System.Windows.Forms.Button btnPartPreview;
        private System.Windows.Forms.CheckBox chkReserver;
        private System.Windows.Forms.Button btnPartModify;
        private System.Windows.Forms.ComboBox cbIncr;
        private System.Windows.Forms.Label lblIncr;
        private System.Windows.Forms.NumericUpDown nudIncr;
        private System.Windows.Forms.Button btnIncrModify;
        private System.Windows.Forms.Button btnIncrPrivew;
        private System.Windows.Forms.Button btnRepPreview;
        private System.Windows.Forms.ComboBox cbAffixName;
        private System.Windows.Forms.Label lblAffix;
        private System.Windows.Forms.NumericUpDown nudPartRep;
        private System.Windows.Forms.Label lblIncrem;
        private System.Windows.Forms.Label lblRemarkIncr;
        private System.Windows.Forms.NumericUpDown nudStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Panel pnlHit;
        private System.Windows.Forms.Label lblHit;
        private System.Windows.Forms.Timer tmHit;
        private System.Windows.Forms.Label lblPropName;
        private System.Windows.Forms.Label lblPropoerty;
        private System.Windows.Forms.ComboBox cbProp;
        private System.Windows.Forms.Button btnPropModify;
        private System.Windows.Forms.Button btnPropPreivew;
        private System.Windows.Forms.RadioButton rbConfigure;
        private System.Windows.Forms.RadioButton rbDefine;
        private System.Windows.Forms.Panel pnlClient;
        private CommonTools.TreeListView tvAsmTree;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar pbAssem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblBar;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem AddFile;
        private System.Windows.Forms.ToolStripMenuItem AddCurrentAsm;
        private System.Windows.Forms.ToolStripMenuItem SelectFile;
        private System.Windows.Forms.ToolStripMenuItem SelectFolder;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.TextBox txtlRemarkProp;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rdbPostProp;
        private System.Windows.Forms.RadioButton rdbPreProp;
        private System.Windows.Forms.RadioButton rdbReplace;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtPoreName;
    }
}
