// Stand-in for the WinForms library AntdUI: a popup beside a control holding a text (with a title
// over it) or a control; it closes when the user clicks elsewhere. Written from the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public static class Popover
    {
        public class Config
        {
            public Config(Control control, string text) : this(control, null, text)
            {
            }

            public Config(Control control, string title, string text)
            {
                Control = control;
                Title = title;
                Text = text;
            }

            public Config(Control control, object content)
            {
                Control = control;
                Content = content;
            }

            public Control Control { get; }
            public string Title { get; }
            public string Text { get; }
            public object Content { get; }
            public Font Font { get; set; }
            public TAlign ArrowAlign { get; set; } = TAlign.Top;
            public Color? Back { get; set; }
        }

        /// <summary>The popup shown last, or null once it has closed.</summary>
        public static ToolStripDropDown Current { get; private set; }

        public static void open(Config config)
        {
            Control content = config.Content as Control ?? TextPanel(config);
            content.Margin = Padding.Empty;
            ToolStripDropDown popup = new ToolStripDropDown { Padding = new Padding(1), AutoClose = true };
            if (config.Back.HasValue)
            {
                popup.BackColor = config.Back.Value;
                content.BackColor = config.Back.Value;
            }
            ToolStripControlHost host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            popup.Items.Add(host);
            popup.Closed += (s, e) => { if (Current == popup) Current = null; };
            Current = popup;
            Size size = popup.PreferredSize;
            Rectangle target = config.Control.RectangleToScreen(config.Control.ClientRectangle);
            Point at = config.ArrowAlign == TAlign.Left
                ? new Point(target.Left - size.Width - 4, target.Top + (target.Height - size.Height) / 2)
                : new Point(target.Left + (target.Width - size.Width) / 2, target.Top - size.Height - 4);
            popup.Show(at);
        }

        private static Control TextPanel(Config config)
        {
            Font font = config.Font ?? Control.DefaultFont;
            FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(8), BackColor = Color.White };
            if (!string.IsNullOrEmpty(config.Title))
            {
                panel.Controls.Add(new System.Windows.Forms.Label { Text = config.Title, Font = new Font(font, FontStyle.Bold), AutoSize = true });
            }
            panel.Controls.Add(new System.Windows.Forms.Label { Text = config.Text, Font = font, AutoSize = true, MaximumSize = new Size(400, 0) });
            panel.Size = panel.PreferredSize;
            return panel;
        }
    }
}
