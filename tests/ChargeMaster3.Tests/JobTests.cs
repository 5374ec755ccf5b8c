/*
 * Exercises charge, discharge and system settings jobs end to end. The test sets controls or calls
 * handlers on the window's thread, reads the command reports the program sends to the FakeCharger,
 * and feeds data back through charger.Live, which the fake returns to every live data request
 * (85). Port A is the value 1 in byte 4 of the start (5) and stop (254) commands. Dialogs the
 * handlers open are found by name among Application.OpenForms, and each test ends in Ui.Close,
 * which clears the static job and device state.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class JobTests
    {
        /// <summary>A live data report: state, mAh, seconds, mV, mA, battery and system °C, cell mV from [18].</summary>
        private static byte[] Live(int state, int mah, int seconds, int mv, int ma, params int[] cells)
        {
            // Indexes are into the payload, which FakeCharger.Frame places from report byte 5, so
            // payload byte 13 is report byte 18. Each value goes high byte first and keeps only
            // its low 16 bits; 25 and 30 are fixed temperatures. The 33 bytes hold at most 10
            // cells; an 11th would run past the array.
            byte[] p = new byte[33];
            p[0] = (byte)state;
            p[1] = (byte)(mah >> 8); p[2] = (byte)mah;
            p[3] = (byte)(seconds >> 8); p[4] = (byte)seconds;
            p[5] = (byte)(mv >> 8); p[6] = (byte)mv;
            p[7] = (byte)(ma >> 8); p[8] = (byte)ma;
            p[9] = 25; p[10] = 30;
            for (int i = 0; i < cells.Length; i++) { p[13 + 2 * i] = (byte)(cells[i] >> 8); p[14 + 2 * i] = (byte)cells[i]; }
            return p;
        }

        [Fact]
        public void Charge_a_port_with_the_settings_chosen_then_stop_it()
        {
            using (FakeCharger charger = new FakeCharger())
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    Form setting = OpenPortASetting(main);
                    Ui.Click(setting, "button3_Click", null, null); // LiFe
                    Ui.Click(setting, "button_ok_Click", null, null);
                    Ui.Pump(() => main.chgForm.button1.Text.StartsWith("LiFe 2S"));

                    // The same button starts the job here and the second click below stops it.
                    Ui.On(main, () => main.chgForm.button_1Start.PerformClick());
                    byte[] start = charger.NextCommand(5);
                    Assert.Equal(new byte[] { 1, 2, 2, 0 }, start.Skip(4).Take(4).ToArray()); // port A, LiFe, 2 cells, balance charge
                    // The charge current goes in units of 100 mA: 10 × 100 = 1000.
                    Assert.Equal(10, start[8]); // 1000 mA
                    // Bytes 12 and 13 hold the end voltage high byte first; index 2 of EndCV_list
                    // matches the LiFe type code 2 sent at byte 5.
                    Assert.Equal(DeviceDifferences.EndCV_list[2][1], start[12] * 256 + start[13]);

                    // 6650 mV should read 6.65V and 1000 mA 1.00A; state 1 is expected to show the
                    // first charging status text.
                    charger.Live = Live(1, 120, 65, 6650, 1000, 3325, 3325);
                    Ui.Pump(() => main.chgForm.label_1DisplayCapacity.Text == "120mAh");
                    Assert.Equal("6.65V", main.chgForm.label_1DispalyVoltage.Text);
                    Assert.Equal("1.00A", main.chgForm.label_1DisplayCurrent.Text);
                    Assert.Equal(Language_String.li_mode_str[0], main.chgForm.label_1Status.Text);
                    // The chart only gains points once live data has arrived and been plotted.
                    Ui.Pump(() => ((System.Windows.Forms.DataVisualization.Charting.Chart)Ui.Get(main.chgForm, "chart1")).Series[0].Points.Count > 0);

                    Ui.On(main, () => main.chgForm.button_1Start.PerformClick());
                    // Stopping is command 254 with port A's 1 in byte 4.
                    Assert.Equal(1, charger.NextCommand(254)[4]);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void Raising_LiPo_s_charge_end_above_its_warning_value_names_the_voltage_in_Japanese()
        {
            // Set before Connect makes the window, so the dialogs open in the language 0 selects,
            // which the Japanese text below depends on.
            Properties.Settings.Default.DefaultLanguage = "0";
            using (FakeCharger charger = new FakeCharger())
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    Form setting = OpenPortASetting(main);
                    Ui.Click(setting, "button1_Click", null, null); // LiPo
                    NumericUpDown endcv = (NumericUpDown)Ui.Get(setting, "numeric_endcv");
                    // Posted rather than run through Ui.On, which waits for the action to finish;
                    // the test goes on to look for the warning window while the change is handled.
                    setting.BeginInvoke(new MethodInvoker(() => endcv.Value = 4.21m));
                    Form warning = null;
                    Ui.Pump(() => (warning = Open("VoltageWarning")) != null && warning.Visible);
                    string text = null; // read on the window's thread, once its Load has filled the label
                    Ui.On(warning, () => text = ((Label)Ui.Get(warning, "label1")).Text);
                    Assert.StartsWith("4.20V超過", text);
                    // Cancelling the warning is expected to put the end voltage back to 4.20 V,
                    // the value it warns above.
                    Ui.Click(warning, "label2_Click_1", null, null); // Cancel
                    Ui.Pump(() => endcv.Value == 4.20m);
                    Ui.Click(setting, "button_cancel_Click", null, null);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void The_battery_analyzer_discharges_port_A_to_the_cut_off_chosen()
        {
            using (FakeCharger charger = new FakeCharger())
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    BatteryAnalyzer batt = main.battForm;
                    // Asserts inside this action fail on the window's thread; Ui.On rethrows them
                    // here as a TargetInvocationException.
                    Ui.On(main, () =>
                    {
                        batt.comboBox_BatteryType.SelectedIndex = 6; // Pb
                        Assert.Equal(DeviceDifferences.PB_cells_mini, (int)batt.numericUpDown_Cells.Minimum);
                        // EndDV_list holds millivolts; dividing by 1000 gives the control's volts.
                        Assert.Equal(DeviceDifferences.EndDV_list[6][2] / 1000m, batt.numericUpDown_CutOff.Maximum);
                        batt.comboBox_BatteryType.SelectedIndex = 0; // LiPo
                        Assert.Equal(DeviceDifferences.LiXX_cells_max, (int)batt.numericUpDown_Cells.Maximum);
                        batt.numericUpDown_Cells.Value = 3;
                        batt.numericUpDown_Current.Value = 1.5m;
                        batt.numericUpDown_CutOff.Value = 3.2m;
                        batt.pictureBox_start_Click(null, null);
                    });
                    byte[] start = charger.NextCommand(5);
                    Assert.Equal(new byte[] { 1, 0, 3, 2 }, start.Skip(4).Take(4).ToArray()); // port A, LiPo, 3 cells, discharge
                    // The discharge current sits at byte 9, where a charge start had its current
                    // at byte 8, also in 100 mA units: 15 × 100 = 1500.
                    Assert.Equal(15, start[9]); // 1500 mA
                    // The cut-off goes in mV, high byte first: 3200 = 12 × 256 + 128.
                    Assert.Equal(3200, start[10] * 256 + start[11]);

                    // Three cells at 3800 mV each; the boxes show volts and amps with two
                    // decimals.
                    charger.Live = Live(1, 300, 120, 11400, 1500, 3800, 3800, 3800);
                    Ui.Pump(() => batt.textBox_C3.Text == "3.80");
                    Assert.Equal("11.40", batt.textBox_V.Text);
                    Assert.Equal("1.50", batt.textBox_A.Text);
                    Ui.Pump(() => BatteryAnalyzer.work_chart.Series["C3"].Points.Count > 0);

                    // State 3 is expected to end the job: the program itself sends stop for port A
                    // and shows the third status text.
                    charger.Live = Live(3, 900, 600, 9600, 0);
                    Assert.Equal(1, charger.NextCommand(254)[4]);
                    Ui.Pump(() => batt.textBox_statusStr.Text == Language_String.batt_statusStr[2]);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void System_settings_go_to_the_device_and_its_answer_is_reported()
        {
            using (FakeCharger charger = new FakeCharger())
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    // Opens the system page, filled from the fake's answer to command 90, whose
                    // payload byte 3 is 240.
                    Ui.Click(main, "label_SystemMain_MouseDown", null, null);
                    Assert.Equal(240, (int)main.sysForm.numeric_cuttime.Value); // as the device reported (90)
                    Ui.On(main, () =>
                    {
                        main.sysForm.numeric_cuttime.Value = 300;
                        main.sysForm.numeric_rest.Value = 20;
                        main.sysForm.radioButton_key_OFF.Checked = true;
                        Ui.Call(main.sysForm, "button_1SendTodevice_Click_1", null, null);
                    });
                    // Cut time 300 goes at bytes 11 and 12 as 1 × 256 + 44; 0x2E, 0xE0 are the
                    // pair the fake sent in its 90 answer; rest time 20 is at byte 14.
                    byte[] save = charger.NextCommand(17);
                    Assert.Equal(new byte[] { 0, 1, 1, 1, 0x2E, 0xE0, 1, 44 }, save.Skip(5).Take(8).ToArray());
                    Assert.Equal(20, save[14]);
                    // The fake echoes command 17 with an empty frame, which the program reports
                    // with this message.
                    Ui.Pump(() => Ui.Messages.Contains(Language_String.sys_message_send_system_str));
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        /// <summary>Port A's settings dialog, opened from the Charge page as a click on its button opens it.</summary>
        private static Form OpenPortASetting(MainWindow main)
        {
            // Shows the Charge page first, as a user would before clicking a port.
            Ui.Click(main, "label_ChargeMain_MouseDown", null, null);
            // Posted without waiting, as Ui.Click would wait for the handler to return; the dialog
            // is then found by polling.
            main.BeginInvoke(new MethodInvoker(() => main.chgForm.button1_Click(null, null)));
            Form setting = null;
            Ui.Pump(() => (setting = Open("Setting")) != null && setting.Visible);
            return setting;
        }

        private static Form Open(string name)
        {
            // Returns the first open form with that Name, or null if none is open.
            foreach (Form form in Application.OpenForms)
            {
                if (form.Name == name) return form;
            }
            return null;
        }
    }
}
