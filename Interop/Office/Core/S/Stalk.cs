namespace Interop.Office.Core.S {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using SolidWorks.Interop.sldworks;
    internal partial class Stalk : Form
    {
        /// <summary>
        /// Shared by all instances of this form; starts out null.
        /// </summary>
        private static frmExpert_1 gearForm = null;

        /// <summary>The gear form CPnl15 fills in and calculates with; created on first use.</summary>
        internal static frmExpert_1 frmGear
        {
            get
            {
                if (gearForm == null)
                    gearForm = new frmExpert_1();
                return gearForm;
            }
        }

        /// <summary>The segment types by ID (CPnl0 … CPnl18).</summary>
        internal static readonly string[] TypeNames = { "光轴", "退刀槽", "平键槽", "轴端钥匙孔", "锥轴", "焊接环槽", "U型孔凸台", "长通孔凸台", "通孔凸台", "斜孔凸台", "横孔", "环形槽", "双平面", "多边形轴", "扁槽", "齿轮", "矩形花键", "中心孔", "渐开线花键" };

        /// <summary>Entries 0–10 of every argument array: label and default value.</summary>
        private static readonly string[] CommonArgs = { "直径=40", "长度=60", "角度=0", "左端(0无 1倒角 2外倒角 3圆角 4外圆角)=0", "左端尺寸=0", "左端角度=45", "右端(0无 1倒角 2外倒角 3圆角 4外圆角)=0", "右端尺寸=0", "右端角度=45", "=", "位置(left/right; 渐开线花键30°: left平齿根)=left" };

        /// <summary>Entries 11 and on of each type: label and default value, as the segment classes read them.</summary>
        private static readonly string[][] TypeArgs =
        {
            new string[0],
            new[] { "距端面距离=10", "槽宽=3", "槽底直径=36" },
            new[] { "键槽宽度=12", "键槽深度=5", "键槽长度=40", "键槽距端面距离=5", "键槽个数=1" },
            new[] { "键槽厚度=6", "键槽深度=4", "端面到圆心长度=20", "键槽圆半径=10", "=0", "台阶距离=15" },
            new[] { "另一端直径=30" },
            new[] { "=0", "槽距端面距离=3", "槽圆伸出端面距离=4", "槽半径=5" },
            new[] { "孔距=20", "孔深=5", "圆弧半径=10" },
            new[] { "孔距=20", "孔直径=10", "孔深=5", "圆弧半径=20" },
            new[] { "孔距=20", "凸块高度=10", "孔深=5", "沉孔直径=16", "=0", "=0", "角度=30" },
            new[] { "孔距=20", "孔深=5", "凸块高度=10", "=0", "角度=30" },
            new[] { "孔直径=10", "距端面距离=20", "倒角=1" },
            new[] { "距端面距离=20", "槽深=2", "槽半径=2" },
            new[] { "距端面距离=20", "平面深度=3", "切圆半径=15" },
            new[] { "边数=6", "对边距=30", "圆角=2" },
            new[] { "槽长=30", "槽宽=10" },
            new[] { "齿数=20", "模数=2", "压力角=20", "螺旋角=0", "旋向=右旋", "变位系数=0", "齿顶高系数=1", "顶隙系数=0.25" },
            new[] { "键数=6", "外径=40", "最小直径=32", "键宽=8", "圆角=0.5" },
            new[] { "小孔深(R:总深 C:不用)=10", "小径=4", "大径(C:中径)=8.5", "A:锥长 B:最大径 C:锥口径 R:圆弧半径=3.5", "C:端面直径=4", "C:中径段深=0", "C:锥段深=0", "=0", "类型(Stalk_A/B/C/R)=Stalk_A" },
            new[] { "模数=2", "齿数=20", "压力角(30/37.5/45)=30" },
        };

        /// <summary>The shaft's segments from left to right; centre holes (CPnl17) sit at an end.</summary>
        internal readonly List<CPnl> cpnls = new List<CPnl>();

        public Stalk()
        {
            InitializeComponent();
            cmbType.Items.AddRange(TypeNames);
            cmbType.SelectedIndex = 0;
        }

        /// <summary>The argument array (20 entries) with its labels for a type.</summary>
        internal static string[][] ArgRows(int type)
        {
            string[] rows = CommonArgs.Concat(TypeArgs[type]).ToArray();
            string[][] result = new string[20][];
            for (int i = 0; i < 20; i++)
            {
                string r = i < rows.Length ? rows[i] : "=0";
                int eq = r.LastIndexOf('=');
                result[i] = new[] { r.Substring(0, eq), r.Substring(eq + 1) };
            }
            return result;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvArgs.Rows.Clear();
            string[][] rows = ArgRows(cmbType.SelectedIndex);
            for (int i = 0; i < rows.Length; i++)
                dgvArgs.Rows.Add(i.ToString(), rows[i][0], rows[i][1]);
        }

        /// <summary>
        /// A segment of the chosen type from the grid's arguments; null, after a message, when
        /// the segment refuses them (a non-numeric value fails in its setter or its preview).
        /// </summary>
        private CPnl NewSegment()
        {
            string[] args = new string[20];
            for (int i = 0; i < 20; i++)
                args[i] = Convert.ToString(dgvArgs.Rows[i].Cells[2].Value) ?? "";
            try
            {
                Type t = typeof(CPnl).Assembly.GetType(typeof(CPnl).Namespace + ".CPnl" + cmbType.SelectedIndex);
                CPnl c = (CPnl)Activator.CreateInstance(t, new object[] { args });
                using (Bitmap bmp = new Bitmap(10, 10))
                using (Graphics g = Graphics.FromImage(bmp))
                    c.DrawIMG(g, 0, 0, 1, false);
                return c;
            }
            catch (Exception ex)
            {
                Exception inner = ex.InnerException ?? ex;
                if (!(inner is FormatException) && !(inner is OverflowException)) throw;
                MessageBox.Show("参数必须是数字: " + inner.Message);
                return null;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            CPnl c = NewSegment();
            if (c == null) return;
            cpnls.Add(c);
            RefreshList(cpnls.Count - 1);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            CPnl c = NewSegment();
            if (c == null) return;
            int i = Math.Max(lstSeg.SelectedIndex, 0);
            cpnls.Insert(i, c);
            RefreshList(i);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int i = lstSeg.SelectedIndex;
            if (i < 0) return;
            cpnls.RemoveAt(i);
            RefreshList(Math.Min(i, cpnls.Count - 1));
        }

        private void lstSeg_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlPreview.Invalidate();
        }

        /// <summary>Relinks the segments, lists them and repaints the preview.</summary>
        private void RefreshList(int select)
        {
            Relink();
            lstSeg.Items.Clear();
            for (int i = 0; i < cpnls.Count; i++)
                lstSeg.Items.Add((i + 1) + ". " + TypeNames[cpnls[i].ID] + "  Φ" + cpnls[i].R + "×" + cpnls[i].L);
            lstSeg.SelectedIndex = select;
            pnlPreview.Invalidate();
        }

        /// <summary>The segments laid along the axis (all but the centre holes).</summary>
        private List<CPnl> Body()
        {
            return cpnls.Where(c => !(c is CPnl17)).ToList();
        }

        /// <summary>Sets the neighbour links, the segments' x range (m), the shaft length and the centre holes' side.</summary>
        private void Relink()
        {
            List<CPnl> body = Body();
            double x = 0;
            for (int i = 0; i < body.Count; i++)
            {
                body[i].PreviewCpnl = i > 0 ? body[i - 1] : null;
                body[i].NextCPnl = i + 1 < body.Count ? body[i + 1] : null;
                body[i].xStart = x;
                x += body[i].L / 1000;
                body[i].xEnd = x;
            }
            CPnl.SolidAllLength = x * 1000;
            foreach (CPnl17 c in cpnls.OfType<CPnl17>())
                c.isLeft = c.strArrArgs[10].ToLower() == "left";
        }

        /// <summary>Paints the segments to scale, the selected one in blue, and the centre line.</summary>
        private void pnlPreview_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            List<CPnl> body = Body();
            if (body.Count == 0) return;
            const int margin = 20;
            int y = pnlPreview.Height / 2;
            double length = body.Sum(c => c.GetIMGWidth);
            double height = body.Max(c => c.GetIMGHeight);
            double xCount = Math.Min((pnlPreview.Width - 2 * margin) / length, (pnlPreview.Height - 2 * margin) / height);
            CPnl selected = lstSeg.SelectedIndex >= 0 ? cpnls[lstSeg.SelectedIndex] : null;
            CPnl.iStartToDrawingX = margin;
            CPnl.iEndToDrawingX = margin + Convert.ToInt32(length * xCount);
            int x = margin;
            foreach (CPnl c in body)
            {
                c.DrawIMG(g, x, y, xCount, c == selected);
                x += Convert.ToInt32(c.L * xCount);
            }
            foreach (CPnl c in cpnls.OfType<CPnl17>())
                c.DrawIMG(g, margin, y, xCount, c == selected);
            new CMethod().DrawCenterLine(g, Pens.Gray, margin / 2, pnlPreview.Width - margin / 2, y);
        }

        /// <summary>
        /// Builds the shaft in a new part: the axis 基准轴1, then each segment on the end face of
        /// the one before (the first on 右视基准面) with its end treatments, an outward right end
        /// after the next segment exists, and last the centre holes at the ends.
        /// </summary>
        private void btnBuild_Click(object sender, EventArgs e)
        {
            List<CPnl> body = Body();
            if (body.Count == 0) return;
            Relink();
            IModelDoc2 Part = (IModelDoc2)AllData.NewDoc(true, true, AllData.StartUpPath + "\\零件.prtdot");
            CPnl15.iGearCount = 0;
            Part.Extension.SelectByID2(StringOperate.CEN("前视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
            Part.Extension.SelectByID2(StringOperate.CEN("上视基准面"), "PLANE", 0, 0, 0, true, 0, null, 0);
            Part.InsertAxis2(true);
            double x = 0;
            CPnl prev = null;
            foreach (CPnl c in body)
            {
                Part.ClearSelection2(true);
                if (prev == null)
                    Part.Extension.SelectByID2(StringOperate.CEN("右视基准面"), "PLANE", 0, 0, 0, false, 0, null, 0);
                else
                    Part.Extension.SelectByID2("", "FACE", x, 0, 0, false, 0, null, 0);
                Part.InsertSketch2(true);
                c.xStart = x;
                c.Create(Part, x, true);
                x += c.L / 1000;
                c.xEnd = x;
                c.CreateAngel(Part, true);
                if (prev != null) prev.CreateAngel(Part, false);
                prev = c;
            }
            prev.CreateAngel(Part, false);
            CPnl.SolidAllLength = x * 1000;
            foreach (CPnl c in cpnls.OfType<CPnl17>())
                c.Create(Part, x, true);
            Part.ShowNamedView2(StringOperate.CEN("*等轴测"), 7);
            Part.ViewZoomtofit2();
        }
    }
}
