/*
 * Drives firmware and program updates against an HTTP stub: WebStub.Routes maps an exact URL to
 * the bytes it returns, and WebStub.Asked is read to see which URLs were requested. A FakeCharger
 * stands in for the device and records the commands sent to it. Each test clears the routes first,
 * then serves a version list built by List and the firmware file it names. The checks cover a
 * manual check, a forced update at start, one-click repair and the program's own update reminder.
 */
using System.IO;
using System.Linq;
using System.Text;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// The vendor list is asked for with the machine id as the SN query; the maker address is
        /// served separately in these tests.
        /// </summary>
        private const string Vendor = "http://upgrade.vendor.example/";
        private const string Maker = "http://upgrade.maker.example/";

        /// <summary>
        /// Builds a one-entry JSON list; force is "1" for a forced update, the checksum is left
        /// empty and the timestamp is fixed.
        /// </summary>
        private static string List(string version, string force, string url)
        {
            return "[{\"id\":\"1\",\"version\":\"" + version + "\",\"force\":\"" + force + "\",\"checksum\":\"\",\"timestamp\":1760000000," +
                   "\"memo\":{\"cn\":\"\",\"en\":\"Fixes\",\"jp\":\"シュウセイ\"},\"download_url\":\"" + url + "\"}]";
        }

        private static void Serve(string url, string body)
        {
            // The body is stored as UTF-8, so the Japanese memo text reaches the client unchanged.
            WebStub.Routes[url] = Encoding.UTF8.GetBytes(body);
        }

        [Fact]
        public void Check_for_new_version_downloads_the_newest_listed_firmware_and_enables_Update()
        {
            WebStub.Routes.Clear();
            Serve(Maker, "<html>Log in</html>"); // no list from the firmware server: the charger still connects
            using (FakeCharger charger = new FakeCharger())
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    // A second entry for 3.15, with an empty memo, is spliced in after the first,
                    // so the list offers two versions and 3.20 is expected to be the one announced
                    // and downloaded.
                    Serve(Vendor + "?SN=" + Machine_info.machine_id, List("3.20", "0", Vendor + "files/100182.hex").Replace("}]", "},{\"version\":\"3.15\",\"force\":\"0\",\"memo\":{},\"download_url\":\"x\"}]"));
                    Serve(Vendor + "files/100182.hex", ":00000001FF\n");
                    Ui.Click(main, "label_SystemMain_MouseDown", null, null);
                    Ui.On(main, () => Ui.Call(main.sysForm, "button_CheckVersion_Click", null, null));
                    Ui.Pump(() => main.sysForm.button_Updata.Enabled);
                    Assert.Equal(Language_String.new_fir_available + "3.20", main.sysForm.label_update_info_2.Text);
                    // The downloaded file is expected at ChargeData.hexPath with exactly the
                    // served content, here a single end-of-file record.
                    Assert.Equal(":00000001FF\n", File.ReadAllText(ChargeData.hexPath));
                    Assert.True(main.sysForm.button_updateInfo.Visible); // the update notes
                    Ui.Pump(() => AntdUI.Popover.Current != null);

                    // With only 3.10 listed, the expected result is the up-to-date message rather
                    // than an offer.
                    Serve(Vendor + "?SN=" + Machine_info.machine_id, List("3.10", "0", Vendor + "files/100182.hex"));
                    Ui.On(main, () => Ui.Call(main.sysForm, "button_CheckVersion_Click", null, null));
                    Ui.Pump(() => main.sysForm.label_update_info_2.Text == Language_String.cur_ver_updated);

                    // a firmware that can't be downloaded is reported and the page can check again
                    Serve(Vendor + "?SN=" + Machine_info.machine_id, List("3.30", "0", "https://appupdate.example/files/missing.hex"));
                    Ui.On(main, () => Ui.Call(main.sysForm, "button_CheckVersion_Click", null, null));
                    // The missing file has no route, so the download fails; the check button must
                    // be enabled again after the failure.
                    Ui.Pump(() => main.sysForm.label_update_info_2.Text == Language_String.down_failed_tip && main.sysForm.button_CheckVersion.Enabled);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void A_forced_firmware_is_downloaded_and_flashed_without_a_click()
        {
            WebStub.Routes.Clear();
            using (FakeCharger charger = new FakeCharger { CoreType = "100196" })
            {
                // The forced list is served from the maker address before the start, so the update
                // begins with no click.
                Serve(Maker, List("3.50", "1", Maker + "files/100196.bin"));
                Serve(Maker + "files/100196.bin", new string('A', 1500));
                MainWindow main = Ui.Start(charger);
                try
                {
                    // A command with 96 at index 4 must reach the charger within 15 seconds.
                    Assert.Equal(96, charger.NextCommand(96, 15000)[4]);
                    byte[] header = charger.Next(r => r[1] == 1, 10000);
                    // The header carries the file length big-endian in bytes 4 and 5: 1500 is 5 *
                    // 256 + 220.
                    Assert.Equal(1500, header[4] * 256 + header[5]);
                    Assert.Contains(Language_String.new_fir_available + "3.5", Ui.Messages);
                    Ui.Pump(() => Ui.Messages.Contains(Language_String.updata_successed_str), 15000);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void One_click_repair_fetches_the_firmware_of_the_low_version_SN_and_flashes_it()
        {
            WebStub.Routes.Clear();
            using (FakeCharger charger = new FakeCharger { CoreType = "100196" })
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    // The low-version SN is read before any repair, for use in the routes and in
                    // the final check of the requested URLs.
                    string low = main.sysForm.GetLowVerSN();
                    // nothing listed for the low-version SN ends the repair: the next check is a plain one
                    Ui.On(main, () => main.sysForm.button1_Click(null, null));
                    Ui.Pump(() => main.sysForm.label_update_info_2.Text == Language_String.cur_ver_updated);
                    Serve(Vendor + "?SN=" + low, List("3.10", "0", Vendor + "files/repair.bin"));
                    // A plain check now expects the up-to-date message; this works only if the
                    // earlier repair did not leave the low-version SN in use, since that SN would
                    // find 3.10.
                    Serve(Vendor + "?SN=" + Machine_info.machine_id, List("3.05", "0", Vendor + "files/old.bin"));
                    Ui.On(main, () => Ui.Call(main.sysForm, "button_CheckVersion_Click", null, null));
                    Ui.Pump(() => main.sysForm.label_update_info_2.Text == Language_String.cur_ver_updated);

                    Serve(Vendor + "files/repair.bin", new string('B', 1100));
                    Ui.Click(main, "label_SystemMain_MouseDown", null, null);
                    Ui.On(main, () => Ui.Call(main.sysForm, "button1_Click_1", null, null));
                    // The repair control is taken from the first item of the popover that the
                    // click opened.
                    controls.OneClickRepair repair = (controls.OneClickRepair)((System.Windows.Forms.ToolStripControlHost)AntdUI.Popover.Current.Items[0]).Control;
                    Assert.Equal(Language_String.one_click_repair, repair.button_repair.Text);
                    Ui.On(main, repair.button_repair.PerformClick);
                    // 1100 bytes gives a header of 4 and 76, since 4 * 256 + 76 = 1100.
                    byte[] header = charger.Next(r => r[1] == 1, 15000);
                    Assert.Equal(1100, header[4] * 256 + header[5]);
                    Assert.Contains(WebStub.Asked, url => url.Contains(low));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }
    }
}

namespace ChargeMaster3.Tests
{
    public class AppUpdateTests
    {
        [Fact]
        public void A_newer_program_on_the_app_update_server_brings_its_reminder_at_the_start()
        {
            // The reply announces 1.22 with a remind notice, and the test expects its info text
            // among the messages shown at start.
            WebStub.Routes["https://appupdate.example/api/upgrade?&app_id=21&"] = System.Text.Encoding.UTF8.GetBytes(
                "{\"data\":{\"ver\":\"1.22\",\"notice_type\":\"remind\",\"info\":\"Version 1.22 is out\",\"title\":\"Update\",\"url\":\"\"}}");
            MainWindow main = Ui.Start();
            try
            {
                Ui.Pump(() => Ui.Messages.Contains("Version 1.22 is out"));
                // The request must end with ver=1.21, the version the window shows as its subtext.
                Assert.Contains(WebStub.Asked, url => url.EndsWith("&ver=1.21"));
            }
            finally
            {
                Ui.Close(main);
                // The routes are cleared after the window closes so that this reply cannot reach a
                // later test.
                WebStub.Routes.Clear();
            }
        }
    }
}
