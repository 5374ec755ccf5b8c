// Stand-in for the WinForms library AntdUI: a page header with icon, title, sub-title and the
// window's minimize / maximize / close buttons, written from the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public class PageHeader : Control
    {
        private readonly System.Windows.Forms.Button buttonClose;
        private readonly System.Windows.Forms.Button buttonMaximize;
        private readonly System.Windows.Forms.Button buttonMinimize;
        private TAMode colorScheme;
        private Image icon;
        private bool showButton;
        private bool maximizeBox = true;
        private Font subFont;
        private int subGap = 6;
        private string subText = "";

        public PageHeader()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            buttonClose = NewButton("buttonClose", "✕", (s, e) => FindForm()?.Close());
            buttonMaximize = NewButton("buttonMaximize", "☐", (s, e) => ToggleMaximized());
            buttonMinimize = NewButton("buttonMinimize", "—", (s, e) => { Form form = FindForm(); if (form != null) form.WindowState = FormWindowState.Minimized; });
            UpdateButtons();
        }

        public TAMode ColorScheme { get { return colorScheme; } set { colorScheme = value; UpdateButtons(); Invalidate(); } }
        public Image Icon { get { return icon; } set { icon = value; Invalidate(); } }
        public bool ShowButton { get { return showButton; } set { showButton = value; UpdateButtons(); } }
        public bool MaximizeBox { get { return maximizeBox; } set { maximizeBox = value; UpdateButtons(); } }
        public Font SubFont { get { return subFont; } set { subFont = value; Invalidate(); } }
        public int SubGap { get { return subGap; } set { subGap = value; Invalidate(); } }
        public string SubText { get { return subText; } set { subText = value ?? ""; Invalidate(); } }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        private Color TextColor
        {
            get { return colorScheme == TAMode.Dark ? Color.White : Color.Black; }
        }

        private System.Windows.Forms.Button NewButton(string name, string text, System.EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button
            {
                Name = name,
                Text = text,
                Width = 46,
                FlatStyle = FlatStyle.Flat,
                TabStop = false,
            };
            button.FlatAppearance.BorderSize = 0;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private void ToggleMaximized()
        {
            Form form = FindForm();
            if (form != null)
            {
                form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            }
        }

        /// <summary>Close at the right edge, then maximize (when shown), then minimize.</summary>
        private void LayoutButtons()
        {
            int x = Width;
            foreach (System.Windows.Forms.Button button in new[] { buttonClose, buttonMaximize, buttonMinimize })
            {
                if (showButton && (button != buttonMaximize || maximizeBox))
                {
                    x -= button.Width;
                    button.SetBounds(x, 0, button.Width, Height);
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutButtons();
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        private void UpdateButtons()
        {
            buttonClose.Visible = showButton;
            buttonMinimize.Visible = showButton;
            buttonMaximize.Visible = showButton && maximizeBox;
            LayoutButtons();
            foreach (System.Windows.Forms.Button button in new[] { buttonClose, buttonMaximize, buttonMinimize })
            {
                button.ForeColor = TextColor;
                button.BackColor = Color.Transparent;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int x = 8;
            if (icon != null)
            {
                int size = Height - 16;
                g.DrawImage(icon, new Rectangle(x, 8, size, size));
                x += size + 8;
            }
            using (Brush brush = new SolidBrush(TextColor))
            {
                Size title = TextRenderer.MeasureText(g, Text, Font);
                g.DrawString(Text, Font, brush, x, (Height - title.Height) / 2);
                if (subText.Length > 0)
                {
                    Font font = subFont ?? Font;
                    Size sub = TextRenderer.MeasureText(g, subText, font);
                    g.DrawString(subText, font, brush, x + title.Width + subGap, (Height - sub.Height) / 2);
                }
            }
        }
    }
}
