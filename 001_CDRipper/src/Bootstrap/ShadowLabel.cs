using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bootstrap
{
    /// <summary>
    /// A label drawn as a small display: an outer border, a body that darkens towards its edges, a
    /// highlight over its upper half, and its text over a shadow.
    /// </summary>
    public class ShadowLabel : Label, ISupportInitialize
    {
        public Color BorderColor { get; set; } = Color.Black;
        public Color DarkerColor { get; set; } = Color.DimGray;
        public Color ShadowColor { get; set; } = SystemColors.ControlText;

        /// <summary>
        /// How far the body darkens at its edges, from 0 (not at all) to 1 (fully DarkerColor).
        /// </summary>
        public float DarkEdge { get; set; }

        /// <summary>
        /// The opacity of the highlight, from 0 to 255.
        /// </summary>
        public int HighLight { get; set; }

        /// <summary>
        /// The width of the outer border in pixels.
        /// </summary>
        public int OuterBorder { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle body = new Rectangle(OuterBorder, OuterBorder, Width - 2 * OuterBorder, Height - 2 * OuterBorder);
            if (body.Width <= 0 || body.Height <= 0)
                return;
            Graphics g = e.Graphics;
            if (OuterBorder > 0)
            {
                using (Pen pen = new Pen(BorderColor, OuterBorder))
                    g.DrawRectangle(pen, OuterBorder / 2f, OuterBorder / 2f, Width - OuterBorder, Height - OuterBorder);
            }

            Color edge = Color.FromArgb((int)(255 * Math.Max(0f, Math.Min(1f, DarkEdge))), DarkerColor);
            using (LinearGradientBrush brush = new LinearGradientBrush(body, edge, Color.Transparent, LinearGradientMode.Vertical))
            {
                ColorBlend blend = new ColorBlend();
                blend.Colors = new[] { edge, Color.Transparent, edge };
                blend.Positions = new[] { 0f, 0.5f, 1f };
                brush.InterpolationColors = blend;
                g.FillRectangle(brush, body);
            }
            using (SolidBrush highlight = new SolidBrush(Color.FromArgb(Math.Max(0, Math.Min(255, HighLight)), Color.White)))
                g.FillRectangle(highlight, body.X, body.Y, body.Width, body.Height / 2);

            Rectangle shadow = body;
            shadow.Offset(1, 1);
            TextRenderer.DrawText(g, Text, Font, shadow, ShadowColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, Text, Font, body, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
