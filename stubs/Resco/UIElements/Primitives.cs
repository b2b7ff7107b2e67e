// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Resco.UIElements
{
    /// <summary>Space on the four sides of a box: left, top, right, bottom.</summary>
    public struct Thickness
    {
        public Thickness(int all)
            : this(all, all, all, all)
        {
        }

        public Thickness(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        /// <summary>A thickness given where a single width is expected stands for its left side.</summary>
        public static implicit operator int(Thickness value)
        {
            return value.Left;
        }

        internal Rectangle Deflate(Rectangle r)
        {
            return new Rectangle(r.X + Left, r.Y + Top, Math.Max(0, r.Width - Left - Right), Math.Max(0, r.Height - Top - Bottom));
        }
    }

    /// <summary>
    /// How an element sits in the room its parent gives it: horizontal and vertical alignment, the
    /// four margins (LeftWeight... are the margins) and the width and height it asks for.
    /// </summary>
    public class ElementLayout
    {
        /// <summary>Top-left, no margins, and the size of the room given (a width or height of 0 takes the whole room).</summary>
        public ElementLayout()
        {
        }

        /// <summary>Aligned horizontally as given, filling the room's height.</summary>
        public ElementLayout(HAlignment horizontal)
            : this(horizontal, VAlignment.Stretch, 0, 0, 0, 0, 0, 0)
        {
        }

        /// <summary>Fills the parent with the same margin on every side.</summary>
        public ElementLayout(int margin)
            : this(margin, margin, margin, margin)
        {
        }

        /// <summary>Fills the parent with the given margins.</summary>
        public ElementLayout(int left, int top, int right, int bottom)
            : this(HAlignment.Stretch, VAlignment.Stretch, left, top, right, bottom, 0, 0)
        {
        }

        public ElementLayout(AlignmentProperty alignment)
            : this(0)
        {
        }

        public ElementLayout(HAlignment horizontal, VAlignment vertical, int left, int top, int right, int bottom, int width, int height)
        {
            Horizontal = horizontal;
            Vertical = vertical;
            LeftWeight = left;
            TopWeight = top;
            RightWeight = right;
            BottomWeight = bottom;
            Width = width;
            Height = height;
        }

        public HAlignment Horizontal { get; set; }
        public VAlignment Vertical { get; set; }
        public int LeftWeight { get; set; }
        public int TopWeight { get; set; }
        public int RightWeight { get; set; }
        public int BottomWeight { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        internal ElementLayout Copy()
        {
            return new ElementLayout(Horizontal, Vertical, LeftWeight, TopWeight, RightWeight, BottomWeight, Width, Height);
        }

        /// <summary>Where an element of this layout goes in the slot.</summary>
        internal Rectangle Place(Rectangle slot, Size size)
        {
            int x, y, w, h;
            int room = Math.Max(0, slot.Width - LeftWeight - RightWeight);
            if (size.Width <= 0)
                size.Width = room;
            switch (Horizontal)
            {
                case HAlignment.Stretch: x = slot.X + LeftWeight; w = room; break;
                case HAlignment.Right: w = size.Width; x = slot.Right - RightWeight - w; break;
                case HAlignment.Center: w = size.Width; x = slot.X + LeftWeight + (room - w) / 2; break;
                default: w = size.Width; x = slot.X + LeftWeight; break;
            }
            room = Math.Max(0, slot.Height - TopWeight - BottomWeight);
            if (size.Height <= 0)
                size.Height = room;
            switch (Vertical)
            {
                case VAlignment.Stretch: y = slot.Y + TopWeight; h = room; break;
                case VAlignment.Bottom: h = size.Height; y = slot.Bottom - BottomWeight - h; break;
                case VAlignment.Center: h = size.Height; y = slot.Y + TopWeight + (room - h) / 2; break;
                default: h = size.Height; y = slot.Y + TopWeight; break;
            }
            return new Rectangle(x, y, Math.Max(0, w), Math.Max(0, h));
        }
    }

    /// <summary>Size of one grid row or column: a value, its kind and whether the line is shown.</summary>
    public class GridLinePosition
    {
        public GridLinePosition(double value)
            : this(value, GridLineValueType.Relative, true)
        {
        }

        public GridLinePosition(double value, GridLineValueType valueType)
            : this(value, valueType, true)
        {
        }

        public GridLinePosition(double value, GridLineValueType valueType, bool visible)
        {
            Value = value;
            ValueType = valueType;
            Visible = visible;
        }

        internal event EventHandler Changed;

        private double pValue;
        private GridLineValueType pValueType;
        private bool pVisible;

        public double Value
        {
            get { return pValue; }
            set { pValue = value; OnChanged(); }
        }

        public GridLineValueType ValueType
        {
            get { return pValueType; }
            set { pValueType = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return pVisible; }
            set { pVisible = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>The rows or columns of a UIGridPanel.</summary>
    public class GridLineCollection : System.Collections.ObjectModel.Collection<GridLinePosition>
    {
        private readonly UIElement owner;

        internal GridLineCollection(UIElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, GridLinePosition item)
        {
            base.InsertItem(index, item);
            item.Changed += itemChanged;
            owner.InvalidateLayout();
        }

        protected override void SetItem(int index, GridLinePosition item)
        {
            this[index].Changed -= itemChanged;
            base.SetItem(index, item);
            item.Changed += itemChanged;
            owner.InvalidateLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= itemChanged;
            base.RemoveItem(index);
            owner.InvalidateLayout();
        }

        protected override void ClearItems()
        {
            foreach (GridLinePosition p in this)
                p.Changed -= itemChanged;
            base.ClearItems();
            owner.InvalidateLayout();
        }

        private void itemChanged(object sender, EventArgs e)
        {
            owner.InvalidateLayout();
        }

        /// <summary>Splits the length among the lines: pixels first, then content sizes, then shares of the rest.</summary>
        internal int[] Split(int length, Func<int, int> autoSize)
        {
            int[] sizes = new int[Count];
            int used = 0;
            double weights = 0;
            for (int i = 0; i < Count; i++)
            {
                GridLinePosition p = this[i];
                if (!p.Visible)
                    continue;
                if (p.ValueType == GridLineValueType.Pixel)
                    sizes[i] = (int)p.Value;
                else if (p.ValueType == GridLineValueType.AutoMinimize)
                    sizes[i] = autoSize(i);
                else
                {
                    weights += Math.Max(0, p.Value);
                    continue;
                }
                used += sizes[i];
            }
            int rest = Math.Max(0, length - used);
            if (weights > 0)
            {
                int given = 0, last = -1;
                for (int i = 0; i < Count; i++)
                {
                    GridLinePosition p = this[i];
                    if (!p.Visible || p.ValueType != GridLineValueType.Relative)
                        continue;
                    sizes[i] = (int)(rest * Math.Max(0, p.Value) / weights);
                    given += sizes[i];
                    last = i;
                }
                if (last >= 0)
                    sizes[last] += rest - given;
            }
            return sizes;
        }
    }
}
