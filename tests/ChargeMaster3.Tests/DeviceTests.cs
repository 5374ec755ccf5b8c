/*
 * Drives the main window against a FakeCharger and checks how the program treats the core type it
 * reports. A known V1000 type fills the status, pages and version labels and resets on unplugging,
 * an unlisted type is refused, and an upgrade-only type gets the small window. Each test waits on
 * shared static state such as ChargeData and Machine_info, and ends in Ui.Close, which clears that
 * state for the next test.
 */
using System.Linq;
using System.Windows.Forms;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void A_connected_V1000_is_recognised_and_unplugging_resets_it()
        {
            using (FakeCharger charger = new FakeCharger())
            {
                MainWindow main = Ui.Start(charger);
                try
                {
                    // Waits until the program has read the fake's machine ID answer (87) with its
                    // default core type 100182.
                    Ui.Pump(() => ChargeData.sendCmdStatus == 2 && Machine_info.core_type == "100182");
                    Label status = (Label)Ui.Get(main, "label_usbstate");
                    Ui.Pump(() => status.Text == "V1000:" + Language_String.device_connect);
                    Assert.True(main.product_pic.Visible);
                    Assert.Equal(2, main.chgForm.TabControl1.TabPages.Count);
                    Assert.True(main.battForm.Enabled);
                    // 3.10 comes from the fake's Major 3 and Minor 10, sent at payload bytes 12
                    // and 13 of the machine ID answer.
                    Assert.Equal("3.10", main.sysForm.label_charge_ver.Text);
                    Assert.Equal("PID:" + Machine_info.machine_id, main.sysForm.label_PID.Text);
                    // the SN is the hex of the report's bytes 6..20 and their two's complement sum
                    Assert.Equal("313030313832000100000003" + "0a0000c6", Machine_info.machine_id);
                    // the discharger's version in the status answer, a whole number too
                    charger.Answer = r => r[1] == 0x0F && r[3] == 95 ? FakeCharger.Frame(95, r[4], 0, 0, 0, 0, 0, 0, 1, 0) : charger.Standard(r);
                    // The new answer puts 1 at payload byte 8 (report byte 13) of the 95 reply and
                    // leaves every other report to Standard, so the label changes only once the
                    // program asks with 95 again.
                    Ui.Pump(() => main.sysForm.label_Discharger_Ver.Text == "1.00");

                    // Closing the socket is the unplug; the fake goes on listening for a new
                    // connection.
                    charger.Unplug();
                    Ui.Pump(() => main.sysForm.label_PID.Text == "PID:");
                    Assert.False(ChargeData.DeviceFounded);
                    Assert.Equal(Language_String.dev_not_connect, status.Text);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void A_model_the_edition_does_not_know_is_refused()
        {
            // The refusal shows as a message box, which the Ui harness closes and records in
            // Ui.Messages.
            using (FakeCharger charger = new FakeCharger { CoreType = "100203" })
            {
                MainWindow main = Ui.Start(charger);
                try
                {
                    Ui.Pump(() => Ui.Messages.Contains(Language_String.unknow_device), 10000);
                    Assert.False(Machine_info.is_Allowed_Devices);
                    Assert.Equal(Language_String.dev_not_connect, ((Label)Ui.Get(main, "label_usbstate")).Text);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void An_upgrade_only_model_gets_the_small_window_with_the_firmware_panel()
        {
            // 600153 is expected to show as AD380 with the upgrade-only layout.
            using (FakeCharger charger = new FakeCharger { CoreType = "600153" })
            {
                MainWindow main = Ui.Start(charger);
                try
                {
                    Label status = (Label)Ui.Get(main, "label_usbstate");
                    Ui.Pump(() => status.Text == "AD380:" + Language_String.device_connect, 10000);
                    Assert.Equal(new System.Drawing.Size(800, 450), main.Size);
                    Assert.False(main.label_ChargeMain.Visible);
                    Assert.False(main.sysForm.tableLayoutPanel_setting.Visible);
                    Assert.Contains(main.sysForm, ((Panel)Ui.Get(main, "panel_Main")).Controls.Cast());
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }
    }
}
