// Stand-in for the PieChartControls library, which no package registry serves: a flat pie
// chart with only the members FenlaNex Manager uses. Written for this project.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace PieChartControls
{
    public class PieChartItem
    {
        public double Weight { get; private set; }
        public Color Color { get; private set; }
        public string Text { get; private set; }
        public string ToolTipText { get; private set; }
        /// <summary>Distance in pixels the slice is pulled out from the centre.</summary>
        public float Offset { get; private set; }

        public PieChartItem(double weight, Color color, string text, string toolTipText, float offset)
        {
            Weight = weight;
            Color = color;
            Text = text;
            ToolTipText = toolTipText;
            Offset = offset;
        }
    }

    public class PieChartStyle
    {
        /// <summary>Opacity of a slice's surface, from 0 (clear) to 1 (solid).</summary>
        public float SurfaceAlphaTransparency { get; set; } = 1f;
        /// <summary>From -1 (black) through 0 (as is) to 1 (white).</summary>
        public float SurfaceBrightnessFactor { get; set; }

        internal Color Apply(Color color)
        {
            Func<int, int> bright = c => (int)(SurfaceBrightnessFactor < 0 ? c * (1 + SurfaceBrightnessFactor) : c + (255 - c) * SurfaceBrightnessFactor);
            return Color.FromArgb((int)(color.A * SurfaceAlphaTransparency), bright(color.R), bright(color.G), bright(color.B));
        }
    }

    public class PieChartItemCollection : Collection<PieChartItem>
    {
        private readonly Control owner;

        internal PieChartItemCollection(Control owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, PieChartItem item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    /// <summary>
    /// Draws its items as slices in proportion to their weights, starting at Rotation (radians)
    /// and going clockwise. The slice under the mouse takes FocusedItemStyle and shows its tool tip.
    /// </summary>
    public class PieChart : Control
    {
        private readonly ToolTip toolTip = new ToolTip();
        private PieChartItem focused;

        public PieChartItemCollection Items { get; private set; }
        public PieChartStyle ItemStyle { get; private set; }
        public PieChartStyle FocusedItemStyle { get; private set; }
        /// <summary>Tilt of the pie in radians: π/2 looks straight down, smaller values flatten it.</summary>
        public float Inclination { get; set; } = (float)(Math.PI / 2);
        public float Radius { get; set; } = 50f;
        public float Rotation { get; set; }
        /// <summary>Kept for the designer; the flat drawing has no depth.</summary>
        public float Thickness { get; set; }

        public PieChart()
        {
            Items = new PieChartItemCollection(this);
            ItemStyle = new PieChartStyle();
            FocusedItemStyle = new PieChartStyle();
            DoubleBuffered = true;
        }

        private RectangleF PieBounds()
        {
            float height = Radius * (float)Math.Sin(Inclination);
            return new RectangleF(Width / 2f - Radius, Height / 2f - height, 2 * Radius, 2 * height);
        }

        /// <summary>Each item's start and sweep in degrees.</summary>
        private float[,] Angles()
        {
            double total = 0;
            foreach (PieChartItem item in Items)
                total += Math.Max(item.Weight, 0);
            float[,] angles = new float[Items.Count, 2];
            float start = (float)(Rotation * 180 / Math.PI);
            for (int i = 0; i < Items.Count; i++)
            {
                angles[i, 0] = start;
                angles[i, 1] = total > 0 ? (float)(Math.Max(Items[i].Weight, 0) * 360 / total) : 0;
                start += angles[i, 1];
            }
            return angles;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            RectangleF bounds = PieBounds();
            float[,] angles = Angles();
            for (int i = 0; i < Items.Count; i++)
            {
                if (angles[i, 1] <= 0)
                    continue;
                PieChartItem item = Items[i];
                double middle = (angles[i, 0] + angles[i, 1] / 2) * Math.PI / 180;
                RectangleF slice = bounds;
                slice.Offset((float)(Math.Cos(middle) * item.Offset), (float)(Math.Sin(middle) * item.Offset));
                PieChartStyle style = item == focused ? FocusedItemStyle : ItemStyle;
                using (Brush brush = new SolidBrush(style.Apply(item.Color)))
                    e.Graphics.FillPie(brush, slice.X, slice.Y, slice.Width, slice.Height, angles[i, 0], angles[i, 1]);
                using (Pen pen = new Pen(style.Apply(Color.Gray)))
                    e.Graphics.DrawPie(pen, slice.X, slice.Y, slice.Width, slice.Height, angles[i, 0], angles[i, 1]);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            RectangleF bounds = PieBounds();
            double dx = (e.X - (bounds.X + bounds.Width / 2)) / bounds.Width * 2;
            double dy = (e.Y - (bounds.Y + bounds.Height / 2)) / bounds.Height * 2;
            PieChartItem hit = null;
            if (dx * dx + dy * dy <= 1)
            {
                float[,] angles = Angles();
                double angle = Math.Atan2(dy, dx) * 180 / Math.PI;
                for (int i = 0; i < Items.Count && hit == null; i++)
                {
                    double from = ((angle - angles[i, 0]) % 360 + 360) % 360;
                    if (from < angles[i, 1])
                        hit = Items[i];
                }
            }
            if (hit != focused)
            {
                focused = hit;
                toolTip.SetToolTip(this, hit == null ? null : hit.ToolTipText);
                Invalidate();
            }
        }
    }
}
