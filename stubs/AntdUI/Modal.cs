// Stand-in for the WinForms library AntdUI: a modal message with OK, and Cancel when CancelText is
// set. Written from the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public static class Modal
    {
        public class Config
        {
            public Config(Form form, string title, string content, TType icon)
            {
                Form = form;
                Title = title;
                Content = content;
                Icon = icon;
            }

            public Form Form { get; }
            public string Title { get; }
            public string Content { get; }
            /// <summary>
            /// In this stub the Icon is stored but never drawn, unlike AntdUI, whose modal shows an
            /// icon for the given type.
            /// </summary>
            public TType Icon { get; }
            public Font Font { get; set; }
            public string CancelText { get; set; } = "Cancel";
        }

        public static DialogResult open(Config config)
        {
            using (Form dialog = new Form { Text = config.Title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Font = config.Font ?? Control.DefaultFont })
            {
                FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.Add(ok);
                if (config.CancelText != null)
                {
                    System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Text = config.CancelText, DialogResult = DialogResult.Cancel, AutoSize = true };
                    buttons.Controls.Add(cancel);
                    dialog.CancelButton = cancel;
                }
                dialog.AcceptButton = ok;
                dialog.Controls.Add(new System.Windows.Forms.Label { Text = config.Content, AutoSize = true, MaximumSize = new Size(420, 0), Padding = new Padding(16), Dock = DockStyle.Top });
                dialog.Controls.Add(buttons);
                return dialog.ShowDialog(config.Form);
            }
        }
    }
}
