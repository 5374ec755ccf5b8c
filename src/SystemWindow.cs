/*
 * Shows one device slot's time, capacity, temperature, rest-time, DC-cutoff and buzzer settings,
 * and copies edited values back into the shared ChargeData arrays, then raises a flag so they get
 * written. It also runs the firmware update. FirmwareCheck asks the update server for a version
 * list keyed by the machine serial and picks an entry, then DownloadFirmware saves the file while
 * the progress and completion handlers update the page. On double-firmware devices the completion
 * handler looks up a second file under a derived serial and downloads it before finishing;
 * firmware_2_flag marks which file is in flight. Updata loads the saved file, converting Intel HEX
 * to a flat image when the core type needs it, sums its bytes and hands off through
 * ChargeData.sendCmdStatus.
 */
using AntdUI;
using ChargeMaster3.Language_str;
using ChargeMaster3.Properties;
using Newtonsoft.Json;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ChargeMaster3
{
    /// <summary>
    /// Keeps no device link of its own: every value it reads or writes goes through the static
    /// ChargeData, Machine_info, Firmware_Info and DeviceDifferences state, so any other code that
    /// reads those classes sees changes made here at once.
    /// </summary>
    public class SystemWindow : System.Windows.Forms.Form
    {               
        public bool usbon;
        public bool timer3enable;
        /// <summary>
        /// Static, so every instance shares it; each constructor call replaces it, and the language
        /// handler uses it to make the main window reload its texts.
        /// </summary>
        public static MainWindow mainForm;
        public int radio_selection;
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label label_Protected_Time;
        public System.Windows.Forms.Label label_Capacity_Limit;
        public System.Windows.Forms.Label label_Battery_Temperature_Limit;
        public System.Windows.Forms.Label label_Rest_Time;
        public System.Windows.Forms.Label label_Low_DC;
        public System.Windows.Forms.Label label_Buzzer;
        public System.Windows.Forms.Label label_1SetCutCapacity;
        public System.Windows.Forms.Label label_1SetCutTemp;
        public System.Windows.Forms.Label label_1SetCycRestTime;
        public System.Windows.Forms.Label label_1SetDCInputLow;
        public System.Windows.Forms.Label label_Version;
        public System.Windows.Forms.CheckBox check_cuttime;
        public System.Windows.Forms.NumericUpDown numeric_cuttime;
        public System.Windows.Forms.Label label_min;
        public System.Windows.Forms.CheckBox check_cutcaps;
        public System.Windows.Forms.NumericUpDown numeric_cutcaps;
        public System.Windows.Forms.NumericUpDown numeric_cuttem;
        public System.Windows.Forms.Label label_Charge_DisCharge;
        public System.Windows.Forms.NumericUpDown numeric_rest;
        public System.Windows.Forms.NumericUpDown numeric_dc;
        public System.Windows.Forms.Label label_Dis_Version;
        public System.Windows.Forms.ProgressBar proBarDownLoad;
        public System.Windows.Forms.ComboBox comboBox_LanguageSelect;
        public System.Windows.Forms.Label label_Discharger_Ver;
        public System.Windows.Forms.Label label_charge_ver;
        public System.Windows.Forms.Label label_Language;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel_language;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel_setting;
        public System.Windows.Forms.Button button_LoadFromDevice;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel_buzzer;
        public System.Windows.Forms.Label label_sysbuzzer;
        public System.Windows.Forms.Label label_keybuzzer;
        public System.Windows.Forms.RadioButton radioButton_sys_OFF;
        public System.Windows.Forms.RadioButton radioButton_sys_Low;
        public System.Windows.Forms.RadioButton radioButton_sys_Medium;
        public System.Windows.Forms.RadioButton radioButton_sys_High;
        public System.Windows.Forms.RadioButton radioButton_key_High;
        public System.Windows.Forms.RadioButton radioButton_key_Medium;
        public System.Windows.Forms.RadioButton radioButton_key_Low;
        public System.Windows.Forms.RadioButton radioButton_key_OFF;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button button_CheckVersion;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        public System.Windows.Forms.Button button_Updata;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button button_1SendTodevice;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        public System.Windows.Forms.Label label_PID;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel_firmware;
        public System.Windows.Forms.Label label_Firmware_title;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        public AntdUI.Button button_updateInfo;
        public AntdUI.Button button_Icon;
        private AntdUI.Button button1;
        private AntdUI.Label label_update_info;
        public AntdUI.Label label_update_info_2;

        /// <summary>
        /// True while the second file of a double-firmware pair is being looked up or downloaded;
        /// it chooses the save path in DownloadFirmware and the branch taken in
        /// client_DownloadFileCompleted.
        /// </summary>
        public static bool firmware_2_flag= false;
        public static bool warning_flag = false;
        /// <summary>
        /// The controls must exist before the main window is stored, because the Load and Shown
        /// handlers wired inside InitializeComponent read both.
        /// </summary>
        public SystemWindow(MainWindow m)
        {
            InitializeComponent();
            mainForm = m;
        }

        /// <summary>
        /// i indexes every ChargeData Sys_ array in step. Each NumericUpDown throws when given a
        /// value outside its Minimum–Maximum, so a stored value out of range jumps to the catch
        /// below.
        /// </summary>
        public void init_system_control_data(int i)
        {
            try
            {
               
                // The time limit shows as enabled only when the flag and the minutes are both
                // positive; a flag of 1 with 0 minutes shows as disabled.
                if ((ChargeData.Sys_bTimeCut[i] > 0) && (ChargeData.Sys_CutTime[i] > 0))
                {
                    check_cuttime.Checked = true;
                    numeric_cuttime.Value = ChargeData.Sys_CutTime[i];
                }
                else
                {
                    check_cuttime.Checked = false;
                    // The fallback sits inside the 1–720 range, so a disabled limit never throws
                    // here.
                    numeric_cuttime.Value = 240M;
                }
                
                if (ChargeData.Sys_bCapCut[i] > 0)
                {
                    check_cutcaps.Checked = true;
                    numeric_cutcaps.Value = ChargeData.Sys_CutCap[i];
                }
                else
                {
                    check_cutcaps.Checked = false;
                    // The fallback 12000 lies inside the 100–50000 range, whatever the stored
                    // capacity was.
                    numeric_cutcaps.Value = 12000;
                }                
               
                // No fallback here: a stored temperature outside 20–80 throws and skips all the
                // settings below.
                numeric_cuttem.Value = ChargeData.Sys_CutTem[i];               
               
                // The shared value is raised to the control's minimum of 10 before it is shown, so
                // a stored 0 becomes 10 in ChargeData too, not just on screen.
                if (ChargeData.Sys_RestTime[i] < 10)
                {
                    ChargeData.Sys_RestTime[i] = 10;
                }
                
                numeric_rest.Value = ChargeData.Sys_RestTime[i];
                
                // The DC value comes from DeviceDifferences, not from ChargeData.Sys_DC_Min, so it
                // does not depend on i.
                numeric_dc.Value = (decimal)DeviceDifferences.DC_Input_Low_Cut;

                // Values 0–3 pick Off, Low, Medium or High; any other value leaves the radio
                // selection as it was.
                switch (ChargeData.Sys_bKeyBeep[i])
                {
                    case 0:
                        this.radioButton_key_OFF.Checked = true;
                        break;
                    case 1:
                        this.radioButton_key_Low.Checked = true;
                        break;
                    case 2:
                        this.radioButton_key_Medium.Checked = true;
                        break;
                    case 3:
                        this.radioButton_key_High.Checked = true;
                        break;
                }

                switch (ChargeData.Sys_bBuzzer[i])
                {
                    case 0:
                        this.radioButton_sys_OFF.Checked = true;
                        break;
                    case 1:
                        this.radioButton_sys_Low.Checked = true;
                        break;
                    case 2:
                        this.radioButton_sys_Medium.Checked = true;
                        break;
                    case 3:
                        this.radioButton_sys_High.Checked = true;
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Controls after the failing one keep what they showed before.
                System.Windows.Forms.MessageBox.Show(ex.Message+" System setting data");
            }
        }

        private void SystemWindow_Shown(object sender, System.EventArgs e)
        {
            // Shown fires after Load, so slot 0's values are filled in once the language and
            // version setup has run.
            this.init_system_control_data(0);
        }

        /// <summary>
        /// Picks local files for a manual upgrade; no download takes place. The update button is
        /// enabled only once every needed path is chosen.
        /// </summary>
        private void button_1LoadFromDevice_Click(System.Object sender, System.EventArgs e)
        {
            if (DeviceDifferences.Double_Firmware)
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Firmware 1";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The first path is stored at once, so cancelling the second dialog still
                    // changes hexPath while the button's enabled state stays as it was.
                    ChargeData.hexPath = openFileDialog.FileName;
                    OpenFileDialog openFileDialog2 = new OpenFileDialog();
                    openFileDialog2.Title = "Firmware 2";
                    if (openFileDialog2.ShowDialog() == DialogResult.OK)
                    {
                        ChargeData.hexPath2 = openFileDialog2.FileName;
                        this.button_Updata.Enabled = true;
                    }
                    this.button_Updata.Focus();
                    return;
                }
                
            }
            else
            {
                // A cancelled dialog leaves hexPath and the button untouched.
                OpenFileDialog openFileDialog = new OpenFileDialog();
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ChargeData.hexPath = openFileDialog.FileName;
                    this.button_Updata.Enabled = true;
                    this.button_Updata.Focus();
                }
            }
        }

        private async void button_CheckVersion_Click(object sender, EventArgs e)
        {
            await FirmwareCheck();
        }

        /// <summary>
        /// Returns at once, with no change to the page, when the device is not allowed. Otherwise
        /// it disables both buttons while it checks, and each exit path below enables the check
        /// button again.
        /// </summary>
        public async Task FirmwareCheck()
        {
            if(!Machine_info.is_Allowed_Devices){ return; }
            button_updateInfo.Visible = false;
            label_update_info_2.Text = Language_String.check_for_update;
            button_CheckVersion.Enabled = false;
            button_Updata.Enabled = false;
            firmware_2_flag = false;
            // For this core type at version 1.49 or lower the server is not asked; the page simply
            // reports the current version as up to date.
            if ((Machine_info.core_type == "100182") && (Machine_info.software_version <= 1.49f))
            {
                label_update_info_2.Text = Language_String.cur_ver_updated;
                button_CheckVersion.Enabled = true;
                button_updateInfo.Visible = false;
                Firmware_Info.update_Repair = false;
                return; // exit.
            }

            string main_url2 = "&test=" + (Settings.Default.UpdateTest);
            WebClientPro client = new WebClientPro(10000);
            client.Timeout = 3000;
            Uri url;
            // In repair mode the query uses the serial with its version field rewritten by
            // GetLowVerSN, so the server returns a list for a low version.
            if(Firmware_Info.update_Repair)
            {
                string sn = GetLowVerSN();
                url = new Uri("http://upgrade.vendor.example/?SN=" + sn + main_url2);
            }
            else
            {
                url = new Uri("http://upgrade.vendor.example/?SN=" + Machine_info.machine_id + main_url2);
            }

            try
            {
                string download_address = "";
                client.Encoding = Encoding.UTF8;
                // The blocking download runs on a pool thread, and the await resumes on the UI
                // thread, so the controls below can be changed directly.
                await Task.Run(() =>
                {
                    download_address = client.DownloadString(url);
                });
                if (download_address != "[]")//有更新
                {
                    // The loop keeps a running maximum. With versions 1.20, 1.50, 1.40 and
                    // installed 1.45: 1.20 is not newer but 1.50 follows, so it goes on; 1.50 is
                    // newer, giving index 1 and ver_str "1.50"; 1.40 is below 1.50 and is skipped.
                    FirmwareRoot[] FWR = JsonConvert.DeserializeObject<FirmwareRoot[]>(download_address);
                    float newest_ver= 0;
                    int FWR_index=0;
                    for (int i=0;i < FWR.Length;i++)
                    {
                        if(Convert.ToDouble(FWR[i].version) > newest_ver)
                        {
                            newest_ver= (float)Convert.ToDouble(FWR[i].version);
                            // In repair mode every new maximum is accepted, so the highest listed
                            // version is chosen even when it is not newer than the installed one.
                            if (newest_ver > Machine_info.software_version || Firmware_Info.update_Repair)
                            {
                                FWR_index = i;
                                ver_str = newest_ver.ToString("F2");
                            }
                            else if (!FWR.Skip(i + 1).Any(f => Convert.ToDouble(f.version) > Machine_info.software_version)) // none newer listed after it
                            {
                                // Reached when the current maximum is not newer and nothing later
                                // in the list is, so the check ends with no download.
                                label_update_info_2.Text = Language_String.cur_ver_updated;
                                button_updateInfo.Visible = false;
                                Firmware_Info.newFirmware = false;
                                button_CheckVersion.Enabled = true;
                                newest_ver = 0;
                                return;
                            }
                        }
                    }
                    // If no entry was newer, FWR_index stays 0 and the first entry's URL is used.
                    download_address = FWR[FWR_index].download_url;

                    // The download only starts here; the page is finished by
                    // client_DownloadFileCompleted, which may chain a second download.
                    DownloadFirmware(download_address);

                    // Runs after the download has started, so the memo text is ready by the time
                    // the completion handler shows the popover.
                    ShowUpdateInfo(FWR[FWR_index]);
                }
                else//无更新或无法识别的SN码
                {
                    label_update_info_2.Text = Language_String.cur_ver_updated;
                    button_updateInfo.Visible = false;
                    button_CheckVersion.Enabled = true;
                    Firmware_Info.update_Repair = false;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                // Any failure in the request or JSON parsing resets the update state and lets the
                // user check again.
                DownloadFailed();
                client.Dispose();
            }
        }

        /// <summary>
        /// These three static fields keep the last release note, its date line and whether there is
        /// a note to show, for the completion handler and the info button.
        /// </summary>
        private static string updateInfoText = "";
        private static string updateTime = "";
        private static bool showUpdateInfoIcon = false;

        /// <summary>
        /// Reads each property of the entry's memo into a dictionary keyed by property name, then
        /// picks the note for the current language.
        /// </summary>
        private void ShowUpdateInfo(FirmwareRoot fr)
        {
            var memoDic = new Dictionary<string, string>();
            PropertyInfo[] props = typeof(Memo).GetProperties();
            foreach (var prop in props)
            {
                var key = prop.Name;
                // A memo property that is null makes ToString throw; the exception passes to the
                // caller's catch.
                var value = prop.GetValue(fr.memo, null);
                memoDic.Add(key, value.ToString());
            }
            // The timestamp counts seconds from the Unix epoch in UTC; it is turned into a local
            // date and used as the popover title.
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            long timestamp = fr.timestamp;
            DateTime dateTime = dt.AddSeconds(timestamp);
            DateTime localDateTime = dateTime.ToLocalTime();
            updateTime = localDateTime.ToString("yyyy-MM-dd") + "\r\n";

            // Chinese and Japanese fall back to the "en" note, while English has no fallback. Any
            // other language leaves all three fields as the last check set them.
            switch (Language_Set.CurrentSelectedLanguage)
            {
                case Language_Set.Language.ChineseSimplified:
                    if (memoDic.ContainsKey("cn") && memoDic["cn"] != "")
                    {
                        showUpdateInfoIcon = true;
                        updateInfoText = memoDic["cn"];
                    }
                    else if (memoDic.ContainsKey("en") && memoDic["en"] != "")
                    {
                        showUpdateInfoIcon = true;
                        updateInfoText = memoDic["en"];
                    }
                    else{ showUpdateInfoIcon = false; }
                    break;
                case Language_Set.Language.English:
                    if (memoDic.ContainsKey("en") && memoDic["en"] != "")
                    {
                        showUpdateInfoIcon = true;
                        updateInfoText = memoDic["en"];
                    }
                    else { showUpdateInfoIcon = false; }
                    break;
                case Language_Set.Language.Japanese:
                    if (memoDic.ContainsKey("jp") && memoDic["jp"] != "")
                    {
                        showUpdateInfoIcon = true;
                        updateInfoText = memoDic["jp"];
                    }
                    else if (memoDic.ContainsKey("en") && memoDic["en"] != "")
                    {
                        showUpdateInfoIcon = true;
                        updateInfoText = memoDic["en"];
                    }
                    else { showUpdateInfoIcon = false; }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same selection loop as FirmwareCheck, run for the second file of a pair. DownloadString
        /// blocks the calling thread until the reply or the timeout.
        /// </summary>
        private void GetFirmwareURL(Uri url_2)
        {

            WebClientPro client = new WebClientPro(10000);
            client.Timeout = 3000;
            try
            {
                string download_address = client.DownloadString(url_2);
                if (download_address != "[]")//有更新
                {
                    FirmwareRoot[] FWR = JsonConvert.DeserializeObject<FirmwareRoot[]>(download_address);
                    float newest_ver = 0;
                    int FWR_index = 0;
                    for (int i = 0; i < FWR.Length; i++)
                    {
                        if (Convert.ToDouble(FWR[i].version) > newest_ver)
                        {
                            newest_ver = (float)Convert.ToDouble(FWR[i].version);
                            if (newest_ver > Machine_info.software_version || Firmware_Info.update_Repair)
                            {
                                FWR_index = i;
                            }
                            else if (!FWR.Skip(i + 1).Any(f => Convert.ToDouble(f.version) > Machine_info.software_version)) // none newer listed after it
                            {
                                label_update_info_2.Text = Language_String.cur_ver_updated;
                                Firmware_Info.newFirmware = false;
                                button_CheckVersion.Enabled = true;
                                newest_ver = 0;
                                return;
                            }
                        }
                    }
                    // The flag is set before DownloadFirmware, so that file is saved to hexPath2
                    // and its completion takes the final branch.
                    firmware_2_flag = true;
                    download_address = FWR[FWR_index].download_url;
                    DownloadFirmware(download_address);
                }
                else//无更新或无法识别的SN码
                {
                    // With no second file, the first file has been saved but the page reports no
                    // newer firmware and the update button is not enabled.
                    firmware_2_flag = false;
                    label_update_info_2.Text = Language_String.cur_ver_updated;
                    Firmware_Info.newFirmware = false;
                    button_CheckVersion.Enabled = true;
                    proBarDownLoad.Value = 0;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                DownloadFailed();
            }
        }

        /// <summary>
        /// Holds the version chosen by FirmwareCheck, with two decimals, for the "new firmware
        /// available" text; GetFirmwareURL does not change it.
        /// </summary>
        string ver_str = "0";

        /// <summary>
        /// Starts an asynchronous save of down_url and returns at once; the handlers attached here
        /// report progress and completion.
        /// </summary>
        public void DownloadFirmware(string down_url)
        {
            label_update_info_2.Text = Language_String.down_firmware;
            WebClientPro client = new WebClientPro(10000);
            client.Timeout = 3000;

            // Cleared before each download so no older hex text stays in ChargeData.
            ChargeData.hex_string = "";
            
            Uri uri = new Uri(down_url);
            client.Encoding = Encoding.UTF8;
            client.DownloadProgressChanged += client_DownloadProgressChanged;
            client.DownloadFileCompleted += client_DownloadFileCompleted;

            // Only the second file of a double-firmware pair goes to hexPath2; every other
            // download replaces hexPath.
            if (DeviceDifferences.Double_Firmware && firmware_2_flag)
            {
                client.DownloadFileAsync(uri, ChargeData.hexPath2);
            }
            else
            {
                client.DownloadFileAsync(uri, ChargeData.hexPath);
            }
        }

        /// <summary>
        /// Builds the serial used for repair queries. Characters 22–25 of the hex serial become
        /// "0100", and the last byte is redone so that all bytes add to 0 modulo 256.
        /// </summary>
        public string GetLowVerSN()
        {
            string low_ver_sn = Machine_info.machine_id.Substring(0, 22) + "0100" + Machine_info.machine_id.Substring(26);
            // Splits the hex string into two-character byte pairs; an odd trailing character is
            // dropped.
            string[] bytes = Enumerable.Range(0, low_ver_sn.Length / 2).Select(i => low_ver_sn.Substring(i * 2, 2)).ToArray();
            byte sum = 0;
            // Sums every byte but the last in a byte, so the sum wraps modulo 256.
            for (int i = 0; i < bytes.Length - 1; i++) { sum += Convert.ToByte(bytes[i], 16); }
            // Gives the two's complement of the sum. A sum of 0x3C yields 0xC4, since 0x3C + 0xC4
            // = 0x100; a sum of 0 yields 0.
            int low_ver_60 = (0x100 - sum) & 0xFF;
            // Keeps the first 15 bytes and appends the new last byte in lowercase hex.
            low_ver_sn = low_ver_sn.Substring(0, 30) + low_ver_60.ToString("x2");
            return low_ver_sn;
        }
        /// <summary>
        /// Builds the serial used to ask for the second firmware file: it adds one to byte 14 and
        /// subtracts one from byte 15, so the byte sum modulo 256 stays the same.
        /// </summary>
        public string GetReservedSN()
        {
            byte[] bytes = Enumerable.Range(0, Machine_info.machine_id.Length / 2).Select(i => Convert.ToByte(Machine_info.machine_id.Substring(i * 2, 2), 16)).ToArray();
            // These bytes wrap: 0xFF plus one becomes 0x00, and 0x00 minus one becomes 0xFF.
            bytes[14]++;
            bytes[15]--;
            // Written back as uppercase hex, two characters per byte.
            string reser_sn = string.Concat(bytes.Select(b => b.ToString("X2")));
            return reser_sn;
        }
        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Maximum is set before Value so that the new byte count is never larger than the
            // bar's range when it is assigned.
            proBarDownLoad.Minimum = 0;
            proBarDownLoad.Maximum = (int)(e.TotalBytesToReceive);
            proBarDownLoad.Value = (int)e.BytesReceived;
        }

        // The file is whole and closed only once the download has completed, after its last progress report.
        public void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A failed transfer of either file ends the whole update through DownloadFailed, which
            // also clears the flags for the second file and for repair mode.
            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message);
                DownloadFailed();
                return;
            }
            // Forced and repair updates flash without asking once every file is saved.
            if (ChargeData.isForceUpdate || Firmware_Info.update_Repair)
            {
                // After the first file of a pair, the second is looked up at once; the update
                // proceeds only after that download completes too.
                if(DeviceDifferences.Double_Firmware && !firmware_2_flag)
                {
                    string reserve_sn = GetReservedSN();
                    Uri url_2 = new Uri("http://upgrade.vendor.example/?SN=" + reserve_sn + "&test=" + Settings.Default.UpdateTest);
                    GetFirmwareURL(url_2);
                }
                else
                {
                    // Flags are cleared before Updata, so a failed load cannot leave a forced
                    // update pending; repair mode is cleared right after the call.
                    firmware_2_flag = false;
                    ChargeData.isForceUpdate = false;
                    proBarDownLoad.Value = 0;
                    Updata(); Firmware_Info.update_Repair = false;
                }
                
            }
            else
            {
                // Same chaining as above for a normal check.
                if (DeviceDifferences.Double_Firmware && !firmware_2_flag)
                {
                    string reserve_sn = GetReservedSN();
                    Uri url_2 = new Uri("http://upgrade.vendor.example/?SN=" + reserve_sn + "&test=" + Settings.Default.UpdateTest);
                    GetFirmwareURL(url_2);
                }
                else
                {
                    proBarDownLoad.Value = 0;
                    button_CheckVersion.Enabled = true;
                    // In repair mode the update button stays disabled; only a normal check lets
                    // the user start flashing.
                    if (Firmware_Info.update_Repair) { button_Updata.Enabled = false; }
                    else button_Updata.Enabled = true;
                    label_update_info_2.Text = Language_String.new_fir_available + ver_str;
                    // The info button and popover show only when ShowUpdateInfo found a non-empty
                    // note for the current language.
                    button_updateInfo.Visible = showUpdateInfoIcon;
                    if (showUpdateInfoIcon && !Firmware_Info.update_Repair)
                    {
                        ShowPopover(button_updateInfo, updateTime, updateInfoText, TAlign.Top);
                    }
                    
                    
                    this.button_Updata.Focus();
                }
                
            }
        }

        // A firmware that can't be looked up or downloaded ends the update; the page can check again.
        private void DownloadFailed()
        {
            // Also zeroes the progress bar, so a partial download leaves no progress showing.
            label_update_info_2.Text = Language_String.down_failed_tip;
            button_updateInfo.Visible = false;
            button_CheckVersion.Enabled = true;
            proBarDownLoad.Value = 0;
            firmware_2_flag = false;
            ChargeData.isForceUpdate = false;
            Firmware_Info.update_Repair = false;
        }

        private void button_updateInfo_Click(object sender, EventArgs e)
        {
            // Shows the note saved by the last check; before any check both texts are empty.
            ShowPopover(button_updateInfo,updateTime, updateInfoText, TAlign.Top);
        }

        /// <summary>
        /// An empty or null title opens a popover with the body text only; otherwise the title is
        /// shown above it.
        /// </summary>
        public void ShowPopover(Control control,string title,string info,TAlign ArrowAlign = TAlign.Left)
        {
            System.Drawing.Font font = new System.Drawing.Font("Arial", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Popover.Config config;
            if(title==""|| title == null)
            {
                config = new Popover.Config(control, info);
            }
            else
            {
                config = new Popover.Config(control, title, info);
            }
            config.Font = font;
            config.ArrowAlign = ArrowAlign;
            Popover.open(config);
        }

        /// <summary>
        /// Does nothing until a firmware path has been chosen or downloaded, or when the device is
        /// not allowed.
        /// </summary>
        public void button_Updata_Click(System.Object sender, System.EventArgs e)
        {
            if (ChargeData.hexPath == "") return;
            if (!Machine_info.is_Allowed_Devices) return;
            Updata();
        }

        /// <summary>
        /// The page changes only when LoadFW succeeds, so a missing or bad file leaves the button
        /// and text as they were.
        /// </summary>
        public void Updata()
        {
            if (LoadFW(ChargeData.hexPath))
            {
                this.button_Updata.Enabled = false;
                label9.Visible = true;
                label_update_info_2.Text=Language_String.do_not_close_in_upgrading;
                this.proBarDownLoad.Value = 0;
                // Setting the command status to 3 starts the upgrade; the progress bar is reset
                // first so it can show the transfer.
                ChargeData.sendCmdStatus = 3;
            }
        }
        /// <summary>
        /// Returns false only when the file does not exist or the hex conversion failed. Otherwise
        /// it fills Firmware_Info.BinBuffer and FW_length and computes FW_checksum.
        /// </summary>
        public bool LoadFW(string path)//Load FW for Firmware upgrading.
        {
            FileStream fileStream;
            BinaryReader binaryReader;
            StreamReader streamReader;
            MemoryStream memoryStream;


            if (!File.Exists(path))
            {
                return false;
            }

            // Core types listed in hexUpdate get Intel HEX text converted to a flat image; all
            // others are read as raw bytes.
            if (Firmware_Info.hexUpdate.Contains(Machine_info.core_type))
            {
                // Reads the text of ChargeData.hexPath, whatever path was passed in.
                ChargeData.hex_string = File.ReadAllText(ChargeData.hexPath);
                byte[] buffer = Encoding.ASCII.GetBytes(ChargeData.hex_string);
                using (memoryStream = new MemoryStream(buffer))
                {
                    using (streamReader = new StreamReader(memoryStream))
                    {
                        Firmware_Info.BinBuffer = this.ConvertToBin(streamReader.ReadToEnd());
                    }
                }
                // ConvertToBin signals failure through FileLoaded, as it always returns its
                // buffer.
                if (!Firmware_Info.FileLoaded)
                {
                    return false;
                }
            }
            else
            {

                // For raw files the length is the file size, with no rounding.
                using (fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (binaryReader = new BinaryReader(fileStream))
                    {
                        Firmware_Info.BinBuffer = binaryReader.ReadBytes((int)fileStream.Length);
                        Firmware_Info.FW_length = Firmware_Info.BinBuffer.Length;
                    }
                }
            }

            Firmware_Info.FileLoaded = true;
            Firmware_Info.FW_checksum = 0;

            // FW_checksum is reset to 0 above, then gets every byte of BinBuffer added to it.
            for (int i = 0; i < Firmware_Info.BinBuffer.Length; i++)
            {
                Firmware_Info.FW_checksum += Firmware_Info.BinBuffer[i];
            }


            return true;
        }



        /// <summary>
        /// Parses Intel HEX: type 04 records set the upper 16 address bits, type 00 records write
        /// data bytes, and every other type is skipped. FW_length is left as the highest end
        /// address, rounded up to a 1024-byte boundary.
        /// </summary>
        private byte[] ConvertToBin(string HexFile)
        {
            int index = 0;

            int byteCount;
            int address;
            int recordTypeInt;
            int highAddr = 0;
            int physical_address;

            string subs;

            // The image is 2,048,000 bytes; an address outside it makes the indexing throw.
            byte[] FWImage = new byte[2048000]; 

            Firmware_Info.FW_length = 0;

            // Only the first 0x20000 (131,072) bytes start as 0xFF; the rest of the array stays 0.
            for (int i = 0; i < 0x20000; i++)
            {
                FWImage[i] = 0xFF;
            }

            // A file that does not start with ':' is rejected before any record is read.
            if (HexFile[index] != ':')
            {
                MessageBox.Show(Language_String.updata_errHex);
                Firmware_Info.FileLoaded = false;
                return FWImage;
            }

            // Scans one character at a time; a record is parsed only at a ':', so line breaks and
            // skipped record types pass one character per step.
            do
            {
                if (HexFile[index] == ':')
                {
                    index++;

                    // Every record header is two hex digits of byte count, four of address and two
                    // of type.
                    byteCount = (int.Parse(HexFile.Substring(index, 2), NumberStyles.HexNumber));
                    index += 2;
                    address = (int.Parse(HexFile.Substring(index, 4), NumberStyles.HexNumber));
                    index += 4;
                    recordTypeInt = (int.Parse(HexFile.Substring(index, 2), NumberStyles.HexNumber));
                    index += 2;

                    switch (recordTypeInt)
                    {
                        // The upper address stays set for the following data records until the
                        // next type 04 record.
                        case 4:
                            subs = HexFile.Substring(index, 4);
                            highAddr = int.Parse(subs, System.Globalization.NumberStyles.HexNumber);
                            highAddr <<= 16;
                            index += 4;
                            break;
                        // Full addresses at or above 0x08003000 are moved down by that amount.
                        // Data at upper 0x0800 and offset 0x3010 lands at index 0x10; addresses
                        // below it are used as they stand.
                        case 0:
                            for (int i = 0; i < byteCount; i++)
                            {
                                subs = HexFile.Substring(index, 2);
                                index += 2;
                                if (highAddr + address < 0x08003000)
                                {
                                    FWImage[(highAddr + address)] = (byte)int.Parse(subs, System.Globalization.NumberStyles.HexNumber);
                                }
                                else
                                {
                                    FWImage[(highAddr + address - 0x08003000)] = (byte)int.Parse(subs, System.Globalization.NumberStyles.HexNumber);
                                }

                                address++;
                            }

                            // Skips the record's checksum byte; it is not checked.
                            subs = HexFile.Substring(index, 2);
                            index += 2;
                            // address now points one past the record's last byte, so this gives
                            // the record's end. A 16-byte record at 0x08003000 ends at 0x10.
                            if ((highAddr + address) < 0x08003000)
                            {
                                physical_address = (highAddr + address);
                            }
                            else
                            {
                                physical_address = (highAddr + address) - 0x08003000;
                            }

                            // Keeps the largest end seen, so the records may come in any order.
                            if (Firmware_Info.FW_length <= physical_address) { Firmware_Info.FW_length = physical_address; }
                            break;

                        default:
                            break;
                    }

                }
                // Steps past the character following the record, which is a line break when one
                // follows.
                index++;
            } while (index < HexFile.Length);

            // Rounds up to a 1024-byte boundary: an end of 16 becomes 16 + 1008 = 1024, and 5000
            // becomes 5000 + 120 = 5120.
            Firmware_Info.FW_length += 1024 - (Firmware_Info.FW_length % 1024);

            // 0x1F0800 is 2,033,664 bytes; a longer image is rejected.
            if (Firmware_Info.FW_length > 0x1F0800)
            {
                MessageBox.Show(Language_String.updata_hexLenErr);
                Firmware_Info.FileLoaded = false;
                return FWImage;
            }

            Firmware_Info.FileLoaded = true;
            return FWImage;
        }

        private void SystemWindow_Load(object sender, System.EventArgs e)
        {
            // The language is set before SelectedIndex, so the SelectedIndexChanged event finds
            // English already current and skips a reload.
            if(OEM_Info.oem == OEM_Item.Valdania_US)
            {
                Language_Set.CurrentSelectedLanguage = Language_Set.Language.English;
                this.comboBox_LanguageSelect.SelectedIndex = 0;
            }
            // Setting Text on this drop-down list selects the matching item. The event handler
            // then sees the same language as current and does nothing.
            switch (Language_Set.CurrentSelectedLanguage)
            {
                case Language_Set.Language.ChineseSimplified:
                    this.comboBox_LanguageSelect.Text = "简体中文";
                    break;
                case Language_Set.Language.English:
                    this.comboBox_LanguageSelect.Text = "English";
                    break;
                case Language_Set.Language.Japanese:
                    this.comboBox_LanguageSelect.Text = "日本語";
                    break;
            }
            
            switch (OEM_Info.oem)
            {                
                case OEM_Item.WELMERA:
                    this.label_Language.Visible = true;
                    this.comboBox_LanguageSelect.Visible = true;
                    break;
                case OEM_Item.Valdania_JP:
                    this.label_Language.Visible = true;
                    this.comboBox_LanguageSelect.Visible = true;                    
                    break;
                case OEM_Item.Valdania_US:
                    this.label_Language.Visible = false;
                    this.comboBox_LanguageSelect.Visible = false;
                    break;
                case OEM_Item.Selvavo:
                    this.label_Language.Visible = true;
                    this.comboBox_LanguageSelect.Visible = true;
                    break;
                case OEM_Item.OL:
                    this.label_Language.Visible = false;
                    this.comboBox_LanguageSelect.Visible = false;
                    break;
            }
            // For this core type the charger version shows 0.00, and the main software version
            // appears as the discharger version.
            if (Machine_info.core_type == "600153")
            {
                this.label_charge_ver.Text = "0.00";
                this.label_Discharger_Ver.Text = Machine_info.software_version.ToString("0.00");
            }
            else
            {            
            this.label_charge_ver.Text = Machine_info.software_version.ToString("0.00");
            this.label_Discharger_Ver.Text = Machine_info.Discharge_version.ToString("0.00");
            }
            // The stored UpdateLoad value is overwritten here each time the page loads, so the
            // switch below always follows FactoryUpgradeMode.
            if (Firmware_Info.FactoryUpgradeMode)
            {
                Settings.Default.UpdateLoad = "1";
            }
            else
            {
                Settings.Default.UpdateLoad = "0";
            }
            string settingFile = Settings.Default.UpdateLoad;
            switch (settingFile)
            {
                case "0":
                    this.button_CheckVersion.Visible = true;
                    flowLayoutPanel3.Visible = true;
                    this.button_LoadFromDevice.Visible = false;
                    break;
                // In factory mode the manual file button replaces the online check button.
                case "1":
                    this.button_CheckVersion.Visible = false;
                    this.button_LoadFromDevice.Visible = true;
                    break;
                default:
                    break;
            }
            

        }

        /// <summary>
        /// Index 0 is English, 1 is Chinese and 2 is Japanese. Each case runs only when the
        /// language really changes, and then it loads the string table, sets the culture and makes
        /// the main window reload its texts.
        /// </summary>
        public void comboBox_LanguageSelect_SelectedIndexChanged(object sender, System.EventArgs e)
        {           
            switch (this.comboBox_LanguageSelect.SelectedIndex)
            {
                case 0:
                    if (Language_Set.CurrentSelectedLanguage != Language_Set.Language.English)
                    {
                        Language_Set.CurrentSelectedLanguage = Language_Set.Language.English;
                        Language_Set.Language_EN();
                        Language_Set.SetDefaultLanguage("en-US");
                        Language_Set.setLanguageFlag = true;
                        mainForm.SetLanguage();
                    }
                    break;
                case 1:
                    if (Language_Set.CurrentSelectedLanguage != Language_Set.Language.ChineseSimplified)
                    {
                        Language_Set.CurrentSelectedLanguage = Language_Set.Language.ChineseSimplified;
                        Language_Set.Language_CN();
                        Language_Set.SetDefaultLanguage("zh-CN");
                        Language_Set.setLanguageFlag = true;
                        mainForm.SetLanguage();
                    }
                    break;
                case 2:
                    if (Language_Set.CurrentSelectedLanguage != Language_Set.Language.Japanese)
                    {
                        Language_Set.CurrentSelectedLanguage = Language_Set.Language.Japanese;
                        Language_Set.SetDefaultLanguage("ja-JP");

                        // The Japanese string table depends on the OEM: two OEM values use
                        // Language_HJ_JP and one uses Language_GF_JP. Any other OEM only sets the
                        // culture before the reload.
                        if (OEM_Info.oem == OEM_Item.Valdania_JP)
                        {
                            Language_Set.Language_HJ_JP();
                        }
                        else if (OEM_Info.oem == OEM_Item.Selvavo)
                        {
                            Language_Set.Language_GF_JP();
                        }
                        else if (OEM_Info.oem == OEM_Item.WELMERA)
                        {
                            Language_Set.Language_HJ_JP();
                        }

                        Language_Set.setLanguageFlag = true;
                        mainForm.SetLanguage();
                    }
                    break;
            }            
        }

        /// <summary>
        /// Copies every control into slot 0 of the ChargeData arrays. The write flag is raised only
        /// after every value is copied, so if one fails nothing is flagged.
        /// </summary>
        private void button_1SendTodevice_Click_1(object sender, EventArgs e)
        {
            if (!Machine_info.is_Allowed_Devices) return;
            ChargeData.soldId = 0;
            
            try
            {
                if (check_cuttime.Checked == true)
                {
                    ChargeData.Sys_bTimeCut[ChargeData.soldId] = 1;
                    ChargeData.Sys_CutTime[ChargeData.soldId] = (int)numeric_cuttime.Value;
                }
                else
                {
                    ChargeData.Sys_bTimeCut[ChargeData.soldId] = 0;
                    // The minutes are copied even when the limit is disabled; only the flag tells
                    // the two cases apart.
                    ChargeData.Sys_CutTime[ChargeData.soldId] = (int)numeric_cuttime.Value;
                }
                if (check_cutcaps.Checked == true)
                {
                    ChargeData.Sys_bCapCut[ChargeData.soldId] = 1;
                    ChargeData.Sys_CutCap[ChargeData.soldId] = (int)numeric_cutcaps.Value;
                }
                else
                {
                    ChargeData.Sys_bCapCut[ChargeData.soldId] = 0;
                    ChargeData.Sys_CutCap[ChargeData.soldId] = (int)numeric_cutcaps.Value;
                }
                
                ChargeData.Sys_CutTem[ChargeData.soldId] = (int)this.numeric_cuttem.Value;

                ChargeData.Sys_RestTime[ChargeData.soldId] = (int)this.numeric_rest.Value;

                // The small offset keeps a float just below its decimal from truncating: 10.7 as a
                // float is 10.6999998, which would give 10699, but with the offset it gives 10700.
                ChargeData.Sys_DC_Min[ChargeData.soldId] = (int)(((float)(float)this.numeric_dc.Value + 0.0001) * 1000);

                // If no radio button is checked, the stored beep level keeps its old value.
                if (this.radioButton_key_OFF.Checked) ChargeData.Sys_bKeyBeep[ChargeData.soldId] = 0;
                else if (this.radioButton_key_Low.Checked) ChargeData.Sys_bKeyBeep[ChargeData.soldId] = 1;
                else if (this.radioButton_key_Medium.Checked) ChargeData.Sys_bKeyBeep[ChargeData.soldId] = 2;
                else if (this.radioButton_key_High.Checked) ChargeData.Sys_bKeyBeep[ChargeData.soldId] = 3;

                if (radioButton_sys_OFF.Checked) ChargeData.Sys_bBuzzer[ChargeData.soldId] = 0;
                else if (radioButton_sys_Low.Checked) ChargeData.Sys_bBuzzer[ChargeData.soldId] = 1;
                else if (radioButton_sys_Medium.Checked) ChargeData.Sys_bBuzzer[ChargeData.soldId] = 2;
                else if (radioButton_sys_High.Checked) ChargeData.Sys_bBuzzer[ChargeData.soldId] = 3;

            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            // Set last, after all the values are in place, so they are all picked up together.
            ChargeData.WriteSetingValue = true;
        }

        /// <summary>
        /// Runs FirmwareCheck in repair mode. The query uses GetLowVerSN, the highest listed
        /// version is taken, and the completion handler flashes without asking.
        /// </summary>
        public async void button1_Click(object sender, EventArgs e)
        {
            if (!Machine_info.is_Allowed_Devices) return;
            Firmware_Info.update_Repair = true;
            await FirmwareCheck();
        }

        /// <summary>
        /// Opens a popover on the icon button that hosts a OneClickRepair control, with this form
        /// passed to it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font("Arial", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Popover.Config config = new Popover.Config(this.button_Icon, new ChargeMaster3.controls.OneClickRepair(this))
            {
                Font = font,
                Back = Color.FromArgb(117, 117, 117),
            };
            Popover.open(config);
        }

        /// <summary>
        /// Disposes the designer components container, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls from the form's resources and wires the Load, Shown,
        /// click and language events. The NumericUpDown ranges set here (minutes 1–720, capacity
        /// 100–50000, temperature 20–80, rest 10–120, DC 10.0–24.0) are the limits that
        /// init_system_control_data must respect.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemWindow));
            this.label_Protected_Time = new System.Windows.Forms.Label();
            this.label_Capacity_Limit = new System.Windows.Forms.Label();
            this.label_Battery_Temperature_Limit = new System.Windows.Forms.Label();
            this.label_Rest_Time = new System.Windows.Forms.Label();
            this.label_Low_DC = new System.Windows.Forms.Label();
            this.label_Buzzer = new System.Windows.Forms.Label();
            this.label_1SetCutCapacity = new System.Windows.Forms.Label();
            this.label_1SetCutTemp = new System.Windows.Forms.Label();
            this.label_1SetCycRestTime = new System.Windows.Forms.Label();
            this.label_1SetDCInputLow = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.check_cuttime = new System.Windows.Forms.CheckBox();
            this.numeric_cuttime = new System.Windows.Forms.NumericUpDown();
            this.label_min = new System.Windows.Forms.Label();
            this.check_cutcaps = new System.Windows.Forms.CheckBox();
            this.numeric_cutcaps = new System.Windows.Forms.NumericUpDown();
            this.numeric_cuttem = new System.Windows.Forms.NumericUpDown();
            this.label_Charge_DisCharge = new System.Windows.Forms.Label();
            this.numeric_rest = new System.Windows.Forms.NumericUpDown();
            this.numeric_dc = new System.Windows.Forms.NumericUpDown();
            this.label_Discharger_Ver = new System.Windows.Forms.Label();
            this.label_charge_ver = new System.Windows.Forms.Label();
            this.label_Dis_Version = new System.Windows.Forms.Label();
            this.label_PID = new System.Windows.Forms.Label();
            this.proBarDownLoad = new System.Windows.Forms.ProgressBar();
            this.label9 = new System.Windows.Forms.Label();
            this.button_CheckVersion = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_Updata = new System.Windows.Forms.Button();
            this.button_Icon = new AntdUI.Button();
            this.button_LoadFromDevice = new System.Windows.Forms.Button();
            this.comboBox_LanguageSelect = new System.Windows.Forms.ComboBox();
            this.label_Language = new System.Windows.Forms.Label();
            this.tableLayoutPanel_language = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel_setting = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel_buzzer = new System.Windows.Forms.TableLayoutPanel();
            this.button_1SendTodevice = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label_keybuzzer = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton_sys_OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_Low = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_Medium = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_High = new System.Windows.Forms.RadioButton();
            this.label_sysbuzzer = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButton_key_OFF = new System.Windows.Forms.RadioButton();
            this.radioButton_key_Low = new System.Windows.Forms.RadioButton();
            this.radioButton_key_Medium = new System.Windows.Forms.RadioButton();
            this.radioButton_key_High = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel_firmware = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_update_info_2 = new AntdUI.Label();
            this.button_updateInfo = new AntdUI.Button();
            this.label_Firmware_title = new System.Windows.Forms.Label();
            this.button1 = new AntdUI.Button();
            this.label_update_info = new AntdUI.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cuttime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cutcaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cuttem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_rest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_dc)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel_language.SuspendLayout();
            this.tableLayoutPanel_setting.SuspendLayout();
            this.tableLayoutPanel_buzzer.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel_firmware.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Protected_Time
            // 
            resources.ApplyResources(this.label_Protected_Time, "label_Protected_Time");
            this.label_Protected_Time.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Protected_Time.Name = "label_Protected_Time";
            // 
            // label_Capacity_Limit
            // 
            resources.ApplyResources(this.label_Capacity_Limit, "label_Capacity_Limit");
            this.label_Capacity_Limit.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Capacity_Limit.Name = "label_Capacity_Limit";
            // 
            // label_Battery_Temperature_Limit
            // 
            resources.ApplyResources(this.label_Battery_Temperature_Limit, "label_Battery_Temperature_Limit");
            this.label_Battery_Temperature_Limit.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Battery_Temperature_Limit.Name = "label_Battery_Temperature_Limit";
            // 
            // label_Rest_Time
            // 
            resources.ApplyResources(this.label_Rest_Time, "label_Rest_Time");
            this.label_Rest_Time.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Rest_Time.Name = "label_Rest_Time";
            // 
            // label_Low_DC
            // 
            resources.ApplyResources(this.label_Low_DC, "label_Low_DC");
            this.label_Low_DC.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Low_DC.Name = "label_Low_DC";
            // 
            // label_Buzzer
            // 
            resources.ApplyResources(this.label_Buzzer, "label_Buzzer");
            this.label_Buzzer.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Buzzer.Name = "label_Buzzer";
            // 
            // label_1SetCutCapacity
            // 
            resources.ApplyResources(this.label_1SetCutCapacity, "label_1SetCutCapacity");
            this.label_1SetCutCapacity.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_1SetCutCapacity.Name = "label_1SetCutCapacity";
            // 
            // label_1SetCutTemp
            // 
            resources.ApplyResources(this.label_1SetCutTemp, "label_1SetCutTemp");
            this.label_1SetCutTemp.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_1SetCutTemp.Name = "label_1SetCutTemp";
            // 
            // label_1SetCycRestTime
            // 
            resources.ApplyResources(this.label_1SetCycRestTime, "label_1SetCycRestTime");
            this.label_1SetCycRestTime.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_1SetCycRestTime.Name = "label_1SetCycRestTime";
            // 
            // label_1SetDCInputLow
            // 
            resources.ApplyResources(this.label_1SetDCInputLow, "label_1SetDCInputLow");
            this.label_1SetDCInputLow.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_1SetDCInputLow.Name = "label_1SetDCInputLow";
            // 
            // label_Version
            // 
            resources.ApplyResources(this.label_Version, "label_Version");
            this.label_Version.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label_Version.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Version.Name = "label_Version";
            // 
            // check_cuttime
            // 
            resources.ApplyResources(this.check_cuttime, "check_cuttime");
            this.check_cuttime.ForeColor = System.Drawing.Color.DimGray;
            this.check_cuttime.Name = "check_cuttime";
            this.check_cuttime.UseVisualStyleBackColor = true;
            // 
            // numeric_cuttime
            // 
            resources.ApplyResources(this.numeric_cuttime, "numeric_cuttime");
            this.numeric_cuttime.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.numeric_cuttime.Maximum = new decimal(new int[] { 720, 0, 0, 0 });
            this.numeric_cuttime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numeric_cuttime.Name = "numeric_cuttime";
            this.numeric_cuttime.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label_min
            // 
            resources.ApplyResources(this.label_min, "label_min");
            this.label_min.ForeColor = System.Drawing.Color.DimGray;
            this.label_min.Name = "label_min";
            // 
            // check_cutcaps
            // 
            resources.ApplyResources(this.check_cutcaps, "check_cutcaps");
            this.check_cutcaps.ForeColor = System.Drawing.Color.DimGray;
            this.check_cutcaps.Name = "check_cutcaps";
            this.check_cutcaps.UseVisualStyleBackColor = true;
            // 
            // numeric_cutcaps
            // 
            resources.ApplyResources(this.numeric_cutcaps, "numeric_cutcaps");
            this.numeric_cutcaps.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.numeric_cutcaps.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numeric_cutcaps.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.numeric_cutcaps.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numeric_cutcaps.Name = "numeric_cutcaps";
            this.numeric_cutcaps.Value = new decimal(new int[] { 8000, 0, 0, 0 });
            // 
            // numeric_cuttem
            // 
            resources.ApplyResources(this.numeric_cuttem, "numeric_cuttem");
            this.numeric_cuttem.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.numeric_cuttem.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.numeric_cuttem.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numeric_cuttem.Name = "numeric_cuttem";
            this.numeric_cuttem.ReadOnly = true;
            this.numeric_cuttem.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label_Charge_DisCharge
            // 
            resources.ApplyResources(this.label_Charge_DisCharge, "label_Charge_DisCharge");
            this.label_Charge_DisCharge.ForeColor = System.Drawing.Color.DimGray;
            this.label_Charge_DisCharge.Name = "label_Charge_DisCharge";
            // 
            // numeric_rest
            // 
            resources.ApplyResources(this.numeric_rest, "numeric_rest");
            this.numeric_rest.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.numeric_rest.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.numeric_rest.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numeric_rest.Name = "numeric_rest";
            this.numeric_rest.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // numeric_dc
            // 
            resources.ApplyResources(this.numeric_dc, "numeric_dc");
            this.numeric_dc.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.numeric_dc.DecimalPlaces = 1;
            this.numeric_dc.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numeric_dc.Maximum = new decimal(new int[] { 240, 0, 0, 65536 });
            this.numeric_dc.Minimum = new decimal(new int[] { 100, 0, 0, 65536 });
            this.numeric_dc.Name = "numeric_dc";
            this.numeric_dc.Value = new decimal(new int[] { 110, 0, 0, 65536 });
            // 
            // label_Discharger_Ver
            // 
            resources.ApplyResources(this.label_Discharger_Ver, "label_Discharger_Ver");
            this.label_Discharger_Ver.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label_Discharger_Ver.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Discharger_Ver.Name = "label_Discharger_Ver";
            // 
            // label_charge_ver
            // 
            resources.ApplyResources(this.label_charge_ver, "label_charge_ver");
            this.label_charge_ver.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label_charge_ver.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_charge_ver.Name = "label_charge_ver";
            // 
            // label_Dis_Version
            // 
            resources.ApplyResources(this.label_Dis_Version, "label_Dis_Version");
            this.label_Dis_Version.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label_Dis_Version.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Dis_Version.Name = "label_Dis_Version";
            // 
            // label_PID
            // 
            resources.ApplyResources(this.label_PID, "label_PID");
            this.tableLayoutPanel_firmware.SetColumnSpan(this.label_PID, 2);
            this.label_PID.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_PID.Name = "label_PID";
            // 
            // proBarDownLoad
            // 
            resources.ApplyResources(this.proBarDownLoad, "proBarDownLoad");
            this.tableLayoutPanel_firmware.SetColumnSpan(this.proBarDownLoad, 2);
            this.proBarDownLoad.Name = "proBarDownLoad";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_firmware.SetColumnSpan(this.label9, 2);
            this.label9.Name = "label9";
            // 
            // button_CheckVersion
            // 
            resources.ApplyResources(this.button_CheckVersion, "button_CheckVersion");
            this.button_CheckVersion.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.tableLayoutPanel_firmware.SetColumnSpan(this.button_CheckVersion, 2);
            this.button_CheckVersion.ForeColor = System.Drawing.Color.Black;
            this.button_CheckVersion.Name = "button_CheckVersion";
            this.button_CheckVersion.UseVisualStyleBackColor = false;
            this.button_CheckVersion.Click += new System.EventHandler(this.button_CheckVersion_Click);
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.tableLayoutPanel_firmware.SetColumnSpan(this.flowLayoutPanel3, 2);
            this.flowLayoutPanel3.Controls.Add(this.button_Updata);
            this.flowLayoutPanel3.Controls.Add(this.button_Icon);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // button_Updata
            // 
            resources.ApplyResources(this.button_Updata, "button_Updata");
            this.button_Updata.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.button_Updata.ForeColor = System.Drawing.Color.Black;
            this.button_Updata.Name = "button_Updata";
            this.button_Updata.UseVisualStyleBackColor = false;
            this.button_Updata.Click += new System.EventHandler(this.button_Updata_Click);
            // 
            // button_Icon
            // 
            this.button_Icon.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.button_Icon.Ghost = true;
            this.button_Icon.IconSize = new System.Drawing.Size(28, 28);
            this.button_Icon.IconSvg = "InfoCircleOutlined";
            resources.ApplyResources(this.button_Icon, "button_Icon");
            this.button_Icon.Name = "button_Icon";
            this.button_Icon.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button_LoadFromDevice
            // 
            resources.ApplyResources(this.button_LoadFromDevice, "button_LoadFromDevice");
            this.button_LoadFromDevice.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.tableLayoutPanel_firmware.SetColumnSpan(this.button_LoadFromDevice, 2);
            this.button_LoadFromDevice.ForeColor = System.Drawing.Color.Black;
            this.button_LoadFromDevice.Name = "button_LoadFromDevice";
            this.button_LoadFromDevice.UseVisualStyleBackColor = false;
            this.button_LoadFromDevice.Click += new System.EventHandler(this.button_1LoadFromDevice_Click);
            // 
            // comboBox_LanguageSelect
            // 
            resources.ApplyResources(this.comboBox_LanguageSelect, "comboBox_LanguageSelect");
            this.comboBox_LanguageSelect.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.comboBox_LanguageSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LanguageSelect.FormattingEnabled = true;
            this.comboBox_LanguageSelect.Items.AddRange(new object[] {
            resources.GetString("comboBox_LanguageSelect.Items"),
            resources.GetString("comboBox_LanguageSelect.Items1"),
            resources.GetString("comboBox_LanguageSelect.Items2")});
            this.comboBox_LanguageSelect.Name = "comboBox_LanguageSelect";
            this.comboBox_LanguageSelect.SelectedIndexChanged += new System.EventHandler(this.comboBox_LanguageSelect_SelectedIndexChanged);
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.label_Language.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Language.Name = "label_Language";
            // 
            // tableLayoutPanel_language
            // 
            this.tableLayoutPanel_language.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.tableLayoutPanel_language, "tableLayoutPanel_language");
            this.tableLayoutPanel_language.Controls.Add(this.comboBox_LanguageSelect, 1, 0);
            this.tableLayoutPanel_language.Controls.Add(this.label_Language, 0, 0);
            this.tableLayoutPanel_language.Name = "tableLayoutPanel_language";
            // 
            // tableLayoutPanel_setting
            // 
            resources.ApplyResources(this.tableLayoutPanel_setting, "tableLayoutPanel_setting");
            this.tableLayoutPanel_setting.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel_setting.Controls.Add(this.label5, 0, 5);
            this.tableLayoutPanel_setting.Controls.Add(this.label4, 0, 7);
            this.tableLayoutPanel_setting.Controls.Add(this.label3, 0, 10);
            this.tableLayoutPanel_setting.Controls.Add(this.label1, 0, 12);
            this.tableLayoutPanel_setting.Controls.Add(this.label_Protected_Time, 0, 0);
            this.tableLayoutPanel_setting.Controls.Add(this.check_cuttime, 0, 1);
            this.tableLayoutPanel_setting.Controls.Add(this.numeric_cuttime, 1, 1);
            this.tableLayoutPanel_setting.Controls.Add(this.label_min, 2, 1);
            this.tableLayoutPanel_setting.Controls.Add(this.numeric_dc, 1, 11);
            this.tableLayoutPanel_setting.Controls.Add(this.label_Capacity_Limit, 0, 3);
            this.tableLayoutPanel_setting.Controls.Add(this.check_cutcaps, 0, 4);
            this.tableLayoutPanel_setting.Controls.Add(this.numeric_cutcaps, 1, 4);
            this.tableLayoutPanel_setting.Controls.Add(this.label_1SetCutCapacity, 2, 4);
            this.tableLayoutPanel_setting.Controls.Add(this.label_Battery_Temperature_Limit, 0, 6);
            this.tableLayoutPanel_setting.Controls.Add(this.numeric_cuttem, 1, 6);
            this.tableLayoutPanel_setting.Controls.Add(this.label_1SetCutTemp, 2, 6);
            this.tableLayoutPanel_setting.Controls.Add(this.label_Rest_Time, 0, 8);
            this.tableLayoutPanel_setting.Controls.Add(this.numeric_rest, 1, 9);
            this.tableLayoutPanel_setting.Controls.Add(this.label_Charge_DisCharge, 0, 9);
            this.tableLayoutPanel_setting.Controls.Add(this.label_1SetCycRestTime, 2, 9);
            this.tableLayoutPanel_setting.Controls.Add(this.label_Low_DC, 0, 11);
            this.tableLayoutPanel_setting.Controls.Add(this.label_1SetDCInputLow, 2, 11);
            this.tableLayoutPanel_setting.Name = "tableLayoutPanel_setting";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_setting.SetColumnSpan(this.label6, 3);
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_setting.SetColumnSpan(this.label5, 3);
            this.label5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_setting.SetColumnSpan(this.label4, 3);
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_setting.SetColumnSpan(this.label3, 3);
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_setting.SetColumnSpan(this.label1, 3);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Name = "label1";
            // 
            // tableLayoutPanel_buzzer
            // 
            resources.ApplyResources(this.tableLayoutPanel_buzzer, "tableLayoutPanel_buzzer");
            this.tableLayoutPanel_buzzer.Controls.Add(this.button_1SendTodevice, 0, 4);
            this.tableLayoutPanel_buzzer.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel_buzzer.Controls.Add(this.label_Buzzer, 0, 0);
            this.tableLayoutPanel_buzzer.Controls.Add(this.label_keybuzzer, 0, 1);
            this.tableLayoutPanel_buzzer.Controls.Add(this.flowLayoutPanel2, 1, 2);
            this.tableLayoutPanel_buzzer.Controls.Add(this.label_sysbuzzer, 0, 2);
            this.tableLayoutPanel_buzzer.Controls.Add(this.flowLayoutPanel1, 1, 1);
            this.tableLayoutPanel_buzzer.Name = "tableLayoutPanel_buzzer";
            // 
            // button_1SendTodevice
            // 
            resources.ApplyResources(this.button_1SendTodevice, "button_1SendTodevice");
            this.button_1SendTodevice.BackColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.tableLayoutPanel_buzzer.SetColumnSpan(this.button_1SendTodevice, 2);
            this.button_1SendTodevice.ForeColor = System.Drawing.Color.Black;
            this.button_1SendTodevice.Name = "button_1SendTodevice";
            this.button_1SendTodevice.UseVisualStyleBackColor = false;
            this.button_1SendTodevice.Click += new System.EventHandler(this.button_1SendTodevice_Click_1);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_buzzer.SetColumnSpan(this.label2, 2);
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Name = "label2";
            // 
            // label_keybuzzer
            // 
            resources.ApplyResources(this.label_keybuzzer, "label_keybuzzer");
            this.label_keybuzzer.Name = "label_keybuzzer";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.radioButton_sys_OFF);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_sys_Low);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_sys_Medium);
            this.flowLayoutPanel2.Controls.Add(this.radioButton_sys_High);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // radioButton_sys_OFF
            // 
            resources.ApplyResources(this.radioButton_sys_OFF, "radioButton_sys_OFF");
            this.radioButton_sys_OFF.Name = "radioButton_sys_OFF";
            this.radioButton_sys_OFF.TabStop = true;
            this.radioButton_sys_OFF.UseVisualStyleBackColor = true;
            // 
            // radioButton_sys_Low
            // 
            resources.ApplyResources(this.radioButton_sys_Low, "radioButton_sys_Low");
            this.radioButton_sys_Low.Name = "radioButton_sys_Low";
            this.radioButton_sys_Low.TabStop = true;
            this.radioButton_sys_Low.UseVisualStyleBackColor = true;
            // 
            // radioButton_sys_Medium
            // 
            resources.ApplyResources(this.radioButton_sys_Medium, "radioButton_sys_Medium");
            this.radioButton_sys_Medium.Name = "radioButton_sys_Medium";
            this.radioButton_sys_Medium.TabStop = true;
            this.radioButton_sys_Medium.UseVisualStyleBackColor = true;
            // 
            // radioButton_sys_High
            // 
            resources.ApplyResources(this.radioButton_sys_High, "radioButton_sys_High");
            this.radioButton_sys_High.Name = "radioButton_sys_High";
            this.radioButton_sys_High.TabStop = true;
            this.radioButton_sys_High.UseVisualStyleBackColor = true;
            // 
            // label_sysbuzzer
            // 
            resources.ApplyResources(this.label_sysbuzzer, "label_sysbuzzer");
            this.label_sysbuzzer.Name = "label_sysbuzzer";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.radioButton_key_OFF);
            this.flowLayoutPanel1.Controls.Add(this.radioButton_key_Low);
            this.flowLayoutPanel1.Controls.Add(this.radioButton_key_Medium);
            this.flowLayoutPanel1.Controls.Add(this.radioButton_key_High);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // radioButton_key_OFF
            // 
            resources.ApplyResources(this.radioButton_key_OFF, "radioButton_key_OFF");
            this.radioButton_key_OFF.Name = "radioButton_key_OFF";
            this.radioButton_key_OFF.TabStop = true;
            this.radioButton_key_OFF.UseVisualStyleBackColor = true;
            // 
            // radioButton_key_Low
            // 
            resources.ApplyResources(this.radioButton_key_Low, "radioButton_key_Low");
            this.radioButton_key_Low.Name = "radioButton_key_Low";
            this.radioButton_key_Low.TabStop = true;
            this.radioButton_key_Low.UseVisualStyleBackColor = true;
            // 
            // radioButton_key_Medium
            // 
            resources.ApplyResources(this.radioButton_key_Medium, "radioButton_key_Medium");
            this.radioButton_key_Medium.Name = "radioButton_key_Medium";
            this.radioButton_key_Medium.TabStop = true;
            this.radioButton_key_Medium.UseVisualStyleBackColor = true;
            // 
            // radioButton_key_High
            // 
            resources.ApplyResources(this.radioButton_key_High, "radioButton_key_High");
            this.radioButton_key_High.Name = "radioButton_key_High";
            this.radioButton_key_High.TabStop = true;
            this.radioButton_key_High.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.TabStop = true;
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_firmware
            // 
            this.tableLayoutPanel_firmware.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            resources.ApplyResources(this.tableLayoutPanel_firmware, "tableLayoutPanel_firmware");
            this.tableLayoutPanel_firmware.Controls.Add(this.button_LoadFromDevice, 0, 9);
            this.tableLayoutPanel_firmware.Controls.Add(this.flowLayoutPanel5, 0, 4);
            this.tableLayoutPanel_firmware.Controls.Add(this.label_Firmware_title, 0, 0);
            this.tableLayoutPanel_firmware.Controls.Add(this.label_Discharger_Ver, 1, 2);
            this.tableLayoutPanel_firmware.Controls.Add(this.label_PID, 0, 3);
            this.tableLayoutPanel_firmware.Controls.Add(this.label_Dis_Version, 0, 2);
            this.tableLayoutPanel_firmware.Controls.Add(this.label_charge_ver, 1, 1);
            this.tableLayoutPanel_firmware.Controls.Add(this.button_CheckVersion, 0, 7);
            this.tableLayoutPanel_firmware.Controls.Add(this.label_Version, 0, 1);
            this.tableLayoutPanel_firmware.Controls.Add(this.flowLayoutPanel3, 0, 8);
            this.tableLayoutPanel_firmware.Controls.Add(this.label9, 0, 6);
            this.tableLayoutPanel_firmware.Controls.Add(this.proBarDownLoad, 0, 5);
            this.tableLayoutPanel_firmware.Name = "tableLayoutPanel_firmware";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_firmware.SetColumnSpan(this.flowLayoutPanel5, 3);
            this.flowLayoutPanel5.Controls.Add(this.label_update_info_2);
            this.flowLayoutPanel5.Controls.Add(this.button_updateInfo);
            resources.ApplyResources(this.flowLayoutPanel5, "flowLayoutPanel5");
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            // 
            // label_update_info_2
            // 
            resources.ApplyResources(this.label_update_info_2, "label_update_info_2");
            this.label_update_info_2.AutoSizePadding = true;
            this.label_update_info_2.BackColor = System.Drawing.Color.Transparent;
            this.label_update_info_2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_update_info_2.Name = "label_update_info_2";
            this.label_update_info_2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // button_updateInfo
            // 
            resources.ApplyResources(this.button_updateInfo, "button_updateInfo");
            this.button_updateInfo.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.button_updateInfo.Ghost = true;
            this.button_updateInfo.IconSize = new System.Drawing.Size(20, 20);
            this.button_updateInfo.IconSvg = "InfoCircleOutlined";
            this.button_updateInfo.Name = "button_updateInfo";
            this.button_updateInfo.Click += new System.EventHandler(this.button_updateInfo_Click);
            // 
            // label_Firmware_title
            // 
            resources.ApplyResources(this.label_Firmware_title, "label_Firmware_title");
            this.label_Firmware_title.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tableLayoutPanel_firmware.SetColumnSpan(this.label_Firmware_title, 2);
            this.label_Firmware_title.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label_Firmware_title.Name = "label_Firmware_title";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.Color.FromArgb(255, 18, 0);
            this.button1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.button1.IconRatio = 1.5f;
            this.button1.IconSvg = "PlusCircleOutlined";
            this.button1.Name = "button1";
            this.button1.Type = AntdUI.TTypeMini.Error;
            // 
            // label_update_info
            // 
            this.label_update_info.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_update_info, "label_update_info");
            this.label_update_info.Name = "label_update_info";
            // 
            // SystemWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BackgroundImage = ResourceImage.sysFormBackgroundImage;
            this.Controls.Add(this.tableLayoutPanel_firmware);
            this.Controls.Add(this.tableLayoutPanel_buzzer);
            this.Controls.Add(this.tableLayoutPanel_setting);
            this.Controls.Add(this.tableLayoutPanel_language);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SystemWindow";
            this.Load += new System.EventHandler(this.SystemWindow_Load);
            this.Shown += new System.EventHandler(this.SystemWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cuttime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cutcaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_cuttem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_rest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_dc)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel_language.ResumeLayout(false);
            this.tableLayoutPanel_setting.ResumeLayout(false);
            this.tableLayoutPanel_setting.PerformLayout();
            this.tableLayoutPanel_buzzer.ResumeLayout(false);
            this.tableLayoutPanel_buzzer.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel_firmware.ResumeLayout(false);
            this.tableLayoutPanel_firmware.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
