// Stand-in for the Resco touch UI toolkit (Resco.Controls.AdvancedTree), written from the
// product's calls: a tree drawing each node through a NodeTemplate of TextCells bound to the
// node's data row; a click selects a node and raises AfterNodeSelect.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using Resco.Drawing;

namespace Resco.Controls.AdvancedTree
{
    /// <summary>A text cell of a node template (see AdvancedList.TextCell).</summary>
    public class TextCell : Resco.Controls.AdvancedList.TextCell
    {
    }

    /// <summary>How a node is drawn (see AdvancedList.RowTemplate); GradientBackColor is
    /// painted over BackColor.</summary>
    public class NodeTemplate : RowTemplate
    {
        public GradientColor GradientBackColor { get; set; }

        internal override void FillBack(Graphics g, Rectangle r, bool selected)
        {
            base.FillBack(g, r, selected);
            if (!selected)
                Painter.FillBox(g, r, Color.Empty, GradientBackColor, 0, Painter.AllCorners);
        }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(Node node) { Node = node; }

        public Node Node { get; private set; }
    }

    /// <summary>A node of the tree, drawn with the template at TemplateIndex (or
    /// SelectedTemplateIndex when selected).</summary>
    public class Node : IRowData
    {
        private readonly NodeCollection pNodes;

        protected Node(int templateIndex, int selectedTemplateIndex)
        {
            TemplateIndex = templateIndex;
            SelectedTemplateIndex = selectedTemplateIndex;
            pNodes = new NodeCollection(this);
        }

        internal int TemplateIndex { get; private set; }
        internal int SelectedTemplateIndex { get; private set; }
        internal AdvancedTree Tree { get; set; }
        internal bool Expanded { get; set; }

        public NodeCollection Nodes { get { return pNodes; } }
        public Node Parent { get; internal set; }
        public bool HidePlusMinus { get; set; }

        /// <summary>Depth of the node: 0 for a root node.</summary>
        public int Level { get { return Parent == null ? 0 : Parent.Level + 1; } }

        /// <summary>The value of the named column of the node's data.</summary>
        public virtual object this[string name] { get { return null; } }

        internal virtual object ByIndex(int index) { return null; }

        object IRowData.ByIndex(int index) { return ByIndex(index); }
        object IRowData.ByName(string name) { return this[name]; }

        /// <summary>Takes the node (and its children) out of the tree.</summary>
        public void Remove()
        {
            AdvancedTree tree = Tree;
            if (Parent != null)
                Parent.Nodes.Remove(this);
            else if (tree != null)
                tree.Nodes.Remove(this);
        }

        internal void SetTree(AdvancedTree tree)
        {
            Tree = tree;
            foreach (Node n in pNodes)
                n.SetTree(tree);
        }
    }

    /// <summary>A node showing a DataRow.</summary>
    public class BoundNode : Node
    {
        public BoundNode(int templateIndex, int selectedTemplateIndex, DataRow row)
            : base(templateIndex, selectedTemplateIndex)
        {
            DataRow = row;
        }

        public DataRow DataRow { get; private set; }

        public override object this[string name]
        {
            get { return DataRow != null && DataRow.Table.Columns.Contains(name) ? DataRow[name] : null; }
        }

        internal override object ByIndex(int index)
        {
            return DataRow != null && index >= 0 && index < DataRow.Table.Columns.Count ? DataRow[index] : null;
        }

        public override string ToString()
        {
            return DataRow != null ? string.Join(" ", Array.ConvertAll(DataRow.ItemArray, Convert.ToString)) : base.ToString();
        }
    }

    /// <summary>The children of a node or the roots of a tree.</summary>
    public class NodeCollection : Collection<Node>
    {
        private readonly Node pParent;
        private readonly AdvancedTree pTree;

        internal NodeCollection(Node parent) { pParent = parent; }
        internal NodeCollection(AdvancedTree tree) { pTree = tree; }

        private AdvancedTree Tree { get { return pTree ?? (pParent != null ? pParent.Tree : null); } }

        protected override void InsertItem(int index, Node item)
        {
            base.InsertItem(index, item);
            item.Parent = pParent;
            item.SetTree(Tree);
            if (Tree != null)
                Tree.Relayout();
        }

        protected override void RemoveItem(int index)
        {
            Node item = this[index];
            base.RemoveItem(index);
            AdvancedTree tree = Tree;
            item.Parent = null;
            item.SetTree(null);
            if (tree != null)
                tree.NodeRemoved(item);
        }

        protected override void ClearItems()
        {
            AdvancedTree tree = Tree;
            foreach (Node n in this)
            {
                n.Parent = null;
                n.SetTree(null);
            }
            base.ClearItems();
            if (tree != null)
                tree.NodeRemoved(null);
        }
    }

    /// <summary>A tree of nodes, one line each, children indented below their expanded parent.
    /// A click selects a node (SelectedNode) and raises AfterNodeSelect.</summary>
    public class AdvancedTree : Control
    {
        private readonly NodeCollection pNodes;
        private readonly Collection<NodeTemplate> pTemplates = new Collection<NodeTemplate>();
        private readonly VScrollBar pScroll = new VScrollBar();
        private readonly List<Node> pVisible = new List<Node>();
        private Node pSelected;
        private int pScrollbarWidth = 20;

        public AdvancedTree()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            pNodes = new NodeCollection(this);
            pScroll.Visible = false;
            pScroll.ValueChanged += (s, e) => Invalidate();
            Controls.Add(pScroll);
        }

        public NodeCollection Nodes { get { return pNodes; } }
        public Collection<NodeTemplate> Templates { get { return pTemplates; } }

