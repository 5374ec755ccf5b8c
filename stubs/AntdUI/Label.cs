// Stand-in for the WinForms library AntdUI: a label drawing its text with TextAlign, written from
// the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public class Label : Control
    {
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
        private bool autoSizePadding = true;

        public Label()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }
        /// <summary>With AutoSize, keeps the Padding around the measured text.</summary>
        public bool AutoSizePadding { get { return autoSizePadding; } set { autoSizePadding = value; FitText(); } }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text ?? "", Font);
            return autoSizePadding ? text + Padding.Size : text;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            FitText();
            Invalidate();
        }

        private void FitText()
        {
            if (AutoSize)
            {
                Size = GetPreferredSize(Size.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextFormatFlags flags = TextFormatFlags.WordBreak;
            switch (textAlign)
            {
                case ContentAlignment.TopCenter: case ContentAlignment.MiddleCenter: case ContentAlignment.BottomCenter: flags |= TextFormatFlags.HorizontalCenter; break;
                case ContentAlignment.TopRight: case ContentAlignment.MiddleRight: case ContentAlignment.BottomRight: flags |= TextFormatFlags.Right; break;
            }
            switch (textAlign)
            {
                case ContentAlignment.MiddleLeft: case ContentAlignment.MiddleCenter: case ContentAlignment.MiddleRight: flags |= TextFormatFlags.VerticalCenter; break;
                case ContentAlignment.BottomLeft: case ContentAlignment.BottomCenter: case ContentAlignment.BottomRight: flags |= TextFormatFlags.Bottom; break;
            }
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }
}
