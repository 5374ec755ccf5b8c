// Stand-in for the WinForms library AntdUI: a clickable button with a simple glyph for the two
// icon names the program uses, written from the program's calls.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AntdUI
{
    public class Button : Control
    {
        private bool ghost;
        private Size iconSize;
        private string iconSvg;
        private float iconRatio = 0.7f;
        private TTypeMini type;

        public Button()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Cursor = Cursors.Hand;
        }

        /// <summary>No fill: only the glyph and the text are drawn.</summary>
        public bool Ghost { get { return ghost; } set { ghost = value; Invalidate(); } }
        public Size IconSize { get { return iconSize; } set { iconSize = value; Invalidate(); } }
        /// <summary>"InfoCircleOutlined" or "PlusCircleOutlined".</summary>
        public string IconSvg { get { return iconSvg; } set { iconSvg = value; Invalidate(); } }
        /// <summary>Glyph size against the font height, when IconSize is not set.</summary>
        public float IconRatio { get { return iconRatio; } set { iconRatio = value; Invalidate(); } }
        public TTypeMini Type { get { return type; } set { type = value; Invalidate(); } }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            if (!ghost)
            {
                Color back = type == TTypeMini.Error ? Color.FromArgb(255, 77, 79) : BackColor;
                using (Brush brush = new SolidBrush(back))
                {
                    // This stub fills a plain rectangle, whereas AntdUI draws the button with
                    // rounded corners, a radius of 6 by default.
                    g.FillRectangle(brush, ClientRectangle);
                }
            }
            else if (type == TTypeMini.Error)
            {
                fore = Color.FromArgb(255, 77, 79);
            }
            Size glyph = iconSize.IsEmpty ? new Size((int)(Font.Height * iconRatio), (int)(Font.Height * iconRatio)) : iconSize;
            Size text = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(g, Text, Font);
            // Only these two names draw a glyph here, a circle holding a plus or a dot and bar;
            // AntdUI renders any of its built-in icon names or raw SVG markup, while this stub
            // draws no glyph for the rest.
            bool hasGlyph = iconSvg == "InfoCircleOutlined" || iconSvg == "PlusCircleOutlined";
            int width = (hasGlyph ? glyph.Width : 0) + (hasGlyph && text.Width > 0 ? 4 : 0) + text.Width;
            int x = (Width - width) / 2;
            if (hasGlyph)
            {
                Rectangle r = new Rectangle(x, (Height - glyph.Height) / 2, glyph.Width - 1, glyph.Height - 1);
                float w = System.Math.Max(1f, glyph.Width / 14f);
                using (Pen pen = new Pen(fore, w))
                {
                    g.DrawEllipse(pen, r);
                    float cx = r.X + r.Width / 2f, cy = r.Y + r.Height / 2f;
                    if (iconSvg == "PlusCircleOutlined")
                    {
                        g.DrawLine(pen, cx - r.Width / 4f, cy, cx + r.Width / 4f, cy);
                        g.DrawLine(pen, cx, cy - r.Height / 4f, cx, cy + r.Height / 4f);
                    }
                    else
                    {
                        g.DrawLine(pen, cx, cy - r.Height / 12f, cx, cy + r.Height / 4f);
                        g.FillEllipse(new SolidBrush(fore), cx - w, r.Y + r.Height / 4f - w, 2 * w, 2 * w);
                    }
                }
                x += glyph.Width + 4;
            }
            if (text.Width > 0)
            {
                TextRenderer.DrawText(g, Text, Font, new Rectangle(x, 0, text.Width, Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}
