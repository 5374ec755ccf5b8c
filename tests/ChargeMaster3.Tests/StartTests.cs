using System.Windows.Forms;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class StartTests
    {
        [Fact]
        public void The_main_window_shows_the_edition_without_a_device_and_its_labels_switch_pages()
        {
            Properties.Settings.Default.DefaultLanguage = "0";
            MainWindow main = Ui.Start();
            try
            {
                AntdUI.PageHeader header = (AntdUI.PageHeader)Ui.Get(main, "pageHeader1");
                Ui.Pump(() => header.SubText == "V1.21");
                Assert.Equal("Valdania Charge Master", header.Text);
                Assert.Equal(Language_Set.Language.Japanese, Language_Set.CurrentSelectedLanguage);
                Assert.Equal(Language_String.dev_not_connect, ((Label)Ui.Get(main, "label_usbstate")).Text);
                Panel panel = (Panel)Ui.Get(main, "panel_Main");
                Assert.Contains(main.battForm, panel.Controls.Cast());

                Ui.Click(main, "label_ChargeMain_MouseDown", null, null);
                Assert.Contains(main.chgForm, panel.Controls.Cast());
                Ui.Click(main, "label_SystemMain_MouseDown", null, null);
                Assert.Equal(new Control[] { main.sysForm }, panel.Controls.Cast());
                Ui.Click(main, "label_HelpMain_MouseDown", null, null);
                Assert.Equal(new Control[] { main.helpForm }, panel.Controls.Cast());

                Button close = (Button)header.Controls["buttonClose"];
                Assert.True(close.Visible && close.Right <= header.Width);
                Ui.On(main, close.PerformClick);
                Ui.Pump(() => main.IsDisposed);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }

    static class ControlCollections
    {
        public static Control[] Cast(this Control.ControlCollection controls)
        {
            Control[] all = new Control[controls.Count];
            controls.CopyTo(all, 0);
            return all;
        }
    }
}
