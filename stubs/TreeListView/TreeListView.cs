// Stand-in for CommonTools.TreeListView, an outside tree-list control that no registry serves: a
// small owner-drawn Windows Forms control with the members the rename tool uses. Columns with
// headers, nodes with children (click the +/- box to fold), an image per row, images in cells, and
// in-place editing (double-click) of EditEnable columns, which stores the text in the node and then
// raises OnNodeContextAfterChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommonTools
{
    public class TreeListView : ScrollableControl, ISupportInitialize
    {
        public delegate void NodeContextAfterChanged(Node node, int index, string sContext);
        public event NodeContextAfterChanged OnNodeContextAfterChanged;

        private int updating;
        private TextBox editor;
        private Node editNode;
        private int editColumn;

        public TreeListView()
        {
            Nodes = new NodeCollection(this, null);
            Columns = new List<TreeListColumn>();
            RowOptions = new RowSetting();
            ViewOptions = new ViewSetting();
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public NodeCollection Nodes { get; private set; }
        public List<TreeListColumn> Columns { get; private set; }
        public RowSetting RowOptions { get; private set; }
        public ViewSetting ViewOptions { get; private set; }
        public ImageList Images { get; set; }

        public void BeginInit() { }
        public void EndInit() { Changed(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { updating = Math.Max(0, updating - 1); Changed(); }

        internal void Changed()
        {
            if (updating > 0) return;
            AutoScrollMinSize = new Size(Columns.Sum(c => c.Width), (Rows().Count + 1) * RowOptions.ItemHeight);
            Invalidate();
        }

        /// <summary>The rows shown, top to bottom: each node, then its children when expanded.</summary>
        private List<Node> Rows()
        {
            List<Node> rows = new List<Node>();
            Stack<Node> todo = new Stack<Node>(Nodes.Reverse());
            while (todo.Count > 0)
            {
                Node n = todo.Pop();
                rows.Add(n);
                if (n.Expanded) foreach (Node c in n.Nodes.Reverse()) todo.Push(c);
            }
            return rows;
        }

        private Rectangle Cell(int row, int column)
        {
            int x = Columns.Take(column).Sum(c => c.Width) + AutoScrollPosition.X;
            int h = RowOptions.ItemHeight;
            return new Rectangle(x, (row + 1) * h + AutoScrollPosition.Y, Columns[column].Width, h);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int h = RowOptions.ItemHeight;
            List<Node> rows = Rows();
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < Columns.Count; c++)
                {
                    Rectangle cell = Cell(r, c);
                    if (c == 0)
                    {
                        int indent = rows[r].Level * ViewOptions.Indent;
                        if (rows[r].Nodes.Count > 0)
                        {
                            g.DrawRectangle(Pens.Gray, cell.X + indent + 2, cell.Y + h / 2 - 4, 8, 8);
                            g.DrawLine(Pens.Black, cell.X + indent + 4, cell.Y + h / 2, cell.X + indent + 8, cell.Y + h / 2);
                            if (!rows[r].Expanded) g.DrawLine(Pens.Black, cell.X + indent + 6, cell.Y + h / 2 - 2, cell.X + indent + 6, cell.Y + h / 2 + 2);
                        }
                        indent += 12;
                        if (Images != null && rows[r].ImageId >= 0 && rows[r].ImageId < Images.Images.Count)
                        {
                            g.DrawImage(Images.Images[rows[r].ImageId], cell.X + indent, cell.Y + 2, h - 4, h - 4);
                            indent += h;
                        }
                        cell = new Rectangle(cell.X + indent, cell.Y, Math.Max(0, cell.Width - indent), h);
                    }
                    object value = rows[r][c];
                    if (value is Image)
                        g.DrawImage((Image)value, cell.X + (cell.Width - h) / 2 + 2, cell.Y + 2, h - 4, h - 4);
                    else
                        TextRenderer.DrawText(g, Convert.ToString(value), Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            for (int c = 0; c < Columns.Count; c++)
            {
                Rectangle head = Cell(-1, c);
                head.Y = 0;
                using (Brush b = new SolidBrush(Columns[c].HeaderFormat.BackColor)) g.FillRectangle(b, head);
                g.DrawRectangle(Pens.Gray, head.X, head.Y, head.Width - 1, head.Height - 1);
                TextRenderer.DrawText(g, Columns[c].Caption, Font, head, ForeColor, Align(Columns[c].HeaderFormat.TextAlignment));
            }
        }

        private static TextFormatFlags Align(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.VerticalCenter;
            if (a == ContentAlignment.MiddleCenter || a == ContentAlignment.TopCenter || a == ContentAlignment.BottomCenter) f |= TextFormatFlags.HorizontalCenter;
            if (a == ContentAlignment.MiddleRight || a == ContentAlignment.TopRight || a == ContentAlignment.BottomRight) f |= TextFormatFlags.Right;
            return f;
        }

        /// <summary>The node and column under a point; null above or below the rows.</summary>
        private Node HitTest(Point p, out int column, out int row)
        {
            List<Node> rows = Rows();
            row = (p.Y - AutoScrollPosition.Y) / RowOptions.ItemHeight - 1;
            column = -1;
            for (int c = 0; c < Columns.Count; c++)
                if (Cell(0, c).Left <= p.X && p.X < Cell(0, c).Right) column = c;
            return row >= 0 && row < rows.Count && column >= 0 ? rows[row] : null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int column, row;
            Node n = HitTest(e.Location, out column, out row);
            if (n == null || column != 0 || n.Nodes.Count == 0) return;
            int box = Cell(row, 0).X + n.Level * ViewOptions.Indent;
            if (e.X >= box && e.X < box + 12)
            {
                n.Expanded = !n.Expanded;
                Changed();
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int column, row;
            Node n = HitTest(e.Location, out column, out row);
            if (n == null || !Columns[column].EditEnable) return;
            EndEdit(false);
            editNode = n;
            editColumn = column;
            editor = new TextBox { Bounds = Cell(row, column), Text = n[column] as string ?? "" };
            editor.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Escape) EndEdit(k.KeyCode == Keys.Enter);
            };
            editor.Leave += (s, a) => EndEdit(true);
            Controls.Add(editor);
            editor.Focus();
        }

        private void EndEdit(bool store)
        {
            if (editor == null) return;
            TextBox box = editor;
            editor = null;
            string text = box.Text;
            Controls.Remove(box);
            box.Dispose();
            if (!store || Equals(editNode[editColumn], text)) return;
            editNode[editColumn] = text;
            if (OnNodeContextAfterChanged != null) OnNodeContextAfterChanged(editNode, editColumn, text);
        }
    }

    public class RowSetting
    {
        public int ItemHeight { get; set; } = 20;
    }

    public class ViewSetting
    {
        public int Indent { get; set; } = 16;
    }

    public class HeaderSetting
    {
        public Color BackColor { get; set; } = SystemColors.Control;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
    }

    public class TreeListColumn
    {
        public TreeListColumn(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public string FieldName { get; private set; }
        public string Caption { get; private set; }
        public int Width { get; set; } = 100;
        public int AutoSizeMinSize { get; set; }
        public bool EditEnable { get; set; }
        public HeaderSetting HeaderFormat { get; } = new HeaderSetting();
    }

    /// <summary>A row: one value per column (text or an image), an image index, and child rows.</summary>
    public class Node
    {
        private readonly object[] data;
        internal Node Parent;
        internal TreeListView Owner;

        public Node(object[] data)
        {
            this.data = data;
            Nodes = new NodeCollection(null, this);
        }

        public int ImageId { get; set; } = -1;
        public NodeCollection Nodes { get; private set; }
        public object ObjData { get { return data; } }
        internal bool Expanded { get; set; }
        internal int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }
        internal TreeListView Tree { get { return Parent != null ? Parent.Tree : Owner; } }

        public object this[int index]
        {
            get { return index < data.Length ? data[index] : null; }
            set
            {
                data[index] = value;
                if (Tree != null) Tree.Changed();
            }
        }

        public void Expand()
        {
            Expanded = true;
            if (Tree != null) Tree.Changed();
        }
    }

    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> items = new List<Node>();
        private readonly TreeListView tree;
        private readonly Node owner;

        internal NodeCollection(TreeListView tree, Node owner)
        {
            this.tree = tree;
            this.owner = owner;
        }

        public int Count { get { return items.Count; } }

        public void Add(Node node)
        {
            node.Parent = owner;
            node.Owner = tree;
            items.Add(node);
            Changed();
        }

        public void Clear()
        {
            items.Clear();
            Changed();
        }

        private void Changed()
        {
            TreeListView t = owner != null ? owner.Tree : tree;
            if (t != null) t.Changed();
        }

        public IEnumerator<Node> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
