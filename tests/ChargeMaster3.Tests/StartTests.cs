/*
 * Starts the main window without a charger and drives it through its page labels, its close button
 * and its logo. Handlers are called by name through Ui with null sender and arguments. The last
 * test also covers the language choice: it changes the language on the system page, closes the
 * window and starts again, so that the saved setting, not the tables left in memory, decides the
 * texts.
 */
using System;
using System.Diagnostics;
using System.IO;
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
            // A saved language of "0" is not a culture name, and with it the start is expected to
            // select Japanese.
            Properties.Settings.Default.DefaultLanguage = "0";
            MainWindow main = Ui.Start();
            try
            {
                AntdUI.PageHeader header = (AntdUI.PageHeader)Ui.Get(main, "pageHeader1");
                // The subtext is waited for through Ui.Pump, not read at once, because the version
                // heading is expected to appear only after the window has started.
                Ui.Pump(() => header.SubText == "V1.21");
                Assert.Equal("Valdania Charge Master", header.Text);
                Assert.Equal(Language_Set.Language.Japanese, Language_Set.CurrentSelectedLanguage);
                Assert.Equal(Language_String.dev_not_connect, ((Label)Ui.Get(main, "label_usbstate")).Text);
                Panel panel = (Panel)Ui.Get(main, "panel_Main");
                // The battery page is the first page shown; the charge page check only needs it
                // present, while the system and help checks demand it be the panel's only control.
                Assert.Contains(main.battForm, panel.Controls.Cast());

                Ui.Click(main, "label_ChargeMain_MouseDown", null, null);
                Assert.Contains(main.chgForm, panel.Controls.Cast());
                Ui.Click(main, "label_SystemMain_MouseDown", null, null);
                Assert.Equal(new Control[] { main.sysForm }, panel.Controls.Cast());
                Ui.Click(main, "label_HelpMain_MouseDown", null, null);
                Assert.Equal(new Control[] { main.helpForm }, panel.Controls.Cast());

                Button close = (Button)header.Controls["buttonClose"];
                // The close button must be shown and fit inside the header's width; after the
                // click the window is expected to end up disposed.
                Assert.True(close.Visible && close.Right <= header.Width);
                Ui.On(main, close.PerformClick);
                Ui.Pump(() => main.IsDisposed);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void A_click_on_the_logo_opens_the_edition_s_site_and_the_window_stays()
        {
            string dir = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string opener = Path.Combine(dir, "xdg-open"), opened = Path.Combine(dir, "opened");
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + opener) { UseShellExecute = false }).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The script's directory is put first on PATH so that it is found before any other
            // xdg-open; the old value is restored in the finally block.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            MainWindow main = Ui.Start();
            try
            {
                Ui.Click(main, "label1_MouseDown", null, null);
                // Waiting for the trailing newline avoids reading the file before echo has
                // finished writing it.
                Ui.Pump(() => File.Exists(opened) && File.ReadAllText(opened).EndsWith("\n"));
                Assert.Equal("https://jp.partner-one.example\n", File.ReadAllText(opened));
                Assert.True(main.Visible);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Ui.Close(main);
            }
        }
    }

    static class ControlCollections
    {
        /// <summary>
        /// Copies the collection into an array so that xUnit can compare it as a sequence;
        /// Assert.Equal on arrays checks both the order and the count.
        /// </summary>
        public static Control[] Cast(this Control.ControlCollection controls)
        {
            Control[] all = new Control[controls.Count];
            controls.CopyTo(all, 0);
            return all;
        }
    }
}

namespace ChargeMaster3.Tests
{
    public class LanguageJobTests
    {
        [Fact]
        public void Choosing_English_switches_every_page_and_is_kept_for_the_next_start()
        {
            Properties.Settings.Default.DefaultLanguage = "0";
            MainWindow main = Ui.Start();
            try
            {
                Ui.Click(main, "label_SystemMain_MouseDown", null, null);
                // Index 0 of the language box is expected to be English; the assertions then check
                // one text on each page and the saved culture name.
                Ui.On(main, () => main.sysForm.comboBox_LanguageSelect.SelectedIndex = 0);
                Assert.Equal(Language_Set.Language.English, Language_Set.CurrentSelectedLanguage);
                Assert.Equal("Send To Device", main.sysForm.button_1SendTodevice.Text);
                Assert.Equal("STOP", main.battForm.label_status.Text);
                Assert.Equal("    PortA    ", main.chgForm.tabPageA.Text);
                Assert.Equal("No Device Found!", ((Label)Ui.Get(main, "label_str_title")).Text);
                Assert.Equal("en-US", Properties.Settings.Default.DefaultLanguage);
            }
            finally
            {
                Ui.Close(main);
            }
            // Reload rereads the stored settings, and the Japanese tables are loaded into memory
            // before the second start; English can then only come from the saved choice.
            Properties.Settings.Default.Reload();
            Language_Set.Language_HJ_JP();
            main = Ui.Start();
            try
            {
                Assert.Equal(Language_Set.Language.English, Language_Set.CurrentSelectedLanguage);
                Assert.Equal("Help", Language_String.help_capital);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