        public event NodeEventHandler AfterNodeSelect;

        public bool AutoScroll { get; set; }
        public Size PlusMinusMargin { get; set; }
        public Size PlusMinusSize { get; set; } = new Size(9, 9);
        public Color PlusMinusTransparentColor { get; set; }

        public int ScrollbarWidth
        {
            get { return pScrollbarWidth; }
            set { pScrollbarWidth = value; Relayout(); }
        }

        /// <summary>The selected node; setting it raises AfterNodeSelect.</summary>
        public Node SelectedNode
        {
            get { return pSelected; }
            set
            {
                if (value == pSelected)
                    return;
                pSelected = value;
                for (Node n = value != null ? value.Parent : null; n != null; n = n.Parent)
                    n.Expanded = true;
                Relayout();
                if (value != null)
                    OnAfterNodeSelect(new NodeEventArgs(value));
            }
        }

        public void ExpandAll()
        {
            Expand(pNodes);
            Relayout();
        }

        private static void Expand(NodeCollection nodes)
        {
            foreach (Node n in nodes)
            {
                n.Expanded = true;
                Expand(n.Nodes);
            }
        }

        protected virtual void OnAfterNodeSelect(NodeEventArgs e)
        {
            NodeEventHandler handler = AfterNodeSelect;
            if (handler != null)
                handler(this, e);
        }

        internal void NodeRemoved(Node node)
        {
            if (pSelected != null && (node == null || pSelected == node || IsChildOf(pSelected, node) || pSelected.Tree != this))
                pSelected = null;
            Relayout();
        }

        private static bool IsChildOf(Node node, Node parent)
        {
            for (Node n = node.Parent; n != null; n = n.Parent)
            {
                if (n == parent)
                    return true;
            }
            return false;
        }

        private NodeTemplate Template(Node node)
        {
            int index = node == pSelected && node.SelectedTemplateIndex >= 0 ? node.SelectedTemplateIndex : node.TemplateIndex;
            return index >= 0 && index < pTemplates.Count ? pTemplates[index] : null;
        }

        private int NodeHeight(Node node)
        {
            NodeTemplate t = Template(node);
            return t != null ? t.Height : Font.Height + 8;
        }

        internal void Relayout()
        {
            if (pNodes == null)
                return;
            pVisible.Clear();
            Collect(pNodes);
            int total = 0;
            foreach (Node n in pVisible)
                total += NodeHeight(n);
            bool scroll = total > ClientSize.Height && ClientSize.Height > 0;
            pScroll.Visible = scroll;
            if (scroll)
            {
                pScroll.SetBounds(ClientSize.Width - pScrollbarWidth, 0, pScrollbarWidth, ClientSize.Height);
                pScroll.Maximum = total;
                pScroll.LargeChange = Math.Max(1, ClientSize.Height);
                if (pScroll.Value > total - ClientSize.Height)
                    pScroll.Value = Math.Max(0, total - ClientSize.Height);
            }
            else
            {
                pScroll.Value = 0;
            }
            Invalidate();
        }

        private void Collect(NodeCollection nodes)
        {
            foreach (Node n in nodes)
            {
                pVisible.Add(n);
                if (n.Expanded)
                    Collect(n.Nodes);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        /// <summary>
        /// The indent here ignores Level, so in this stub child nodes line up with their parents;
        /// Resco's tree indents each level further.
        /// </summary>
        private int Indent(Node node)
        {
            int plus = node.HidePlusMinus ? 0 : PlusMinusSize.Width + PlusMinusMargin.Width + 4;
            return plus;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int width = ClientSize.Width - (pScroll.Visible ? pScrollbarWidth : 0);
            int y = -pScroll.Value;
            foreach (Node n in pVisible)
            {
                int h = NodeHeight(n);
                if (y + h > 0 && y < ClientSize.Height)
                {
                    Rectangle r = new Rectangle(0, y, width, h);
                    int indent = Indent(n);
                    if (indent > 0 && n.Nodes.Count > 0)
                    {
                        Rectangle box = new Rectangle(2 + PlusMinusMargin.Width, y + (h - PlusMinusSize.Height) / 2, PlusMinusSize.Width, PlusMinusSize.Height);
                        g.DrawRectangle(SystemPens.ControlDark, box);
                        g.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + box.Height / 2, box.Right - 2, box.Y + box.Height / 2);
                        if (!n.Expanded)
                            g.DrawLine(SystemPens.ControlText, box.X + box.Width / 2, box.Y + 2, box.X + box.Width / 2, box.Bottom - 2);
                    }
                    r = new Rectangle(r.X + indent, r.Y, r.Width - indent, r.Height);
                    NodeTemplate t = Template(n);
                    if (t != null)
                        t.Draw(g, r, n, n == pSelected, Font);
                    else
                        Gfx.Text(g, n.ToString(), Font, ForeColor, r, StringFormat.GenericDefault);
                    if (n == pSelected)
                    {
                        using (Pen p = new Pen(SystemColors.Highlight, 2))
                            g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                    }
                }
                y += h;
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            int y = -pScroll.Value;
            foreach (Node n in pVisible)
            {
                int h = NodeHeight(n);
                if (e.Y >= y && e.Y < y + h)
                {
                    if (Indent(n) > 0 && e.X < Indent(n) && n.Nodes.Count > 0)
                    {
                        n.Expanded = !n.Expanded;
                        Relayout();
                        return;
                    }
                    SelectedNode = n;
                    return;
                }
                y += h;
            }
        }
    }
}
