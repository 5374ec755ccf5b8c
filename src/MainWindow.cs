/*
 * Main window of a charger control program: it talks to one USB HID charger, shows the charger's
 * live data on hosted child pages and runs firmware uploads. timer1 sends at most one framed
 * request per tick and sets waitAck. usb_OnDataRecieved copies each 65-byte reply into inPacket
 * and raises ChargeData.dataReceived. timer2 then dispatches on the reply's command byte and
 * clears waitAck. While Firmware_Info.updataFlag is set, both timers stand aside and each reply
 * goes straight to RecDataParser, which answers with the next bootloader packet built by
 * UPDate_Send_USB_CMD; inPacket, outPacket and the static ChargeData, Firmware_Info and
 * Machine_info hold the state these paths share.
 */
using ChargeMaster3.Language_str;
using ChargeMaster3.Properties;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using UsbLibrary;

namespace ChargeMaster3
{
    /// <summary>
    /// Borderless form that shows one child page at a time inside panel_Main and owns the USB port.
    /// The three ...MainChecked flags plus BatteryAnalyzerChecked record which page is shown; hover
    /// handlers read them, and timer2 reads them to decide where live data is drawn.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// Form location and cursor position captured on mouse down. Form1_MouseMove moves the form
        /// by the cursor's offset from mousePoint, which lets the borderless window be dragged.
        /// </summary>
        private Point formPoint;
        private Point mousePoint;
        /// <summary>
        /// Page selection flags. Each page handler sets the flag of the page it shows and clears
        /// the others; hover handlers leave the highlighted image of a selected entry alone.
        /// </summary>
        private bool ChargeMainChecked;
        private bool SystemMainChecked;
        private bool HelpMainChecked;
        /// <summary>
        /// Child pages created once in the constructor and moved in and out of panel_Main. Only
        /// helpForm is ever replaced, by SetLanguage.
        /// </summary>
        public ChargeWindow chgForm;
        public SystemWindow sysForm;
        public HelpWindow helpForm;
        public BatteryAnalyzer battForm;
        /// <summary>
        /// HID port. The constructor subscribes to its events, and OnHandleCreated and WndProc feed
        /// it the window handle and messages.
        /// </summary>
        public UsbHidPort usb;
        public const byte DATA_END1 = 255;
        public const byte DATA_END2 = 255;
        /// <summary>
        /// Command bytes placed at index 3 of framed packets built by Send_USB_CMD; timer2 reads
        /// the reply's command from the same index.
        /// </summary>
        public const byte CMD_PHONE_TO_MCU_START_CHARGER = 5;
        public const byte CMD_PHONE_TO_MCU_STOP_CHARGER = 254;
        public const byte CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE = 17;
        public const byte CMD_PHONE_TO_MCU_TAKE_DATA = 85;
        public const byte CMD_PHONE_TO_MCU_SYSTEM_FEED = 90;
        public const byte CMD_PHONE_TO_MCU_STATUS_FEED = 95;
        public const byte CMD_PHONE_TO_MCU_EN_BUZZ = 128;
        public const byte product_ID = 0;
        public const byte CHAGE_MOVDATA_ST = 4;
        public const byte CHAGE_MOVCMD_ST = 2;
        public const byte CHAGE_MOVSYS_ST = 5;
        /// <summary>
        /// Marker byte at index 1 of framed packets. RecDataParser uses it to tell framed replies,
        /// whose command is at index 3, from bootloader replies, whose command is at index 1.
        /// </summary>
        public const byte UART_DATA_START = 15;
        public const byte SEND_DATA_ST = 4;
        /// <summary>
        /// Framed command that timer1 sends in state 3 to begin a firmware upload.
        /// </summary>
        public const byte CMD_USB_UPDATE = 96;
        public const byte CMD_PHONE_TO_MCU_MACHINE_ID = 87;
        /// <summary>
        /// CMD_LATEST_FIRMWARE carries one payload byte telling the device whether newer firmware
        /// was found. CMD_GETBOOT_VER is sent after every machine-ID reply.
        /// </summary>
        public const byte CMD_LATEST_FIRMWARE = 101;
        public const byte CMD_GETBOOT_VER = 102;
        /// <summary>
        /// Bootloader step codes sent at index 1 by UPDate_Send_USB_CMD. A reply to 0 triggers the
        /// image header (1). Code 2 announces a block whose bytes follow in packets of code 3. Code
        /// 4 follows the last block, and 5 is sent after the device reports success.
        /// </summary>
        public const byte CMD_00 = 0;
        public const byte CMD_01 = 1;
        public const byte CMD_02 = 2;
        public const byte CMD_03 = 3;
        public const byte CMD_04 = 4;
        public const byte CMD_05 = 5;
        /// <summary>
        /// Aliases named by their hexadecimal value: 0x57 is 87 (machine ID) and 0x60 is 96 (USB
        /// update).
        /// </summary>
        public const byte CMD_57 = 87;
        public const byte CMD_60 = 96;
        /// <summary>
        /// Started when the second image header of a two-image upload is sent. RecDataParser
        /// ignores CMD_04 replies for the first 2000 ms after that.
        /// </summary>
        private Stopwatch stopwatch;
        /// <summary>
        /// Counts timer1 ticks spent waiting for the machine-ID reply in state 1. At 40 ticks of
        /// 250 ms, that is 10 s, polling falls back to state 0.
        /// </summary>
        private int timeout;
        /// <summary>
        /// Set when a request goes out and cleared when timer2 or a parse method handles the reply.
        /// In state 2, timer1 holds back new requests while it is set.
        /// </summary>
        public bool waitAck;
        /// <summary>
        /// Port that timer1 polls next. In state 2 it advances after every send and wraps at
        /// DeviceDifferences.port_totol, so ports are queried in turn.
        /// </summary>
        private int slot_id;
        /// <summary>
        /// Set when a settings-save request is sent. timer2 clears it on the next reply and shows
        /// the confirmation; until then timer1 sends nothing in state 2.
        /// </summary>
        private bool bSetting_system_data;
        /// <summary>
        /// Retry counter for timer3's machine-ID requests; Get_Machine_ID resets it to 0.
        /// </summary>
        private int conn_flag;
        /// <summary>
        /// Milliseconds accumulated from timer_update_sleep ticks.
        /// </summary>
        private int update_sleep;
        private IContainer components;
        private Label label_logo;
        public Label label_ChargeMain;
        public Label label_SystemMain;
        public Label label_HelpMain;
        private Panel panel_Main;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        public PictureBox product_pic;
        public Label label_Battery;
        private Label label_usbstate;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer_update_start;
        private System.Windows.Forms.Timer timer_update_timeout;
        private Label label_str_1;
        private Label label_str_2;
        private Label label_str_title;
        private FlowLayoutPanel flowLayoutPanel_DeviceStr;
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer timer_update_sleep;
        private AntdUI.PageHeader pageHeader1;
        public PictureBox pictureBox_MachineType;
        /// <summary>
        /// Starts true because the constructor shows the battery analyzer page first.
        /// </summary>
        private bool BatteryAnalyzerChecked = true;
        /// <summary>
        /// 65-byte HID buffers. Index 0 is 0 in every packet sent here, and the rest carries the
        /// packet. inPacket is overwritten by every received report, and outPacket by every send.
        /// </summary>
        public byte[] inPacket = new byte[65];
        public byte[] outPacket = new byte[65];
        public byte[] BinBuffer = new byte[65536];
        /// <summary>
        /// Per-port values decoded from the latest data reply, indexed by port 0 to 3. Voltage and
        /// current are shown after division by 1000 with a V or A suffix.
        /// </summary>
        private int[] work_time = new int[4];
        private int[] Voltage = new int[4];
        private int[] Current = new int[4];
        private int[] Power_wh = new int[4];
        private int[] Caps = new int[4];
        private int[] Batt_Tem = new int[4];
        private int[] Sys_Tem = new int[4];
        /// <summary>
        /// Chart sample shared by all ports: [0] current in A, [1] voltage in V, [2] battery
        /// temperature and [3] capacity. It is refilled before each chart point.
        /// </summary>
        private double[] yPoint = new double[4];
        /// <summary>
        /// Elapsed-time bookkeeping per port. lastTime is the previous device time value. advTime
        /// adds up earlier runs whenever the device time goes backwards. disTime = work_time +
        /// advTime is the rising time used for chart points and energy integration.
        /// </summary>
        private int[] disTime = new int[4];
        private int[] advTime = new int[4];
        private int[] lastTime = new int[4];
        /// <summary>
        /// Per-port shortcuts to the charge page labels, filled in the constructor so parse methods
        /// can address a port by index.
        /// </summary>
        private Label[] label_status = new Label[4];
        private Label[] label_time = new Label[4];
        private Label[] label_current = new Label[4];
        private Label[] label_wattage = new Label[4];
        private Label[] label_voltage = new Label[4];
        private Label[] label_capacity = new Label[4];
        private Label[] label_int_tem = new Label[4];
        private Label[] label_batt_temp = new Label[4];
        /// <summary>
        /// Holds the chgForm watt-hour labels (see the constructor); Get_B6DUO_ChargeInfo writes
        /// the energy text through it.
        /// </summary>
        private Label[] label_ext_tem = new Label[4];
        /// <summary>
        /// Six cell-voltage labels per port, shown or hidden by refresh_label_cell.
        /// </summary>
        private Label[] label_slot1_cells = new Label[6];
        private Label[] label_slot2_cells = new Label[6];
        private Label[] label_slot3_cells = new Label[6];
        private Label[] label_slot4_cells = new Label[6];
        /// <summary>
        /// Set true for a port when timer1 sends a start-charge request for it.
        /// </summary>
        private bool[] bfirst_packet = new bool[4];
        /// <summary>
        /// Full window size, and the reduced size that IsOnlyUpgrade uses for devices that can only
        /// be upgraded.
        /// </summary>
        private Size manForm_size = new Size(1190, 732);
        private Size mini_manForm_size = new Size(800, 450);

        /// <summary>
        /// These tables translate the user's mode index (ChargeData.Mode) into the mode byte sent
        /// in a start-charge packet. Send_USB_CMD picks the table from the battery type: below 4
        /// uses LIPO, 4 and 5 use NIMH, and higher types use PB. For example, mode 2 sends 3
        /// through LIPO_TYPE_MATCH and 4 through NIMH_TYPE_MATCH.
        /// </summary>
        private static int[] LIPO_TYPE_MATCH = new int[] { 0, 1, 3, 2, 6, 7, 8 };
        private static int[] NIMH_TYPE_MATCH = new int[] { 0, 3, 4, 4, 2, 7, 8 };
        /// <summary>
        /// Mode 4 has no PB entry. Send_USB_CMD reads .Value, which throws
        /// InvalidOperationException on null, so mode 4 must not reach a start request for these
        /// types.
        /// </summary>
        private static int?[] PB_TYPE_MATCH = new int?[] { 0, 2, 3, 1, null, 7, 8 };

        /// <summary>
        /// Builds the UI, picks the string set, creates the USB port and child pages, fills
        /// per-port default settings and maps port indexes to chgForm labels. Nothing is sent here;
        /// polling begins when the device-arrived event starts timer1 and timer2.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            
            // Turns off the WinForms check that throws when a control is touched from a thread
            // other than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            // Temp-folder paths for the firmware image files. Forced_Upgrade downloads into
            // hexPath. hexPath2 holds the second image of a two-image upload and is read by
            // RecDataParser and UPDate_Send_USB_CMD.
            ChargeData.hexPath = Environment.GetEnvironmentVariable("TEMP") + "\\WELMERA_Firmware";
            ChargeData.hexPath2 = Environment.GetEnvironmentVariable("TEMP") + "\\WELMERA_Firmware2";

            // A stored value of "0" means no language was chosen, so the string set follows the
            // OEM build. Otherwise the saved culture name is matched without regard to case.
            string language = Settings.Default.DefaultLanguage;
            if (language == "0")
            {
                // The OEM decides both the string set and the culture passed to
                // SetDefaultLanguage; OEM values not listed fall back to English.
                switch (OEM_Info.oem)
                {
                    case OEM_Item.WELMERA:
                        ChargeMaster3.Language_str.Language_Set.Language_EN();
                        ChargeMaster3.Language_str.Language_Set.SetDefaultLanguage("en-US");
                        ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.English;
                        break;
                    case OEM_Item.Valdania_JP:
                        ChargeMaster3.Language_str.Language_Set.Language_HJ_JP();
                        ChargeMaster3.Language_str.Language_Set.SetDefaultLanguage("ja-JP");
                        ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.Japanese;
                        break;
                    case OEM_Item.Valdania_US:
                        ChargeMaster3.Language_str.Language_Set.Language_EN();
                        ChargeMaster3.Language_str.Language_Set.SetDefaultLanguage("en-US");
                        ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.English;
                        break;
                    case OEM_Item.Selvavo:
                        ChargeMaster3.Language_str.Language_Set.Language_GF_JP();
                        ChargeMaster3.Language_str.Language_Set.SetDefaultLanguage("ja-JP");
                        ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.English;
                        break;
                    default:
                        ChargeMaster3.Language_str.Language_Set.Language_EN();
                        ChargeMaster3.Language_str.Language_Set.SetDefaultLanguage("en-US");
                        ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.English;
                        break;
                }
            }
            else
            {
                // The recognized names are zh-cn, en-us and ja-jp; any other saved value leaves
                // the language state untouched. For ja-jp the Japanese string set depends on the
                // OEM, and OEM values not listed there only set CurrentSelectedLanguage.
                string languageLower = language.ToLower();
                if (languageLower != null)
                {
                    if (!(languageLower == "zh-cn"))
                    {
                        if (!(languageLower == "en-us"))
                        {
                            if (languageLower == "ja-jp")
                            {
                                ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.Japanese;
                                if (OEM_Info.oem == OEM_Item.Valdania_JP)
                                {
                                    ChargeMaster3.Language_str.Language_Set.Language_HJ_JP();
                                }
                                else if (OEM_Info.oem == OEM_Item.Selvavo)
                                {
                                    ChargeMaster3.Language_str.Language_Set.Language_GF_JP();
                                }
                                else if (OEM_Info.oem == OEM_Item.WELMERA)
                                {
                                    ChargeMaster3.Language_str.Language_Set.Language_HJ_JP();
                                }
                            }
                        }
                        else
                        {
                            ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.English;
                            ChargeMaster3.Language_str.Language_Set.Language_EN();
                        }
                    }
                    else
                    {
                        ChargeMaster3.Language_str.Language_Set.CurrentSelectedLanguage = ChargeMaster3.Language_str.Language_Set.Language.ChineseSimplified;
                        ChargeMaster3.Language_str.Language_Set.Language_CN();
                    }
                }
            }

            // Start-up images show the battery analyzer entry as selected, matching the page added
            // below.
            this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_02;
            this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_01;
            this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
            this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;
            // Shows the not-connected text while ChargeData.charge_name is empty.
            this.Set_Label_USBStatus();
            this.product_pic.Image = null;
            flowLayoutPanel_DeviceStr.Visible = true;
            product_pic.Visible = false;
            // The port matches devices by the vendor and product ids set here; usbSendConnectData
            // sets the same pair before each presence check.
            this.usb = new UsbHidPort();
            this.usb.ProductId = 1;
            this.usb.VendorId = 0;
            // The specified-device events fire for the matching device. The plain arrival and
            // removal events fire for any HID change and are used to check presence again.
            this.usb.OnSpecifiedDeviceArrived += new EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnSpecifiedDeviceRemoved += new EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnDeviceArrived += new EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnDeviceRemoved += new EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDataRecieved += new DataRecievedEventHandler(this.usb_OnDataRecieved);
            this.usb.OnDataSend += new EventHandler(this.usb_OnDataSend);

            this.battForm = new BatteryAnalyzer();
            this.chgForm = new ChargeWindow();
            this.sysForm = new SystemWindow(this);
            this.helpForm = new HelpWindow();
            // Child forms are made non-top-level before being added to panel_Main, because
            // WinForms refuses to add a top-level form to a control collection.
            this.panel_Main.Controls.Clear();
            this.battForm.TopLevel = false;
            this.panel_Main.Controls.Add(this.battForm);
            this.battForm.Show();
            // Default charge and protection settings for the four ports. update_setting_button
            // runs after the charge fields of port i are filled, so its buttons show these values.
            for (int i = 0; i <= 3; i++)
            {
                ChargeData.Type[i] = 0;
                ChargeData.Cells[i] = 2;
                ChargeData.Mode[i] = 0;
                ChargeData.Cur[i] = 1000;
                ChargeData.dCur[i] = 500;
                ChargeData.Cycle_Count[i] = 0;
                ChargeData.Cycle_Delay[i] = 10;
                ChargeData.Cycle_Mode[i] = 0;
                ChargeData.RPeak_Count[i] = 1;
                ChargeData.Caps[i] = 5000;
                ChargeData.Peak_Sense[i] = 4;
                ChargeData.Cut_Volt[i] = 3200;
                // The storage cutoff default comes from row 0 of the shared table, the same table
                // Send_USB_CMD reads per battery type.
                ChargeData.Cutoff_Vol[i] = DeviceDifferences.Storage_Cutoff_Vol[0][1];
                ChargeData.End_Volt[i] = 4200;
                this.chgForm.update_setting_button(i);
                ChargeData.Sys_bTimeCut[i] = 1;
                ChargeData.Sys_CutTime[i] = 240;
                ChargeData.Sys_bCapCut[i] = 1;
                ChargeData.Sys_CutCap[i] = 12000;
                ChargeData.Sys_CutTem[i] = 50;
                ChargeData.Sys_RestTime[i] = 10;
                ChargeData.Sys_DC_Min[i] = 11000;
                ChargeData.Sys_bKeyBeep[i] = 1;
                ChargeData.Sys_bBuzzer[i] = 1;
            }
            // advTrick is sent as a 16-bit value in every start-charge packet, and advCycway as
            // the cycle byte for some modes; both start at 0.
            ChargeData.advTrick = 0;
            ChargeData.advTrick = 0;
            ChargeData.advCycway = 0;
            // timer1 issues at most one request every 250 ms, and timer2 looks for the reply every
            // 50 ms, up to five times per timer1 tick. Neither runs until a device arrives.
            timer1.Interval = 250;
            timer2.Interval = 50;
            slot_id = 0;
            // Maps each port index to the matching chgForm labels, so parse methods can write
            // label_status[id] instead of naming each label.
            this.label_status[0] = this.chgForm.label_1Status;
            this.label_status[1] = this.chgForm.label_2Status;
            this.label_status[2] = this.chgForm.label_3Status;
            this.label_status[3] = this.chgForm.label_4Status;
            this.chgForm.label_1Status.Text = "";
            this.chgForm.label_2Status.Text = "";
            this.chgForm.label_3Status.Text = "";
            this.chgForm.label_4Status.Text = "";

            this.label_time[0] = this.chgForm.label_1DispalyTime;
            this.label_time[1] = this.chgForm.label_2DispalyTime;
            this.label_time[2] = this.chgForm.label_3DispalyTime;
            this.label_time[3] = this.chgForm.label_4DispalyTime;

            this.label_current[0] = this.chgForm.label_1DisplayCurrent;
            this.label_current[1] = this.chgForm.label_2DisplayCurrent;
            this.label_current[2] = this.chgForm.label_3DisplayCurrent;
            this.label_current[3] = this.chgForm.label_4DisplayCurrent;

            this.label_voltage[0] = this.chgForm.label_1DispalyVoltage;
            this.label_voltage[1] = this.chgForm.label_2DispalyVoltage;
            this.label_voltage[2] = this.chgForm.label_3DispalyVoltage;
            this.label_voltage[3] = this.chgForm.label_4DispalyVoltage;

            this.label_wattage[0] = this.chgForm.label_1Wattage;
            this.label_wattage[1] = this.chgForm.label_2Wattage;
            this.label_wattage[2] = this.chgForm.label_3Wattage;
            this.label_wattage[3] = this.chgForm.label_4Wattage;

            this.label_capacity[0] = this.chgForm.label_1DisplayCapacity;
            this.label_capacity[1] = this.chgForm.label_2DisplayCapacity;
            this.label_capacity[2] = this.chgForm.label_3DisplayCapacity;
            this.label_capacity[3] = this.chgForm.label_4DisplayCapacity;

            this.label_int_tem[0] = this.chgForm.label_1SysTemp;
            this.label_int_tem[1] = this.chgForm.label_2SysTemp;
            this.label_int_tem[2] = this.chgForm.label_3SysTemp;
            this.label_int_tem[3] = this.chgForm.label_4SysTemp;

            this.label_batt_temp[0] = this.chgForm.label_1BattTemp;
            this.label_batt_temp[1] = this.chgForm.label_2BattTemp;
            this.label_batt_temp[2] = this.chgForm.label_3BattTemp;
            this.label_batt_temp[3] = this.chgForm.label_4BattTemp;

            // label_ext_tem points at the watt-hour labels.
            this.label_ext_tem[0] = this.chgForm.label_1Watt_Hour;
            this.label_ext_tem[1] = this.chgForm.label_2Watt_Hour;
            this.label_ext_tem[2] = this.chgForm.label_3Watt_Hour;
            this.label_ext_tem[3] = this.chgForm.label_4Watt_Hour;

            // Cell label arrays, one per port, indexed by cell 0 to 5 for refresh_label_cell.
            this.label_slot1_cells[0] = this.chgForm.label_1Cell1;
            this.label_slot1_cells[1] = this.chgForm.label_1Cell2;
            this.label_slot1_cells[2] = this.chgForm.label_1Cell3;
            this.label_slot1_cells[3] = this.chgForm.label_1Cell4;
            this.label_slot1_cells[4] = this.chgForm.label_1Cell5;
            this.label_slot1_cells[5] = this.chgForm.label_1Cell6;

            this.label_slot2_cells[0] = this.chgForm.label_2Cell1;
            this.label_slot2_cells[1] = this.chgForm.label_2Cell2;
            this.label_slot2_cells[2] = this.chgForm.label_2Cell3;
            this.label_slot2_cells[3] = this.chgForm.label_2Cell4;
            this.label_slot2_cells[4] = this.chgForm.label_2Cell5;
            this.label_slot2_cells[5] = this.chgForm.label_2Cell6;

            this.label_slot3_cells[0] = this.chgForm.label_3Cell1;
            this.label_slot3_cells[1] = this.chgForm.label_3Cell2;
            this.label_slot3_cells[2] = this.chgForm.label_3Cell3;
            this.label_slot3_cells[3] = this.chgForm.label_3Cell4;
            this.label_slot3_cells[4] = this.chgForm.label_3Cell5;
            this.label_slot3_cells[5] = this.chgForm.label_3Cell6;

            this.label_slot4_cells[0] = this.chgForm.label_4Cell1;
            this.label_slot4_cells[1] = this.chgForm.label_4Cell2;
            this.label_slot4_cells[2] = this.chgForm.label_4Cell3;
            this.label_slot4_cells[3] = this.chgForm.label_4Cell4;
            this.label_slot4_cells[4] = this.chgForm.label_4Cell5;
            this.label_slot4_cells[5] = this.chgForm.label_4Cell6;
        }

        /// <summary>
        /// Switches the hosted page to the charge page after refreshing its setting buttons for all
        /// four ports. It has no busy checks, and it leaves BatteryAnalyzerChecked as it is.
        /// </summary>
        private void proForm_programslect(bool start)
        {
            this.chgForm.update_setting_button(0);
            this.chgForm.update_setting_button(1);
            this.chgForm.update_setting_button(2);
            this.chgForm.update_setting_button(3);
            this.ChargeMainChecked = true;
            this.SystemMainChecked = false;
            this.HelpMainChecked = false;
            this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_02;
            this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
            this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;
            this.label_ChargeMain.BorderStyle = BorderStyle.Fixed3D;
            this.label_SystemMain.BorderStyle = BorderStyle.None;
            this.label_HelpMain.BorderStyle = BorderStyle.None;
            this.panel_Main.Controls.Clear();
            this.chgForm.TopLevel = false;
            this.panel_Main.Controls.Add(this.chgForm);
            this.chgForm.Show();
        }

        /// <summary>
        /// Registers the window handle with the HID port once the handle exists, so device
        /// notifications reach this window. The override runs for every new handle, so a recreated
        /// handle is registered again.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            this.usb.RegisterHandle(base.Handle);
            base.OnHandleCreated(e);
        }

        /// <summary>
        /// Lets the form handle each message first, then hands the message id and WParam to the
        /// port so it can raise its arrival, removal and data events.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            this.usb.ParseMessages(m.Msg, m.WParam);
        }

        /// <summary>
        /// Runs when the configured device appears. It marks the device as found and sets
        /// sendCmdStatus to 1, so timer1 starts with the machine-ID handshake, then starts both
        /// polling timers.
        /// </summary>
        private void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            ChargeData.DeviceFounded = true;
            this.Set_Label_USBStatus();
            ChargeData.sendCmdStatus = 1;
            ChargeData.waitAck = false;
            // timer2 is also restarted by timer1 at the start of each handshake.
            this.timer1.Start();
            this.timer2.Start();
            this.sysForm.usbon = true;
        }

        /// <summary>
        /// Clears everything learned from the device, so the next arrival starts fresh: names,
        /// product pictures, version labels, machine info and the loaded hex string. With
        /// sendCmdStatus 0, timer1 disables the start buttons and resets its own state on its next
        /// tick.
        /// </summary>
        private void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            ChargeData.DeviceFounded = false;
            ChargeData.disCharge_name = "";
            ChargeData.charge_name = "";
            this.Set_Label_USBStatus();
            this.pictureBox_MachineType.Visible = false;
            this.product_pic.Image = null;
            this.product_pic.Visible = false;
            this.flowLayoutPanel_DeviceStr.Visible = true;
            this.battForm.pictureBox_newTest.Enabled = false;
            this.battForm.label_newTest.Enabled = false;
            this.battForm.label25.Enabled = false;
            this.sysForm.comboBox_LanguageSelect.Enabled = true;
            // core_type is nulled here. timer2 ignores status and system feeds while it is null,
            // and SetPorts falls back to a single port.
            Machine_info.is_Allowed_Devices = false;
            Machine_info.core_type = null;
            this.sysForm.proBarDownLoad.Value = 0;
            this.sysForm.usbon = false;
            Machine_info.software_version = 0f;
            ChargeData.sendCmdStatus = 0;
            this.sysForm.label_charge_ver.Text = "0.00";
            this.sysForm.label_Discharger_Ver.Text = "0.00";
            this.sysForm.label_PID.Text = "PID:";
            this.sysForm.label_update_info_2.Text = "";
            this.sysForm.button_updateInfo.Visible = false;
            ChargeData.hex_string = "";
            // In factory upgrade mode the update button keeps its state; otherwise it is disabled.
            if (!Firmware_Info.FactoryUpgradeMode)
            {
                this.sysForm.button_Updata.Enabled = false;
            }
            // Runs after the core_type reset, so SetPorts sees no device and shows only tab A.
            this.SetPorts();
            this.battForm.Enabled = true;
            // Restores the full layout in case a device that can only be upgraded was attached.
            this.IsOnlyUpgrade(false);

            this.sysForm.button_Icon.Visible = false;
            DeviceDifferences.Double_Firmware = false;
        }

        /// <summary>
        /// Any HID arrival while no device is found starts a presence check for the configured ids.
        /// </summary>
        private void usb_OnDeviceArrived(object sender, EventArgs e)
        {
            if (ChargeData.DeviceFounded == false)
            {
                this.usbSendConnectData();
            }
        }

        /// <summary>
        /// Applies the ids again and asks the port to check for a present device. Any exception is
        /// shown in a message box instead of propagating.
        /// </summary>
        private void usbSendConnectData()
        {
            if (ChargeData.DeviceFounded == false)
            {
                try
                {
                    this.usb.ProductId = 1;
                    this.usb.VendorId = 0;
                    this.usb.CheckDevicePresent();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Marshals the removal event onto the UI thread, where the handler does nothing more;
        /// cleanup is done by usb_OnSpecifiedDeviceRemoved.
        /// </summary>
        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new EventHandler(this.usb_OnDeviceRemoved), new[]
				{
					sender,
					e
				});
            }
        }

        /// <summary>
        /// Receives one report. Off the UI thread it invokes itself on the UI thread and writes any
        /// failure to the console. On the UI thread it copies the 65 bytes into inPacket and either
        /// flags them for timer2 or, during an upload, parses them at once.
        /// </summary>
        private async void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            if (this.InvokeRequired)
            {
                try
                {
                    Invoke(new DataRecievedEventHandler(this.usb_OnDataRecieved), new object[]
					{
						sender,
						args
					});
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                // inPacket is reused, so a report not yet handled by timer2 is replaced by this
                // one.
                for (int i = 0; i < 65; i++)
                {
                    this.inPacket[i] = args.data[i];
                }
                // Outside an upload the report is left for timer2, which checks dataReceived every
                // 50 ms.
                if (!Firmware_Info.updataFlag)
                {
                    ChargeData.dataReceived = true;
                }
                else
                {
                    // Each packet received during an upload resets the counter that
                    // timer_update_timeout_Tick uses to detect a stalled upload.
                    Firmware_Info.tick = 0;
                    // RecDataParser sets the System page's progress and shows messages, so it runs on
                    // the window's thread: under Mono, windows touched from a pool thread crash.
                    this.RecDataParser();
                }
            }
        }

        /// <summary>
        /// Bootloader state machine, run for each reply during an upload while holding
        /// Firmware_Info.Update_lock. It checks the echoed header and each echoed block header
        /// against outPacket, then answers with the next step. outPacket still holds the last
        /// packet sent, because the polling timers send nothing while updataFlag is set.
        /// </summary>
        private void RecDataParser()
        {
            lock (Firmware_Info.Update_lock)
            {
                int cmd;
                // Framed replies carry the command at index 3, bootloader replies at index 1.
                if (this.inPacket[1] == UART_DATA_START)
                {
                    cmd = this.inPacket[3];
                }
                else
                {
                    cmd = this.inPacket[1];
                }
                switch (cmd)
                {
                    // Reply to step 0: send the image header.
                    case CMD_00:
                        this.UPDate_Send_USB_CMD(CMD_01);
                        break;
                    // The header reply is accepted once. Its first nine bytes must equal those
                    // sent: the leading zero, the step code, the four length bytes and the top
                    // three checksum bytes. A mismatch ends the upload and resets its state.
                    case CMD_01:
                        if (!Firmware_Info.headerAccepted)
                        {
                            int mismatches = 0;
                            for (int i = 0; i < 9; i++)
                            {
                                if (this.inPacket[i] != this.outPacket[i])
                                {
                                    mismatches++;
                                }
                            }
                            // Accepting clears updateEnded so that block replies are processed,
                            // then sends the header of the first block.
                            if (mismatches == 0)
                            {
                                Firmware_Info.headerAccepted = true;
                                Firmware_Info.updateEnded = false;
                                this.UPDate_Send_USB_CMD(CMD_02);
                            }
                            else
                            {
                                Firmware_Info.updataFlag = false;
                                this.InitArgs();
                                MessageBox.Show(ChargeMaster3.Language_str.Language_String.checksum_err + cmd.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        break;
                    // Block-header reply. Byte 8 equal to 1 lets the block follow; any other value
                    // ends the upload with an error.
                    case CMD_02:
                        if (!Firmware_Info.updateEnded)
                        {
                            if (this.inPacket[8] == 1)
                            {
                                // The echoed offset must match the block header just sent. A reply
                                // for another offset is ignored, and nothing is sent.
                                if (this.inPacket[2] != this.outPacket[2] || this.inPacket[3] != this.outPacket[3] || this.inPacket[4] != this.outPacket[4] || this.inPacket[5] != this.outPacket[5])
                                {
                                    break;
                                }
                                // Resets the per-block counters before the data packets are built.
                                Firmware_Info.blockSent = false;
                                Firmware_Info.send_add = 0;
                                if (Firmware_Info.updata_index < Firmware_Info.FW_length)
                                {
                                    // 34 data packets of 31 bytes hold up to 1054 bytes, enough
                                    // for a full 1024-byte block. The first 33 packets carry 1023
                                    // bytes, and the 34th carries the last byte plus zero padding,
                                    // which sets blockSent. For a shorter final block the extra
                                    // packets carry only zeros.
                                    for (int j = 0; j < 34; j++)
                                    {
                                        this.UPDate_Send_USB_CMD(CMD_03);
                                    }
                                    // With the block finished, the next block header goes out
                                    // straight away. UPDate_Send_USB_CMD turns it into the end
                                    // step when no data remains.
                                    if (Firmware_Info.blockSent)
                                    {
                                        this.UPDate_Send_USB_CMD(CMD_02);
                                    }
                                }
                                else
                                {
                                    // All bytes are already sent, so the image is marked ended and
                                    // the end step goes out.
                                    Firmware_Info.updateEnded = true;
                                    this.UPDate_Send_USB_CMD(CMD_04);
                                }
                            }
                            else
                            {
                                // Any reply other than 1 in byte 8 aborts the upload and restores
                                // the controls through InitArgs.
                                Firmware_Info.updataFlag = false;
                                this.InitArgs();
                                MessageBox.Show(ChargeMaster3.Language_str.Language_String.checksum_err + cmd.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        break;
                    case CMD_03:
                        break;
                    // End-of-image reply, with three cases. The first image of a two-image upload
                    // is done, or a reply arrives within 2 s of the second header, or this is the
                    // final result.
                    case CMD_04:
                        // After the first image, the second file is loaded from hexPath2 and a new
                        // header is sent, so UPDate_Send_USB_CMD writes marker 11 and moves
                        // firmware_updata_status to 2. If the file fails to load, nothing more is
                        // sent, and the timeout watchdog ends the upload.
                        if (DeviceDifferences.Double_Firmware && Firmware_Info.firmware_updata_status == 1)
                        {
                            Firmware_Info.FileLoaded = false;
                            this.sysForm.LoadFW(ChargeData.hexPath2);
                            if (Firmware_Info.FileLoaded)
                            {
                                Firmware_Info.updata_index = 0;
                                this.UPDate_Send_USB_CMD(CMD_01);
                                // The stopwatch starts here and is read by the 2 s check on later
                                // replies.
                                stopwatch = Stopwatch.StartNew();
                            }
                            break;
                        }
                        else if (DeviceDifferences.Double_Firmware && stopwatch.ElapsedMilliseconds < 2000)
                        {
                            Console.WriteLine("时间" + stopwatch.ElapsedMilliseconds.ToString());
                            break;
                        }
                        else
                        {
                            // stopwatch stays null until a second image header has been sent,
                            // hence the check.
                            if (stopwatch != null)
                            {
                                stopwatch.Stop();
                            }
                            // The final result is handled once (updateDone), and only for a reply
                            // with byte 1 equal to 4 and byte 3 equal to 0; byte 2 equal to 1
                            // means success.
                            if (!Firmware_Info.updateDone && this.inPacket[1] == 4 && this.inPacket[3] == 0)
                            {
                                if (this.inPacket[2] == 1)
                                {
                                    // A reply arriving after updataFlag was cleared is ignored,
                                    // and the state is left as it is.
                                    if (!Firmware_Info.updataFlag)
                                    {
                                        break;
                                    }
                                    // On success the watchdog stops and the device gets step 5.
                                    // After a 2 s pause on the UI thread, timer3 starts reading
                                    // the machine ID again once a second.
                                    this.timer_update_timeout.Enabled = false;
                                    Firmware_Info.updataFlag = false;
                                    Firmware_Info.updateDone = true;
                                    this.UPDate_Send_USB_CMD(CMD_05);
                                    this.timer_update_timeout.Enabled = false;
                                    this.sysForm.label_update_info_2.Text = "-";
                                    this.sysForm.button_updateInfo.Visible = false;
                                    Thread.Sleep(2000);
                                    this.timer3.Start();
                                    MessageBox.Show(this, Language_String.updata_successed_str);
                                }
                                else
                                {
                                    Firmware_Info.updataFlag = false;
                                    MessageBox.Show(ChargeMaster3.Language_str.Language_String.checksum_err + cmd.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                // Both outcomes reset the upload counters. Because updataFlag is
                                // now false, InitArgs also enables the controls again.
                                this.InitArgs();
                            }
                            break;
                        }
                    case CMD_PHONE_TO_MCU_MACHINE_ID:
                        break;
                }
            }
        }

        /// <summary>
        /// Resets all upload counters and the progress display. If an upload is still flagged as
        /// running, it only shows the percentage label. Otherwise it enables the controls that
        /// timer_update_start_Tick disabled.
        /// </summary>
        private void InitArgs()
        {
            Firmware_Info.tick = 0;
            Firmware_Info.updateDone = false;
            Firmware_Info.updateEnded = false;
            Firmware_Info.blockSent = true;
            Firmware_Info.headerAccepted = false;
            Firmware_Info.firmware_updata_status = 0;
            Firmware_Info.updata_index = 0;
            Firmware_Info.send_length = 0;
            Firmware_Info.send_add = 0;
            this.sysForm.proBarDownLoad.Value = 0;
            this.sysForm.label9.Text = "0%";
            if (Firmware_Info.updataFlag)
            {
                this.sysForm.label9.Visible = true;
                return;
            }
            this.sysForm.label9.Visible = false;
            this.sysForm.label9.Text = "0%";
            this.sysForm.button_1SendTodevice.Enabled = true;
            this.sysForm.button_CheckVersion.Enabled = true;
            this.sysForm.button_Icon.Enabled = true;
            // The update button is enabled and focused only in factory upgrade mode.
            if (Firmware_Info.FactoryUpgradeMode)
            {
                this.sysForm.button_Updata.Enabled = true;
                this.sysForm.button_Updata.Focus();
            }
            this.sysForm.button_LoadFromDevice.Enabled = true;
            this.sysForm.comboBox_LanguageSelect.Enabled = true;
            this.battForm.Enabled = true;
            this.chgForm.Enabled = true;
            this.pageHeader1.Enabled = true;
        }

        private void usb_OnDataSend(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Colors every value label of one port on the charge page, gray for 0 and black for 1 or
        /// more. A slot outside 0 to 3 changes nothing.
        /// </summary>
        private void set_batt_info_label(int slot, int color)
        {
            Color[] colors = new Color[]
			{
				Color.Gray,
				Color.Black
			};
            // Values above 1 are clamped to 1, so any nonzero color request shows black.
            if (color > 1)
            {
                color = 1;
            }
            if (slot == 0)
            {
                this.chgForm.label_1DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_1DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_1Wattage.ForeColor = colors[color];
                this.chgForm.label_1DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_1SysTemp.ForeColor = colors[color];
                this.chgForm.label_1BattTemp.ForeColor = colors[color];
                this.chgForm.label_1Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_1DispalyTime.ForeColor = colors[color];
                this.chgForm.label_1Cell1.ForeColor = colors[color];
                this.chgForm.label_1Cell2.ForeColor = colors[color];
                this.chgForm.label_1Cell3.ForeColor = colors[color];
                this.chgForm.label_1Cell4.ForeColor = colors[color];
                this.chgForm.label_1Cell5.ForeColor = colors[color];
                this.chgForm.label_1Cell6.ForeColor = colors[color];
                return;
            }
            if (slot == 1)
            {
                this.chgForm.label_2DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_2DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_2Wattage.ForeColor = colors[color];
                this.chgForm.label_2DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_2SysTemp.ForeColor = colors[color];
                this.chgForm.label_2BattTemp.ForeColor = colors[color];
                this.chgForm.label_2Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_2DispalyTime.ForeColor = colors[color];
                this.chgForm.label_2Cell1.ForeColor = colors[color];
                this.chgForm.label_2Cell2.ForeColor = colors[color];
                this.chgForm.label_2Cell3.ForeColor = colors[color];
                this.chgForm.label_2Cell4.ForeColor = colors[color];
                this.chgForm.label_2Cell5.ForeColor = colors[color];
                this.chgForm.label_2Cell6.ForeColor = colors[color];
                return;
            }
            if (slot == 2)
            {
                this.chgForm.label_3DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_3DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_3Wattage.ForeColor = colors[color];
                this.chgForm.label_3DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_3SysTemp.ForeColor = colors[color];
                this.chgForm.label_3BattTemp.ForeColor = colors[color];
                this.chgForm.label_3Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_3DispalyTime.ForeColor = colors[color];
                this.chgForm.label_3Cell1.ForeColor = colors[color];
                this.chgForm.label_3Cell2.ForeColor = colors[color];
                this.chgForm.label_3Cell3.ForeColor = colors[color];
                this.chgForm.label_3Cell4.ForeColor = colors[color];
                this.chgForm.label_3Cell5.ForeColor = colors[color];
                this.chgForm.label_3Cell6.ForeColor = colors[color];
                return;
            }
            if (slot == 3)
            {
                this.chgForm.label_4DispalyVoltage.ForeColor = colors[color];
                this.chgForm.label_4DisplayCurrent.ForeColor = colors[color];
                this.chgForm.label_4Wattage.ForeColor = colors[color];
                this.chgForm.label_4DisplayCapacity.ForeColor = colors[color];
                this.chgForm.label_4SysTemp.ForeColor = colors[color];
                this.chgForm.label_4BattTemp.ForeColor = colors[color];
                this.chgForm.label_4Watt_Hour.ForeColor = colors[color];
                this.chgForm.label_4DispalyTime.ForeColor = colors[color];
                this.chgForm.label_4Cell1.ForeColor = colors[color];
                this.chgForm.label_4Cell2.ForeColor = colors[color];
                this.chgForm.label_4Cell3.ForeColor = colors[color];
                this.chgForm.label_4Cell4.ForeColor = colors[color];
                this.chgForm.label_4Cell5.ForeColor = colors[color];
                this.chgForm.label_4Cell6.ForeColor = colors[color];
            }
        }

        /// <summary>
        /// Builds and sends one framed request for port Solt. Byte 1 is the marker 15, byte 2 the
        /// length, byte 3 the command and byte 4 the port mask, followed by the command's payload
        /// and a checksum. Returns false without sending when no device is found.
        /// </summary>
        public bool Send_USB_CMD(int Solt, byte CMD)
        {
            int index = 0;
            if (!ChargeData.DeviceFounded)
            {
                return false;
            }
            // Example with no payload, SYSTEM_FEED for port 2: 00 0F 03 5A 04 5E. The length 3 is
            // index 5 minus 2, and 5E is 0x5A + 0x04.
            outPacket[index++] = 0;
            outPacket[index++] = UART_DATA_START;
            outPacket[index++] = 0;
            outPacket[index++] = CMD;
            // Port mask: port 0 gives 1 and port 3 gives 8.
            outPacket[index++] = (byte)(1 << Solt);
            switch (CMD)
            {
                case CMD_PHONE_TO_MCU_START_CHARGER:
                    {
                        // The start-charge payload holds type, cell count, translated mode byte,
                        // charge and discharge current, two 16-bit voltages, two cycle bytes,
                        // advTrick, two model-dependent bytes and four zeros. That is 19 bytes, so
                        // the length byte is 22.
                        byte value = (byte)ChargeData.Type[Solt];
                        outPacket[index++] = (byte)ChargeData.Type[Solt];
                        outPacket[index++] = (byte)ChargeData.Cells[Solt];
                        byte mode = (byte)ChargeData.Mode[Solt];
                        // Battery types below 4 use LIPO_TYPE_MATCH, 4 and 5 use NIMH_TYPE_MATCH,
                        // and any other type uses PB_TYPE_MATCH. The mode index must lie in 0 to
                        // 6, the tables' range.
                        if (value < 4)
                        {
                            outPacket[index++] = (byte)LIPO_TYPE_MATCH[mode];
                        }
                        else if (value >= 4 && value <= 5)
                        {
                            outPacket[index++] = (byte)NIMH_TYPE_MATCH[mode];
                        }
                        else
                        {
                            outPacket[index++] = (byte)(PB_TYPE_MATCH[mode].Value);
                        }
                        // Cur and dCur are divided by 100, and the low byte goes here. A value of
                        // 1000 sends 10. A value of 25600 sends 0 here, and models in
                        // controlModels get the high byte 1 further down.
                        outPacket[index++] = (byte)(ChargeData.Cur[Solt] / 100 % 256);
                        outPacket[index++] = (byte)(ChargeData.dCur[Solt] / 100 % 256);
                        // Types below 4 in mode 2 send the storage cutoff from row Type twice;
                        // every other case sends the EndDV and EndCV entries of row Type. Each
                        // 16-bit value goes high byte first, so 3850 sends 15 then 10.
                        if (value < 4 && mode == 2)
                        {
                            outPacket[index++] = (byte)(DeviceDifferences.Storage_Cutoff_Vol[ChargeData.Type[Solt]][1] / 256);
                            outPacket[index++] = (byte)(DeviceDifferences.Storage_Cutoff_Vol[ChargeData.Type[Solt]][1] % 256);
                            outPacket[index++] = (byte)(DeviceDifferences.Storage_Cutoff_Vol[ChargeData.Type[Solt]][1] / 256);
                            outPacket[index++] = (byte)(DeviceDifferences.Storage_Cutoff_Vol[ChargeData.Type[Solt]][1] % 256);
                        }
                        else
                        {
                            outPacket[index++] = (byte)(DeviceDifferences.EndDV_list[ChargeData.Type[Solt]][1] / 256);
                            outPacket[index++] = (byte)(DeviceDifferences.EndDV_list[ChargeData.Type[Solt]][1] % 256);
                            // Caps the shared EndCV entry of type 6 at 2400 when it exceeds 2450;
                            // the change stays in the table for later packets and other readers.
                            if (DeviceDifferences.EndCV_list[6][1] > 2450)
                            {
                                DeviceDifferences.EndCV_list[6][1] = 2400;
                            }
                            outPacket[index++] = (byte)Math.Abs(DeviceDifferences.EndCV_list[ChargeData.Type[Solt]][1] / 256);
                            outPacket[index++] = (byte)Math.Abs(DeviceDifferences.EndCV_list[ChargeData.Type[Solt]][1] % 256);
                        }
                        // Cycle bytes. For types 4 and 5, mode 1 sends RPeak_Count and 0, and
                        // modes 2 and 3 send advCycway and Cycle_Count. Types below 4 send
                        // Cycle_Mode and Cycle_Count. Every other combination sends two zeros.
                        if (ChargeData.Mode[Solt] >= 1 && (ChargeData.Type[Solt] == 4 || ChargeData.Type[Solt] == 5) && ChargeData.Mode[Solt] == 1)
                        {
                            outPacket[index++] = (byte)ChargeData.RPeak_Count[Solt];
                            outPacket[index++] = 0;
                        }
                        else if (ChargeData.Mode[Solt] >= 1 && (ChargeData.Type[Solt] == 4 || ChargeData.Type[Solt] == 5) && (ChargeData.Mode[Solt] == 2 || ChargeData.Mode[Solt] == 3))
                        {
                            outPacket[index++] = (byte)ChargeData.advCycway;
                            outPacket[index++] = (byte)ChargeData.Cycle_Count[Solt];
                        }
                        else if (value < 4)
                        {
                            outPacket[index++] = (byte)ChargeData.Cycle_Mode[Solt];
                            outPacket[index++] = (byte)ChargeData.Cycle_Count[Solt];
                        }
                        else
                        {
                            outPacket[index++] = 0;
                            outPacket[index++] = 0;
                        }
                        // advTrick is split into its high byte, then its low byte.
                        outPacket[index++] = (byte)(ChargeData.advTrick / 256);
                        outPacket[index++] = (byte)(ChargeData.advTrick % 256);
                        // Models listed in controlModels get the high bytes of both currents,
                        // after division by 100; other models get Cycle_Delay and Peak_Sense.
                        if (DeviceDifferences.controlModels.Keys.Contains(Machine_info.core_type))
                        {
                            outPacket[index++] = (byte)((ChargeData.Cur[Solt]) / 100 / 256);
                            outPacket[index++] = (byte)((ChargeData.dCur[Solt]) / 100 / 256);
                        }
                        else
                        {
                            outPacket[index++] = (byte)ChargeData.Cycle_Delay[Solt];
                            outPacket[index++] = (byte)ChargeData.Peak_Sense[Solt];
                        }
                        // Four zero bytes close the start-charge payload.
                        outPacket[index++] = 0;
                        outPacket[index++] = 0;
                        outPacket[index++] = 0;
                        outPacket[index++] = 0;
                        break;
                    }
                // The settings-save payload holds key beep, buzzer, the capacity and time cut
                // flags, cut capacity and cut time as 16-bit values, cut temperature, rest time
                // and the DC minimum, 12 bytes in all. The defaults 12000 and 240 go out as 2E E0
                // and 00 F0.
                case CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE:
                    outPacket[index++] = (byte)ChargeData.Sys_bKeyBeep[Solt];
                    outPacket[index++] = (byte)ChargeData.Sys_bBuzzer[Solt];
                    outPacket[index++] = (byte)ChargeData.Sys_bCapCut[Solt];
                    outPacket[index++] = (byte)ChargeData.Sys_bTimeCut[Solt];
                    outPacket[index++] = (byte)(ChargeData.Sys_CutCap[Solt] / 256);
                    outPacket[index++] = (byte)(ChargeData.Sys_CutCap[Solt] % 256);
                    outPacket[index++] = (byte)(ChargeData.Sys_CutTime[Solt] / 256);
                    outPacket[index++] = (byte)(ChargeData.Sys_CutTime[Solt] % 256);
                    outPacket[index++] = (byte)ChargeData.Sys_CutTem[Solt];
                    outPacket[index++] = (byte)ChargeData.Sys_RestTime[Solt];
                    outPacket[index++] = (byte)(ChargeData.Sys_DC_Min[Solt] / 256);
                    outPacket[index++] = (byte)(ChargeData.Sys_DC_Min[Solt] % 256);
                    break;
                // Reports whether newer firmware was found (1 or 0), and shows the icon button
                // only when it was not.
                case CMD_LATEST_FIRMWARE:
                    if (Firmware_Info.newFirmware)
                    {
                        this.sysForm.button_Icon.Visible = false;
                        outPacket[index++] = 1;
                        break;
                    }
                    this.sysForm.button_Icon.Visible = true;
                    outPacket[index++] = 0;
                    break;
            }
            // Checksum: the sum modulo 256 of the bytes from index 3 to the end of the payload,
            // which leaves out the marker and the length.
            byte checksum = 0;
            for (int i = 3; i < index; i++)
            {
                checksum = (byte)(checksum + outPacket[i]);
            }
            // The length counts the bytes from index 3 through the checksum; a request without
            // payload has command, mask and checksum, so its length is 3.
            outPacket[2] = (byte)(index - 2);
            outPacket[index++] = checksum;
            // Clears the received flag, so timer2 acts only on a report that arrives after this
            // send.
            ChargeData.dataReceived = false;

            // outPacket is not cleared here, so bytes after the checksum keep whatever earlier,
            // longer packets left; the length byte bounds the packet.
            usb.SpecifiedDevice.SendData(outPacket);
            return true;
        }

        /// <summary>
        /// Request scheduler run every 250 ms. State 0 idles, and state 1 waits for the machine-ID
        /// reply with a 40-tick timeout. State 2 sends one request per tick in priority order, and
        /// state 3 starts a firmware upload. Nothing happens while an upload runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Firmware_Info.updataFlag)
            {
                return;
            }
            var sent = false;

            // Idle: keeps the start buttons disabled and resets the scheduler so that state 1
            // starts cleanly.
            if (ChargeData.sendCmdStatus == 0)
            {
                this.chgForm.set_button_start_disable();
                this.waitAck = false;
                this.slot_id = 0;
                this.bSetting_system_data = false;
                return;
            }
            if (ChargeData.sendCmdStatus == 1)
            {
                // First tick of state 1: requests the machine ID on port 0 and moves slot_id to 1,
                // which marks the request as sent.
                if (!this.waitAck && this.slot_id == 0)
                {
                    this.waitAck = true;
                    this.timeout = 0;
                    this.timer2.Start();
                    this.Send_USB_CMD(this.slot_id++, CMD_PHONE_TO_MCU_MACHINE_ID);
                }
                // timer2 has handled the reply and cleared waitAck, so polling moves to state 2,
                // starting at port 0.
                if (this.slot_id >= 1 && !this.waitAck)
                {
                    this.slot_id = 0;
                    ChargeData.sendCmdStatus = 2;
                    return;
                }
                // Without a reply for 40 ticks, about 10 s, the scheduler returns to state 0. It
                // enters state 1 again when, for example, usb_OnSpecifiedDeviceArrived runs.
                if (this.waitAck)
                {
                    this.timeout++;
                    if (this.timeout >= 40)
                    {
                        ChargeData.sendCmdStatus = 0;
                        return;
                    }
                }
            }
            else if (ChargeData.sendCmdStatus == 2)
            {
                // One request is outstanding at a time: wait until timer2 clears waitAck, and
                // after a settings save also until its confirmation.
                if (this.waitAck)
                {
                    return;
                }
                if (this.bSetting_system_data)
                {
                    return;
                }
                // Priority order: save settings, start, stop, then the regular poll for slot_id.
                // Save, start and stop target ChargeData.soldId, yet slot_id still advances below.
                if (ChargeData.WriteSetingValue)
                {
                    this.bSetting_system_data = true;
                    sent = this.Send_USB_CMD(ChargeData.soldId, CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE);
                    this.waitAck = true;
                    ChargeData.WriteSetingValue = false;
                }
                else if (ChargeData.StartCharge)
                {
                    ChargeData.StartCharge = false;
                    this.waitAck = true;
                    sent = this.Send_USB_CMD(ChargeData.soldId, CMD_PHONE_TO_MCU_START_CHARGER);
                    this.disTime[ChargeData.soldId] = 0;
                    this.advTime[ChargeData.soldId] = 0;
                    this.lastTime[ChargeData.soldId] = 0;
                    this.work_time[ChargeData.soldId] = 0;
                    this.chgForm.ClearList(ChargeData.soldId);
                    this.set_batt_info_label(
                            ChargeData.soldId, 1);
                    // A new charge resets the port's time bookkeeping, clears its chart and turns
                    // its labels black. yPoint starts at zero current and the last known voltage
                    // of that port.
                    this.bfirst_packet[ChargeData.soldId] = true;
                    this.yPoint[0] = 0.0;
                    this.yPoint[1] = this.Voltage[ChargeData.soldId] * 1.0 / 1000.0;
                }
                else if (ChargeData.StopCharge)
                {
                    this.waitAck = true;
                    ChargeData.StopCharge = false;
                    sent = this.Send_USB_CMD(ChargeData.soldId, CMD_PHONE_TO_MCU_STOP_CHARGER);
                    this.set_batt_info_label(ChargeData.soldId, 0);
                }
                else if (!ChargeData.bcharge[this.slot_id])
                {
                    // Port not charging: ask for its system data. When this poll reaches the last
                    // port, the start buttons are enabled.
                    this.timeout = 0;
                    if (this.slot_id == DeviceDifferences.port_totol - 1)
                    {
                        this.chgForm.set_button_start_enable();
                    }
                    sent = this.Send_USB_CMD(this.slot_id, CMD_PHONE_TO_MCU_SYSTEM_FEED);
                    this.waitAck = true;
                }
                else
                {
                    // Charging port: ask for its live data.
                    sent = this.Send_USB_CMD(this.slot_id, CMD_PHONE_TO_MCU_TAKE_DATA);
                    this.waitAck = true;
                }
                // The ports are polled in turn; with port_totol 2, slot_id runs 0, 1, 0, 1.
                this.slot_id++;
                if (this.slot_id >= DeviceDifferences.port_totol)
                {
                    this.slot_id = 0;
                }
            }
            else if (ChargeData.sendCmdStatus == 3)
            {
                // Upload start. The scheduler is set back to state 1 for after the upload, and the
                // update command goes out. After a 4 s pause on the UI thread, updataFlag is set,
                // and timer_update_start sends the image header on its next tick.
                ChargeData.sendCmdStatus = 1;
                this.UPDate_Send_USB_CMD(CMD_USB_UPDATE);
                Thread.Sleep(4000);
                Firmware_Info.updataFlag = true;
                this.timer_update_start.Enabled = true;
            }
        }

        /// <summary>
        /// Builds and sends one bootloader packet (steps 0 to 5) or one of two fixed framed
        /// packets, advancing Firmware_Info counters as blocks are streamed. After every packet
        /// except data packets it sleeps Firmware_Info.sleep ms. A failed send returns quietly, and
        /// a missing device ends the upload.
        /// </summary>
        public void UPDate_Send_USB_CMD(byte cmd)
        {
            // Clears all 65 bytes so that unused positions go out as zero.
            Array.Clear(this.outPacket, 0, this.outPacket.Length);
            switch (cmd)
            {
                case CMD_00:
                    this.outPacket[0] = 0;
                    this.outPacket[1] = cmd;
                    for (int i = 2; i < 33; i++)
                    {
                        this.outPacket[i] = 0;
                    }
                    break;
                // Image header: the total length and then the checksum, each as four big-endian
                // bytes. A length of 70000 (0x00011170) sends 00 01 11 70.
                case CMD_01:
                    this.outPacket[0] = 0;
                    this.outPacket[1] = 1;
                    this.outPacket[2] = (byte)(Firmware_Info.FW_length >> 24 & 255);
                    this.outPacket[3] = (byte)(Firmware_Info.FW_length >> 16 & 255);
                    this.outPacket[4] = (byte)(Firmware_Info.FW_length >> 8 & 255);
                    this.outPacket[5] = (byte)(Firmware_Info.FW_length & 255);
                    this.outPacket[6] = (byte)(Firmware_Info.FW_checksum >> 24 & 255);
                    this.outPacket[7] = (byte)(Firmware_Info.FW_checksum >> 16 & 255);
                    this.outPacket[8] = (byte)(Firmware_Info.FW_checksum >> 8 & 255);
                    this.outPacket[9] = (byte)(Firmware_Info.FW_checksum & 255);
                    // Two-image uploads add byte 10: 10 for the first header and 11 for the
                    // second. firmware_updata_status advances from 0 to 1 to 2, and RecDataParser
                    // and the progress calculation read it.
                    if (DeviceDifferences.Double_Firmware)
                    {
                        if (Firmware_Info.firmware_updata_status == 0)
                        {
                            this.outPacket[10] = 10;
                            Firmware_Info.firmware_updata_status = 1;
                        }
                        else
                        {
                            this.outPacket[10] = 11;
                            Firmware_Info.firmware_updata_status = 2;
                        }
                    }
                    break;
                case CMD_02:
                    // No data left: send the end step instead of a block header. The return skips
                    // the send below, since the nested call has already sent.
                    if (Firmware_Info.updata_index >= Firmware_Info.FW_length)
                    {
                        Firmware_Info.updateEnded = true;
                        this.UPDate_Send_USB_CMD(CMD_04);
                        return;
                    }
                    // The block length is the rest of the image, capped at 1024; with FW_length
                    // 2500 and index 2048 it is 452.
                    if (Firmware_Info.FW_length - Firmware_Info.updata_index >= 1024)
                    {
                        Firmware_Info.send_length = 1024;
                    }
                    else
                    {
                        Firmware_Info.send_length = Firmware_Info.FW_length - Firmware_Info.updata_index;
                    }

                    outPacket[0] = 0;
                    outPacket[1] = cmd;
                    // Block header: the offset as four big-endian bytes and the length as two;
                    // RecDataParser compares the offset bytes with the echo.
                    outPacket[2] = (byte)((Firmware_Info.updata_index >> 24) & 0xff);
                    outPacket[3] = (byte)((Firmware_Info.updata_index >> 16) & 0xff);
                    outPacket[4] = (byte)((Firmware_Info.updata_index >> 8) & 0xff);
                    outPacket[5] = (byte)((Firmware_Info.updata_index) & 0xff);
                    outPacket[6] = (byte)((Firmware_Info.send_length >> 8) & 0xff);
                    outPacket[7] = (byte)((Firmware_Info.send_length) & 0xff);
                    break;
                // Data packet: up to 31 image bytes at indexes 2 to 32, taken from
                // Firmware_Info.BinBuffer at updata_index. updata_index and send_add both advance
                // per byte.
                case CMD_03:
                    outPacket[0] = 0;
                    outPacket[1] = cmd;

                    for (int i = 2; i < 33; i++)
                    {
                        // Positions past the end of the block are filled with zeros and mark the
                        // block as sent.
                        if (Firmware_Info.send_add < Firmware_Info.send_length)
                        {
                            this.outPacket[i] = Firmware_Info.BinBuffer[Firmware_Info.updata_index];
                            Firmware_Info.updata_index++;
                            Firmware_Info.send_add++;
                        }
                        else
                        {
                            this.outPacket[i] = 0;
                            Firmware_Info.blockSent = true;
                        }
                    }
                    // Progress over one image is index*100/FW_length, so 512 of 2048 bytes gives
                    // 25.
                    int percent = 0;
                    // For two images the second file is opened and read, and secondLength is taken
                    // from the length of Firmware_Info.BinBuffer. The second image adds 50. With
                    // FW_length 40000, secondLength 60000 and index 20000, the bar shows 20 during
                    // the first image and 70 during the second.
                    if (DeviceDifferences.Double_Firmware)
                    {
                        int secondLength = 0;
                        using (FileStream fileStream = new FileStream(ChargeData.hexPath2, FileMode.Open, FileAccess.Read))
                        {
                            using (BinaryReader binaryReader = new BinaryReader(fileStream))
                            {
                                binaryReader.ReadBytes((int)fileStream.Length);
                                secondLength = Firmware_Info.BinBuffer.Length;
                            }
                        }
                        if (Firmware_Info.firmware_updata_status == 1)
                        {
                            percent = Firmware_Info.updata_index * 100 / (Firmware_Info.FW_length + secondLength);
                        }
                        else if (Firmware_Info.firmware_updata_status == 2)
                        {
                            percent = 50 + Firmware_Info.updata_index * 100 / (Firmware_Info.FW_length + secondLength);
                        }
                    }
                    else
                    {
                        percent = Firmware_Info.updata_index * 100 / Firmware_Info.FW_length;
                    }
                    // Clamps the value to 100, since a ProgressBar throws when Value exceeds
                    // Maximum.
                    if (percent > 100)
                    {
                        percent = 100;
                    }
                    this.sysForm.proBarDownLoad.Minimum = 0;
                    this.sysForm.proBarDownLoad.Maximum = 100;
                    this.sysForm.proBarDownLoad.Value = percent;
                    this.sysForm.label9.Text = percent + "%";
                    break;
                // End step. Clearing headerAccepted lets RecDataParser accept the echo of the next
                // header, which the second image of a two-image upload needs.
                case CMD_04:
                    this.outPacket[0] = 0;
                    this.outPacket[1] = cmd;
                    Firmware_Info.headerAccepted = false;
                    break;
                case CMD_05:
                    this.outPacket[0] = 0;
                    this.outPacket[1] = cmd;
                    break;
                // Fixed framed machine-ID request for port 0. Byte 5 is the checksum Send_USB_CMD
                // would compute: 87 + 1 = 88.
                case CMD_PHONE_TO_MCU_MACHINE_ID:
                    this.outPacket[0] = 0;
                    this.outPacket[1] = UART_DATA_START;
                    this.outPacket[2] = 3;
                    this.outPacket[3] = CMD_PHONE_TO_MCU_MACHINE_ID;
                    this.outPacket[4] = 1;
                    this.outPacket[5] = 88;
                    break;
                // Fixed framed update command: length 2 and command 96, whose checksum is also 96.
                case CMD_USB_UPDATE:
                    this.outPacket[0] = 0;
                    this.outPacket[1] = UART_DATA_START;
                    this.outPacket[2] = 2;
                    this.outPacket[3] = cmd;
                    this.outPacket[4] = 96;
                    break;
            }
            // Without a device nothing is sent, and the upload is flagged as stopped.
            if (ChargeData.DeviceFounded)
            {
                try
                {
                    usb.SpecifiedDevice.SendData(this.outPacket);
                }
                catch (Exception)
                {

                    // A failed send returns without the pause.
                    return;
                }
                // Data packets go out back to back; every other packet is followed by a pause of
                // Firmware_Info.sleep ms.
                if (cmd != CMD_03)
                {
                    Thread.Sleep(Firmware_Info.sleep);
                }
            }
            else
            {
                Firmware_Info.updataFlag = false;
            }
        }

        /// <summary>
        /// Reply dispatcher run every 50 ms. It acts only when usb_OnDataRecieved has flagged a new
        /// report and no upload is running. It decodes the port from the mask in byte 4, calls the
        /// handler for the command in byte 3 and finally clears waitAck so timer1 may send again.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (Firmware_Info.updataFlag)
            {
                return;
            }
            // A report with command byte 224 is left unhandled, and dataReceived and waitAck keep
            // their values.
            if (this.inPacket[3] == 224)
            {
                return;
            }
            else if (ChargeData.dataReceived)
            {
                ChargeData.dataReceived = false;
                // If the last request was a settings save, any reply counts as its
                // acknowledgement. The confirmation shows once, and nothing is parsed.
                if (this.outPacket[3] == CMD_PHONE_TO_MCU_SYSTEM_SET_SAVE)
                {
                    if (this.bSetting_system_data)
                    {
                        this.bSetting_system_data = false;
                        MessageBox.Show(Language_String.sys_message_send_system_str);
                    }
                    this.waitAck = false;
                    return;
                }


                int cmd = this.inPacket[3];
                int slotMask = this.inPacket[4];
                int slot;
                // The port is the lowest set bit of the mask, so 0b0100 gives port 2. A mask of 0
                // is read as port 1. A mask with none of the low four bits set yields 4, which
                // skips dispatch but still clears waitAck.
                if (slotMask == 0)
                {
                    slot = 1;
                }
                else
                {
                    slot = 0;
                    while (slot < 4 && ((slotMask & 1 << slot) <= 0))
                    {
                        slot++;
                    }
                }
                if (slot < 4)
                {
                    // Machine-ID reply. Get_Machine_ID runs first because the later calls read the
                    // core type and version it stores. Set_Label_USBStatus follows Set_Image
                    // because it shows the charge_name that Set_Image sets.
                    if (cmd == CMD_PHONE_TO_MCU_MACHINE_ID)
                    {
                        this.Get_Machine_ID();
                        DeviceDifferences.SetModles();
                        DeviceDifferences.GetDifferences();
                        this.SetPorts();
                        this.Set_Image();
                        this.Show_BatteryAnalyzer();
                        this.Set_Label_USBStatus();
                        this.SetBuzzer();
                        // Refreshes the analyzer page as if its battery type had been selected
                        // again.
                        this.battForm.comboBox_BatteryType_SelectedIndexChanged(null, null);

                        //强制升级固件部分
                        Forced_Upgrade();

                        // Forced_Upgrade may set isForceUpdate and start a download. Only when it
                        // has not is the server asked for the newest version and, for the three
                        // listed core types, the result reported to the device.
                        if (!ChargeData.isForceUpdate)
                        {
                            this.CheckNewFirmware();
                            if (Firmware_Info.newFirmware)
                            {
                                this.sysForm.button_Icon.Visible = false;
                            }
                            else
                            {
                                this.sysForm.button_Icon.Visible = true;
                            }
                            if (Machine_info.core_type == "100211" || Machine_info.core_type == "600153" || Machine_info.core_type == "100220")
                            {
                                Send_USB_CMD(0, CMD_LATEST_FIRMWARE);
                            }
                        }
                        // Sent after every machine-ID reply; the reply reaches GetBootVer.
                        this.Send_USB_CMD(0, CMD_GETBOOT_VER);
                    }
                    else if (cmd == CMD_PHONE_TO_MCU_STATUS_FEED)
                    {
                        // Status and system feeds are dropped until a machine ID has been read.
                        if (Machine_info.core_type == null)
                        {
                            return;
                        }
                        this.Get_Charge_Data(slot);
                    }
                    else if (cmd == CMD_PHONE_TO_MCU_SYSTEM_FEED)
                    {
                        if (Machine_info.core_type == null)
                        {
                            return;
                        }
                        // System data is parsed only for models in controlModels. Get_System_Data
                        // then requests the status feed for the same port, and that reply comes
                        // back through the branch above.
                        if (DeviceDifferences.controlModels.Keys.Contains(Machine_info.core_type))
                        {
                            this.Get_System_Data(slot);
                        }
                    }
                    else if (cmd == CMD_PHONE_TO_MCU_TAKE_DATA)
                    {
                        // Live data goes to whichever page is shown; with the system or help page
                        // shown it is discarded.
                        if (this.ChargeMainChecked)
                        {
                            this.Get_B6DUO_ChargeInfo(slot);
                        }
                        else if (this.BatteryAnalyzerChecked)
                        {
                            this.Get_BattAnalyzer_Data(slot);
                        }
                    }
                    else if (cmd == CMD_GETBOOT_VER)
                    {
                        this.GetBootVer();
                    }
                }
                // Clearing waitAck lets timer1 send the next request.
                this.waitAck = false;
            }
        }

        /// <summary>
        /// Handler for the CMD_GETBOOT_VER reply; it reads nothing from the reply.
        /// </summary>
        private void GetBootVer()
        {
        }

        /// <summary>
        /// Sets Firmware_Info.newFirmware to whether the firmware server lists a version above
        /// Machine_info.software_version for this machine ID. Network errors, an empty answer, "[]"
        /// or JSON that fails to parse all give false.
        /// </summary>
        private void CheckNewFirmware()
        {
            string test = "&test=" + ChargeMaster3.Properties.Settings.Default.UpdateTest;
            WebClientPro webClientPro = new WebClientPro(10000);
            webClientPro.Timeout = 2000;
            // The query sends the machine ID and the UpdateTest setting.
            Uri uri = new Uri("http://upgrade.maker.example/?SN=" + Machine_info.machine_id + test);
            string answer = "";
            try
            {
                webClientPro.Encoding = System.Text.Encoding.UTF8;
                answer = webClientPro.DownloadString(uri);
            }
            catch (Exception)
            {
                Firmware_Info.newFirmware = false;
            }
            // After a failed download the answer is still empty, so this block is skipped.
            if (answer != "[]" && answer != "")
            {
                FirmwareRoot[] firmwares = null;
                try
                {
                    firmwares = (JsonConvert.DeserializeObject(answer, typeof(FirmwareRoot[])) as FirmwareRoot[]);
                }
                catch (Exception)
                {
                    Firmware_Info.newFirmware = false;
                }
                // A failed parse also lands here, as firmwares stays null.
                if (firmwares == null)
                {
                    Firmware_Info.newFirmware = false;
                    return;
                }
                // Takes the highest listed version as a number, so entries 2.5 and 2.61 give 2.61.
                float newestVersion = float.Parse("0");
                for (int i = 0; i < firmwares.Length; i++)
                {
                    if (Convert.ToDouble(firmwares[i].version) > newestVersion)
                    {
                        newestVersion = (float)Convert.ToDouble(firmwares[i].version);
                    }
                }
                // Example: a newest version of 2.61 against an installed 2.60 sets newFirmware.
                if (newestVersion > Machine_info.software_version)
                {
                    Firmware_Info.newFirmware = true;
                    return;
                }
                Firmware_Info.newFirmware = false;
                return;
            }
            Firmware_Info.newFirmware = false;
        }

        /// <summary>
        /// Offers three buzzer levels when the model supports volume, that is core 100197 from
        /// version 2.61 or DeviceDifferences.set_Volume. Otherwise only off and on remain, and the
        /// Low buttons are relabelled "on".
        /// </summary>
        private void SetBuzzer()
        {
            if ((Machine_info.core_type == "100197" && Machine_info.software_version >= 2.61f) || DeviceDifferences.set_Volume)
            {
                this.sysForm.radioButton_sys_Low.Text = Language_String.low;
                this.sysForm.radioButton_key_Low.Text = Language_String.low;
                this.sysForm.radioButton_sys_Medium.Enabled = true;
                this.sysForm.radioButton_sys_High.Enabled = true;
                this.sysForm.radioButton_sys_Medium.Visible = true;
                this.sysForm.radioButton_sys_High.Visible = true;
                this.sysForm.radioButton_key_Medium.Enabled = true;
                this.sysForm.radioButton_key_High.Enabled = true;
                this.sysForm.radioButton_key_Medium.Visible = true;
                this.sysForm.radioButton_key_High.Visible = true;
                return;
            }
            this.sysForm.radioButton_sys_Low.Text = Language_String.on_upper;
            this.sysForm.radioButton_key_Low.Text = Language_String.on_upper;
            this.sysForm.radioButton_sys_Medium.Enabled = false;
            this.sysForm.radioButton_sys_High.Enabled = false;
            this.sysForm.radioButton_sys_Medium.Visible = false;
            this.sysForm.radioButton_sys_High.Visible = false;
            this.sysForm.radioButton_key_Medium.Enabled = false;
            this.sysForm.radioButton_key_High.Enabled = false;
            this.sysForm.radioButton_key_Medium.Visible = false;
            this.sysForm.radioButton_key_High.Visible = false;
        }

        /// <summary>
        /// Decodes a live-data reply for the battery analyzer page: state, capacity or error code,
        /// device time, voltage, current, temperatures, energy and cell voltages. It then updates
        /// the text boxes and, in state 1, adds a chart point.
        /// </summary>
        private void Get_BattAnalyzer_Data(int id)
        {
            // The state byte, also stored in ChargeData.bWork. 1 shows the mode text and adds
            // chart points, 3 shows the completion text, and 4 carries an error code.
            int state = this.inPacket[5];
            ChargeData.bWork[id] = state;
            int errorCode = 0;
            // In state 4, bytes 6 and 7 carry the error code: byte 6 when it is nonzero, otherwise
            // byte 7. In other states they form the capacity, big-endian, so 0x13, 0x88 is 5000.
            if (state == 4)
            {
                if (this.inPacket[6] > 0)
                {
                    errorCode = this.inPacket[6];
                }
                else
                {
                    errorCode = this.inPacket[7];
                }
            }
            else
            {
                this.Caps[id] = this.inPacket[6] * 256 + this.inPacket[7];
            }
            // The device time in seconds is taken only in state 1; in other states the last value
            // stays.
            if (state == 1)
            {
                this.work_time[id] = this.inPacket[8] * 256 + this.inPacket[9];
            }
            // Voltage and current are big-endian 16-bit values shown after division by 1000, so
            // 0x0F, 0xA0 is 4000, shown as 4.00.
            this.Voltage[id] = this.inPacket[10] * 256 + this.inPacket[11];
            this.Current[id] = this.inPacket[12] * 256 + this.inPacket[13];
            this.Batt_Tem[id] = this.inPacket[14];
            this.Sys_Tem[id] = this.inPacket[15];

            // Byte 2 is the packet length. At 36 the packet carries the device's own energy count
            // in bytes 36 and 37, in tenths, so 0x01, 0x2C gives 30.0 Wh. At 34 the energy is
            // integrated here.
            if (inPacket[2] == 36)
            {

                ChargeData.wh[id] = (this.inPacket[36] * 256 + this.inPacket[37]) / 10.0;
            }

            else if (inPacket[2] == 34)
            {

                // Integration step: amps times volts times hours since last_time, each factor
                // first truncated to hundredths. A current of 2000 and a voltage of 4000 over 10 s
                // add 2.00 × 4.00 × 10/3600 ≈ 0.022 Wh. disTime still holds the previous packet's
                // value here, since it is updated further down.
                ChargeData.wh[id] += this.Current[id] / 10 / 100.0 * (this.Voltage[id] / 10 / 100.0) * ((this.disTime[id] - ChargeData.last_time[id]) / 3600.0);

                ChargeData.last_time[id] = this.disTime[id];
            }

            // An error shows error_str[code - 1] in red and skips the rest; code 1 selects the
            // first entry.
            if (errorCode > 0)
            {
                this.battForm.textBox_statusStr.ForeColor = Color.Red;
                this.battForm.textBox_statusStr.Text = Language_String.error_str[errorCode - 1];
                return;
            }
            else
            {
                // The mode text depends on the type range: below 4 uses li_mode_str, 4 and 5 use
                // ni_mode_str, and other types use pb_mode_str, each indexed by the port's mode.
                if (state == 1)
                {
                    if (ChargeData.Type[id] < 4)
                    {
                        this.battForm.textBox_statusStr.Text = Language_String.li_mode_str[ChargeData.Mode[id]];
                    }
                    else if (ChargeData.Type[id] < 6)
                    {
                        this.battForm.textBox_statusStr.Text = Language_String.ni_mode_str[ChargeData.Mode[id]];
                    }
                    else
                    {
                        this.battForm.textBox_statusStr.Text = Language_String.pb_mode_str[ChargeData.Mode[id]];
                        this.battForm.textBox_statusStr.ForeColor = Color.Black;
                    }
                }
                else if (state == 3)
                {
                    this.battForm.textBox_statusStr.ForeColor = Color.Green;
                    this.battForm.textBox_statusStr.Text = Language_String.batt_statusStr[2];
                    // On completion the analyzer's start handler is called with null arguments, as
                    // a click would call it.
                    this.battForm.pictureBox_start_Click(null, null);
                }
                // States above 0 refresh the readings; state 0 only sets the current box to 0.00.
                if (state > 0)
                {
                    this.yPoint[0] = this.Current[id] * 1.0 / 1000.0;
                    this.yPoint[1] = this.Voltage[id] * 1.0 / 1000.0;
                    this.yPoint[2] = this.Batt_Tem[id];
                    this.yPoint[3] = this.Caps[id];
                    // The device time went backwards, so the previous run's time is banked. With
                    // lastTime 300 and a new work_time of 5, advTime becomes 300 and disTime 305.
                    if (this.lastTime[id] > this.work_time[id])
                    {
                        this.advTime[id] += this.lastTime[id];
                    }
                    // disTime keeps rising across device time resets, and the chart uses it.
                    this.disTime[id] = this.work_time[id] + this.advTime[id];
                    this.lastTime[id] = this.work_time[id];
                    this.battForm.textBox_V.Text = (this.Voltage[id] * 1.0 / 1000.0).ToString("0.00");
                    this.battForm.textBox_A.Text = (this.Current[id] * 1.0 / 1000.0).ToString("0.00");
                    this.battForm.textBox_W.Text = (this.Voltage[id] * 1.0 / 1000.0 * (this.Current[id] * 1.0 / 1000.0)).ToString("0.00");
                    // The elapsed time is shown as hh:mm:ss from the device's seconds, not from
                    // disTime.
                    this.battForm.textBox_sec.Text = TimeSpan.FromSeconds(this.work_time[id]).ToString();
                    double[] cellVolts = new double[6];
                    if (ChargeData.Type[id] < 4)
                    {
                        TextBox[] cellBoxes = new TextBox[6];
                        cellBoxes[0] = this.battForm.textBox_C1;
                        cellBoxes[1] = this.battForm.textBox_C2;
                        cellBoxes[2] = this.battForm.textBox_C3;
                        cellBoxes[3] = this.battForm.textBox_C4;
                        cellBoxes[4] = this.battForm.textBox_C5;
                        cellBoxes[5] = this.battForm.textBox_C6;
                        Label[] cellLabels = new Label[6];
                        cellLabels[0] = this.battForm.label_C1;
                        cellLabels[1] = this.battForm.label_C2;
                        cellLabels[2] = this.battForm.label_C3;
                        cellLabels[3] = this.battForm.label_C4;
                        cellLabels[4] = this.battForm.label_C5;
                        cellLabels[5] = this.battForm.label_C6;
                        // Cell voltages come in pairs from byte 18, cell i at bytes 18+2i and
                        // 19+2i. Readings below 2500 count as no cell: they are stored as 0 and
                        // their box is hidden. A reading of 3987 is shown as 3.98.
                        for (int i = 0; i < 6; i++)
                        {
                            ChargeData.vCell[id, i] = this.inPacket[i * 2 + 18] * 256 + this.inPacket[i * 2 + 19];
                            if (ChargeData.vCell[id, i] < 2500)
                            {
                                ChargeData.vCell[id, i] = 0;
                                cellBoxes[i].Visible = false;
                                cellLabels[i].Visible = false;
                            }
                            else
                            {
                                cellBoxes[i].Visible = true;
                                cellLabels[i].Visible = true;
                                cellBoxes[i].Text = (ChargeData.vCell[id, i] / 10 / 100.0).ToString("F2");
                            }
                            cellVolts[i] = ChargeData.vCell[id, i] / 10 / 100.0;
                        }
                    }
                    else
                    {
                        // Other battery types report no cell voltages, so all six are zeroed.
                        for (int j = 0; j < 6; j++)
                        {
                            ChargeData.vCell[id, j] = 0;
                        }
                    }
                    // Chart points are added only in state 1, and only once disTime has moved past
                    // 0.
                    if (state == 1 && this.disTime[id] > 0)
                    {
                        this.battForm.SetPointList(id, this.disTime[id], this.yPoint[1], this.yPoint[0], this.yPoint[3], BatteryAnalyzer.work_chart, cellVolts);
                    }
                }
                else
                {
                    this.battForm.textBox_A.Text = "0.00";
                }
            }
            this.waitAck = false;
        }

        /// <summary>
        /// Updates one port's cell labels on the charge page from ChargeData.vCell, for the first
        /// Cells[i] cells only. Labels beyond the configured count keep their previous text and
        /// visibility. For port 0 it also counts the visible cells into ChargeData.cells_num.
        /// </summary>
        private void refresh_label_cell(int i)
        {
            if (i == 0)
            {
                ChargeData.cells_num = 0;
                int j = 0;
                while (j < ChargeData.Cells[i])
                {
                    // Cells above 2500 show as "cell n" plus volts with two decimals; 3987 gives "
                    // 3.99V" after rounding. Other cells are hidden, including a reading of
                    // exactly 2500.
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        this.label_slot1_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + (ChargeData.vCell[i, j] / 1000.0).ToString(" 0.00") + "V";
                        this.label_slot1_cells[j].Visible = true;
                        ChargeData.cells_num += 1;
                    }
                    else
                    {
                        this.label_slot1_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + " 0.0V";
                        this.label_slot1_cells[j].Visible = false;
                    }
                    j++;
                }
            }
            if (i == 1)
            {
                int j = 0;
                while (j < ChargeData.Cells[i])
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        this.label_slot2_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + (ChargeData.vCell[i, j] / 1000.0).ToString(" 0.00") + "V";
                        this.label_slot2_cells[j].Visible = true;
                    }
                    else
                    {
                        this.label_slot2_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + " 0.0V";
                        this.label_slot2_cells[j].Visible = false;
                    }
                    j++;
                }
            }
            if (i == 2)
            {
                int j = 0;
                while (j < ChargeData.Cells[i])
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        this.label_slot3_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + (ChargeData.vCell[i, j] / 1000.0).ToString(" 0.00") + "V";
                        this.label_slot3_cells[j].Visible = true;
                    }
                    else
                    {
                        this.label_slot3_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + " 0.0V";
                        this.label_slot3_cells[j].Visible = false;
                    }
                    j++;
                }
            }
            if (i == 3)
            {
                int j = 0;
                while (j < ChargeData.Cells[i])
                {
                    if (ChargeData.vCell[i, j] > 2500)
                    {
                        this.label_slot4_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + (ChargeData.vCell[i, j] / 1000.0).ToString(" 0.00") + "V";
                        this.label_slot4_cells[j].Visible = true;
                    }
                    else
                    {
                        this.label_slot4_cells[j].Text = Language_String.cell_capital.Replace("%d", (j + 1).ToString()) + " 0.0V";
                        this.label_slot4_cells[j].Visible = false;
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Handles a status-feed reply. It sets ChargeData.is_HomePage from the state byte and, for
        /// models with a discharger, shows the discharger version.
        /// </summary>
        private void Get_Charge_Data(int i)
        {
            // States 1 to 5 set is_HomePage, 6 clears it, and any other value leaves it unchanged.
            switch (this.inPacket[5])
            {
                case 1:
                    ChargeData.is_HomePage = true;
                    break;
                case 2:
                    ChargeData.is_HomePage = true;
                    break;
                case 3:
                    ChargeData.is_HomePage = true;
                    break;
                case 4:
                    ChargeData.is_HomePage = true;
                    break;
                case 5:
                    ChargeData.is_HomePage = true;
                    break;
                case 6:
                    ChargeData.is_HomePage = false;
                    break;
            }

            // The discharger version is read from bytes 11 and 12 as major plus minor/100, so 1
            // and 5 give 1.05. Two zero bytes leave the old value.
            if (DeviceDifferences.Discharge_Diver && (inPacket[11] != 0 || inPacket[12] != 0))
            {
                Machine_info.Discharge_version = inPacket[11] * 1f + inPacket[12] * 1f / 100f;
                this.sysForm.label_Discharger_Ver.Text = Machine_info.Discharge_version.ToString("0.00");
            }
        }

        /// <summary>
        /// Handles a system-feed reply for port i. It stores the port's protection settings,
        /// switches the product picture for an external discharger, requests the status feed and
        /// shows the port voltage.
        /// </summary>
        private void Get_System_Data(int i)
        {
            // Field layout: 5 rest time, 6 time-cut flag, 7-8 cut time, 9 capacity-cut flag, 10-11
            // cut capacity, 12 key beep, 13 buzzer, 14-15 DC minimum, 16 external flag, 18 cut
            // temperature, 19-20 voltage. Each pair is big-endian.
            ChargeData.Sys_RestTime[i] = this.inPacket[5];
            ChargeData.Sys_bTimeCut[i] = this.inPacket[6];
            ChargeData.Sys_CutTime[i] = this.inPacket[7] * 256 + this.inPacket[8];
            ChargeData.Sys_bCapCut[i] = this.inPacket[9];
            ChargeData.Sys_CutCap[i] = this.inPacket[10] * 256 + this.inPacket[11];
            ChargeData.Sys_bKeyBeep[i] = this.inPacket[12];
            ChargeData.Sys_bBuzzer[i] = this.inPacket[13];
            ChargeData.Sys_DC_Min[i] = this.inPacket[14] * 256 + this.inPacket[15];
            // Byte 16 equal to 1 selects the external discharger picture; any other value selects
            // the internal one.
            if (this.inPacket[16] == 1)
            {
                this.SetExternalImage(true);
            }
            else
            {
                this.SetExternalImage(false);
            }
            // Requested in the middle of parsing; timer2's status-feed branch handles the reply
            // later.
            this.Send_USB_CMD(i, CMD_PHONE_TO_MCU_STATUS_FEED);
            // Without overheat protection the cut temperature stays at 50, whatever the device
            // reports.
            if (!DeviceDifferences.overheat_protection)
            {
                ChargeData.Sys_CutTem[i] = 50;
            }
            else
            {
                ChargeData.Sys_CutTem[i] = this.inPacket[18];
            }

            this.Voltage[i] = this.inPacket[19] * 256 + this.inPacket[20];
            // When port 0 holds a type below 4 in mode 4, the other ports show 0.00V in gray.
            if (ChargeData.Type[0] < 4 && ChargeData.Mode[0] == 4 && i > 0)
            {
                this.label_voltage[i].Text = "0.00V";
                this.label_voltage[i].ForeColor = Color.Gray;
            }
            else
            {
                this.label_voltage[i].Text = (this.Voltage[i] * 1.0 / 1000.0).ToString("0.00") + "V";
                // A reading below 500, that is under 0.50 V, is shown in gray.
                if (this.Voltage[i] < 500)
                {
                    this.label_voltage[i].ForeColor = Color.Gray;
                }
                else
                {
                    this.label_voltage[i].ForeColor = Color.Black;
                }
                this.waitAck = false;
            }
            this.Set_Label_USBStatus();
        }

        /// <summary>
        /// Chooses the product picture and discharger name from the core type, the OEM and the
        /// integer part of the discharger version, and sets the analyzer's current limit. External
        /// mode waits until a status feed has reported a discharger version.
        /// </summary>
        private void SetExternalImage(bool external)
        {
            if (external)
            {
                // Discharge_version is filled by Get_Charge_Data; while it is still 0, nothing
                // changes.
                if (Machine_info.Discharge_version == 0f)
                {
                    return;
                }
                ChargeData.external_Discharge = true;
                // The external current limit is divided by 1000 before it becomes the box's
                // maximum.
                this.battForm.numericUpDown_Current.Maximum = DeviceDifferences.external_disCharge_current_max / 1000;

                switch (Machine_info.core_type)
                {
                    case "100182":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                // The integer part of the version chooses the picture: 2.x selects
                                // one image, and 1.x or 17.x another, so 1.05 counts as 1.
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.WELMERA_T1000_BD380;
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.WELMERA_T1000_BD350;
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.WELMERA_T1000_BD380;
                                }

                                // A non-empty disCharge_name makes Set_Label_USBStatus add a
                                // second status line.
                                ChargeData.disCharge_name = "Discharger";
                                break;
                            case OEM_Item.Valdania_JP:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.HJ_T1000_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.Valdania_JP_V1000_AD350;
                                    ChargeData.disCharge_name = "AD350";
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.HJ_T1000_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                break;
                            case OEM_Item.Valdania_US:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.HM_1000_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.Valdania_US_1000_350;
                                    ChargeData.disCharge_name = "AD350";
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.HM_1000_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "100196":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.WELMERA_D200_BD380;
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.WELMERA_D200_BD350;
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.WELMERA_D200_BD380;
                                }

                                ChargeData.disCharge_name = "Discharger";
                                break;
                            case OEM_Item.Valdania_JP:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.HJ_X2_AC_PLUS_800_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.Valdania_JP_D260_AD350;
                                    ChargeData.disCharge_name = "AD350";
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.HJ_X2_AC_PLUS_800_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                break;
                            case OEM_Item.Valdania_US:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.HM_RDX2_800_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.Valdania_US_RDX2_800_AD350;
                                    ChargeData.disCharge_name = "AD350";
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.HM_RDX2_800_AD380;
                                    ChargeData.disCharge_name = "AD380";
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    case "100201":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.No_Image;
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.No_Image;
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.No_Image;
                                }
                                ChargeData.disCharge_name = "Discharger";
                                break;
                            case OEM_Item.Valdania_JP:
                            case OEM_Item.Valdania_US:
                                break;
                            default:
                                break;
                        }
                        break;
                    case "100203":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                if ((int)Machine_info.Discharge_version == 2)
                                {
                                    this.product_pic.Image = ResourceImage.GF_100203_GSD350C;
                                }
                                else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                {
                                    this.product_pic.Image = ResourceImage.GF_100203_GSD350C;
                                }
                                else
                                {
                                    this.product_pic.Image = ResourceImage.GF_100203_GSD350C;
                                }

                                ChargeData.disCharge_name = "Discharger";
                                break;
                            case OEM_Item.Valdania_JP:
                            case OEM_Item.Valdania_US:
                                break;
                            case OEM_Item.Selvavo:
                                this.product_pic.Image = ResourceImage.GF_100203_GSD350C;
                                ChargeData.disCharge_name = "GSD350C";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "100222":
                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                // For this core type, only customer id 0x2D (45) gets a picture
                                // and a discharger name.
                                if (Machine_info.customer_id == 0X2D)
                                {
                                    if ((int)Machine_info.Discharge_version == 2)
                                    {
                                        this.product_pic.Image = ResourceImage.YO_100222_YZ_114PLUS_Photo;
                                    }
                                    else if ((int)Machine_info.Discharge_version == 1 || (int)Machine_info.Discharge_version == 17)
                                    {
                                        this.product_pic.Image = ResourceImage.YO_100222_YZ_114PLUS_Photo;
                                    }
                                    else
                                    {
                                        this.product_pic.Image = ResourceImage.YO_100222_YZ_114PLUS_Photo;
                                    }

                                    ChargeData.disCharge_name = "Discharger";
                                }
                                break;
                            case OEM_Item.Valdania_JP:
                            case OEM_Item.Valdania_US:
                                break;
                            default:
                                break;
                        }
                        break;
                }
            }
            else
            {
                // Internal mode clears the discharger name and flag, restores the internal current
                // limit and shows the model's base picture.
                ChargeData.disCharge_name = "";
                ChargeData.external_Discharge = false;
                this.battForm.numericUpDown_Current.Maximum = DeviceDifferences.disCharge_current_max / 1000;
                this.sysForm.label_Discharger_Ver.Text = "0.00";
                if (Machine_info.core_type == "100182")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_T1000;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_V1000;
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.Valdania_US_1000;
                            break;
                        default:
                            break;
                    }

                }
                else if (Machine_info.core_type == "100196")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_D200;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_D260;
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.HM_US_100196;
                            break;
                        default:
                            break;
                    }
                }
                else if (Machine_info.core_type == "100201")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.No_Image;
                            break;
                        case OEM_Item.Valdania_JP:
                        case OEM_Item.Valdania_US:
                            break;
                        default:
                            break;
                    }
                }
                else if (Machine_info.core_type == "100203")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.GF100203;
                            break;
                        case OEM_Item.Valdania_JP:
                        case OEM_Item.Valdania_US:
                            break;
                        case OEM_Item.Selvavo:
                            this.product_pic.Image = ResourceImage.GF100203;
                            break;
                        default:
                            break;
                    }
                }
                else if (Machine_info.core_type == "100222")
                {
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            if (Machine_info.customer_id == 0X2D)
                            {
                                this.product_pic.Image = ResourceImage.YO_100222_YZ_114PLUS_Photo;
                            }
                            break;
                        case OEM_Item.Valdania_JP:
                        case OEM_Item.Valdania_US:
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Decodes the machine-ID reply into Machine_info and builds machine_id from it.
        /// </summary>
        private void Get_Machine_ID()
        {
            byte sum = 0;
            string sn = "";
            // Bytes 6 to 11 are the six ASCII characters of the core type, which the rest of the
            // class compares with strings such as "100197".
            Machine_info.core_type = Encoding.ASCII.GetString(inPacket, 6, 6);
            Machine_info.upgrade_type = inPacket[12];
            Machine_info.is_encrypt = (inPacket[13] == 1);
            Machine_info.customer_id = inPacket[14] * 256 + inPacket[15];
            Machine_info.language_id = inPacket[16];
            // The version is major plus minor/100, so 2 and 61 give 2.61.
            Machine_info.software_version = inPacket[17] + inPacket[18] / 100f;
            Machine_info.hardware_version = inPacket[19];
            Machine_info.reserved = inPacket[20];
            Machine_info.checksum = inPacket[21];
            // machine_id is bytes 6 to 20 in lowercase hex, followed by the two's complement of
            // their byte sum, 32 characters in all. If the sum is 0x10, the suffix is "f0".
            for (int i = 6; i < 21; i++)
            {
                sn += inPacket[i].ToString("x2");
                sum = (byte)(sum + inPacket[i]);
            }
            sum = (byte)(~sum);
            sum = (byte)(sum + 1);
            sn += sum.ToString("x2");
            Machine_info.machine_id = sn;
            // A successful read ends timer3's retries.
            conn_flag = 0;
            timer3.Stop();
        }

        /// <summary>
        /// Shows one, two or four port tabs according to DeviceDifferences.port_totol, and copies
        /// the model's limits into the system page's numeric boxes. With no core type the count is
        /// forced to 1. A count of 3, or any other value not listed, leaves the tabs as they are.
        /// </summary>
        private void SetPorts()
        {
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {
                DeviceDifferences.port_totol = 1;
            }
            switch (DeviceDifferences.port_totol)
            {
                case 1:
                    // A tab is shown by giving it TabControl1 as parent, and hidden by removing
                    // its parent.
                    this.chgForm.tabPageA.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageB.Parent = null;
                    this.chgForm.tabPageC.Parent = null;
                    this.chgForm.tabPageD.Parent = null;
                    break;
                case 2:
                    this.chgForm.tabPageA.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageB.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageC.Parent = null;
                    this.chgForm.tabPageD.Parent = null;
                    break;
                case 4:
                    this.chgForm.tabPageA.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageB.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageC.Parent = this.chgForm.TabControl1;
                    this.chgForm.tabPageD.Parent = this.chgForm.TabControl1;
                    break;
            }
            // The temperature cut box can be used only with overheat protection;
            // overheat_protection_zoom[0] is its minimum and [1] its maximum.
            this.sysForm.numeric_cuttem.Enabled = DeviceDifferences.overheat_protection;
            this.sysForm.numeric_cuttem.Maximum = DeviceDifferences.overheat_protection_zoom[1];
            this.sysForm.numeric_cuttem.Minimum = DeviceDifferences.overheat_protection_zoom[0];
            this.sysForm.numeric_dc.Maximum = (decimal)DeviceDifferences.DC_Input_Low_Cut_max;
            this.sysForm.numeric_dc.Minimum = (decimal)DeviceDifferences.DC_Input_Low_Cut_mini;
            this.sysForm.numeric_dc.Value = (decimal)DeviceDifferences.DC_Input_Low_Cut;
        }

        /// <summary>
        /// Arranges the left navigation for models that are not upgrade-only. The analyzer entry is
        /// shown and enabled only with a discharger, and the other entries are stacked 90 px apart
        /// from y = 41.
        /// </summary>
        public void Show_BatteryAnalyzer()
        {
            // No device identified: the layout is left as it is.
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {
                return;
            }
            // Also returns when upgradeModel is null.
            if (DeviceDifferences.upgradeModel == null || DeviceDifferences.upgradeModel.ContainsKey(Machine_info.core_type))
            {
                return;
            }
            this.battForm.Enabled = DeviceDifferences.Discharge_Diver;
            this.label_Battery.Visible = DeviceDifferences.Discharge_Diver;
            // With a discharger the entries sit at 41, 131, 221 and 311; without one they sit at
            // 41, 131 and 221, and the charge page opens unless factory upgrade mode is on.
            int y = 41;
            if (DeviceDifferences.Discharge_Diver)
            {
                Form_info.label_Battery_Point = new Point(0, y);
                Form_info.label_ChargeMain_Point = new Point(0, y += 90);
                Form_info.label_SystemMain_Point = new Point(0, y += 90);
                Form_info.label_HelpMain_Point = new Point(0, y += 90);
                this.label_Battery.Location = Form_info.label_Battery_Point;
                this.label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
                this.label_SystemMain.Location = Form_info.label_SystemMain_Point;
                this.label_HelpMain.Location = Form_info.label_HelpMain_Point;
            }
            else
            {
                Form_info.label_ChargeMain_Point = new Point(0, y);
                Form_info.label_SystemMain_Point = new Point(0, y += 90);
                Form_info.label_HelpMain_Point = new Point(0, y += 90);
                this.label_ChargeMain.Location = Form_info.label_ChargeMain_Point;
                this.label_SystemMain.Location = Form_info.label_SystemMain_Point;
                this.label_HelpMain.Location = Form_info.label_HelpMain_Point;
                if (!Firmware_Info.FactoryUpgradeMode)
                {
                    this.label_ChargeMain_MouseDown(null, null);
                }
            }
        }

        /// <summary>
        /// Sets the product and model pictures for the identified core type and OEM, and decides
        /// Machine_info.is_Allowed_Devices. Unsupported pairs show an unknown-device message, and
        /// some also clear DeviceFounded, after which Send_USB_CMD sends nothing. Models that can
        /// only be upgraded switch to the reduced layout.
        /// </summary>
        private void Set_Image()
        {
            // Restores the full layout first; the default case may switch back to the reduced one.
            this.IsOnlyUpgrade(false);
            this.flowLayoutPanel_DeviceStr.Visible = false;
            this.product_pic.Visible = true;
            switch (Machine_info.core_type)
            {
                case "100182":
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_T1000;
                            this.pictureBox_MachineType.Image = ResourceImage.WELMERA_T1000_Maestro;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_V1000;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_JP_X2_AC_PLUS_V1000;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.Valdania_US_1000;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_1000;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Selvavo:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.OL:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                    }
                    break;
                case "100196":

                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_D200;
                            this.pictureBox_MachineType.Image = ResourceImage.WELMERA_D200neo;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.Valdania_JP_D260;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_JP_D260_X2_AC_PLUS_800文字;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.HM_US_100196;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_800;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Selvavo:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.OL:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                    }
                    break;
                case "100197":
                    {
                        int solt;
                        // Before this model is shown, each port's settings are made valid for it.
                        // Mode 4 on types below 4 becomes mode 0 at 1000, and any current above
                        // charge_current_max is clamped to it.
                        for (solt = 0; solt < 4; solt++)
                        {
                            if (ChargeData.Type[solt] < 4 && ChargeData.Mode[solt] == 4)
                            {
                                ChargeData.Mode[solt] = 0;
                                ChargeData.Cur[solt] = 1000;
                            }
                            if (ChargeData.Cur[solt] > DeviceDifferences.charge_current_max)
                            {
                                ChargeData.Cur[solt] = DeviceDifferences.charge_current_max;
                            }
                            this.chgForm.update_setting_button(solt);
                        }

                        switch (OEM_Info.oem)
                        {
                            case OEM_Item.WELMERA:
                                this.product_pic.Image = ResourceImage.Q200neo图;
                                this.pictureBox_MachineType.Image = ResourceImage.Q200neo;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                                break;
                            case OEM_Item.Valdania_JP:
                                this.product_pic.Image = ResourceImage.Valdania_JP_100197_Q200neo;
                                this.pictureBox_MachineType.Image = ResourceImage.Valdania_JP_x4acplus400;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                                break;
                            case OEM_Item.Valdania_US:
                                this.product_pic.Image = ResourceImage.HM_US_100197;
                                this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX4;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                                break;
                            case OEM_Item.Selvavo:
                                this.pictureBox_MachineType.Visible = false;
                                Machine_info.is_Allowed_Devices = false;
                                MessageBox.Show(Language_String.unknow_device, "Error");
                                break;
                            case OEM_Item.OL:
                                this.pictureBox_MachineType.Visible = false;
                                Machine_info.is_Allowed_Devices = false;
                                MessageBox.Show(Language_String.unknow_device, "Error");
                                break;
                        }
                        break;
                    }
                case "100199":
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_D100neo图;
                            this.pictureBox_MachineType.Image = ResourceImage.WELMERA_D100neo;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.HJ_100199;
                            this.pictureBox_MachineType.Image = ResourceImage.HJ_X2AC_PLUS_200;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.HM_US_100199;
                            this.pictureBox_MachineType.Image = ResourceImage.Valdania_US_RDX2_200;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Selvavo:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.OL:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                    }
                    break;

                case "100202":
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.SK100202_S100neo;
                            this.pictureBox_MachineType.Image = ResourceImage.S100neo;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.product_pic.Image = ResourceImage.HJ_100202;
                            this.pictureBox_MachineType.Image = ResourceImage.HJ_100202_X1ACplus_4;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_US:
                            this.product_pic.Image = ResourceImage.HM_100202;
                            this.pictureBox_MachineType.Image = ResourceImage.HM_100202_RDX1_200;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Selvavo:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.OL:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                    }
                    break;
                case "100203":
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.WELMERA_D200;
                            this.pictureBox_MachineType.Image = ResourceImage.WELMERA_D200neo;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.Valdania_US:
                            // Here the device is also marked as not found, so Send_USB_CMD returns
                            // false for later requests until a new arrival.
                            Machine_info.is_Allowed_Devices = false;
                            ChargeData.DeviceFounded = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.Selvavo:
                            this.product_pic.Image = ResourceImage.GF100203;
                            this.pictureBox_MachineType.Image = ResourceImage.GF_GMA6800SP;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.OL:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                    }
                    break;

                case "100213":
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            this.product_pic.Image = ResourceImage.GF_100213;
                            this.pictureBox_MachineType.Image = ResourceImage.GF_100213GMA620MP;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.Valdania_JP:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.Valdania_US:
                            Machine_info.is_Allowed_Devices = false;
                            ChargeData.DeviceFounded = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.Selvavo:
                            this.product_pic.Image = ResourceImage.GF_100213;
                            this.pictureBox_MachineType.Image = ResourceImage.GF_100213GMA620MP;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                        case OEM_Item.OL:
                            this.product_pic.Image = ResourceImage.OL_100213;
                            this.pictureBox_MachineType.Image = ResourceImage.OL_RC_S100neo;
                            this.pictureBox_MachineType.Visible = true;
                            Machine_info.is_Allowed_Devices = true;
                            break;
                    }
                    break;
                case "100222":
                    switch (OEM_Info.oem)
                    {
                        case OEM_Item.WELMERA:
                            // With another customer id nothing is set, and is_Allowed_Devices
                            // keeps its previous value, which device removal resets to false.
                            if (Machine_info.customer_id == 0X2D)
                            {
                                this.product_pic.Image = ResourceImage.YO_100222_YZ_114PLUS_Photo;
                                this.pictureBox_MachineType.Image = ResourceImage.YO_100222_YZ_114PLUS_Name;
                                this.pictureBox_MachineType.Visible = true;
                                Machine_info.is_Allowed_Devices = true;
                            }
                            break;
                        case OEM_Item.Valdania_JP:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.Valdania_US:
                            Machine_info.is_Allowed_Devices = false;
                            ChargeData.DeviceFounded = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.Selvavo:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                        case OEM_Item.OL:
                            this.pictureBox_MachineType.Visible = false;
                            Machine_info.is_Allowed_Devices = false;
                            MessageBox.Show(Language_String.unknow_device, "Error");
                            break;
                    }
                    break;
                default:
                    // Unknown core types are accepted only when listed in upgradeModel;
                    // IsOnlyUpgrade(true) then marks them as allowed.
                    if (DeviceDifferences.upgradeModel != null && DeviceDifferences.upgradeModel.ContainsKey(Machine_info.core_type))
                    {
                        this.IsOnlyUpgrade(true);
                    }
                    else
                    {
                        Machine_info.is_Allowed_Devices = false;
                        ChargeData.DeviceFounded = false;
                        MessageBox.Show(Language_String.unknow_device, "Error");
                    }
                    break;
            }
            // Listed models get their display name here, allowed or not; it is cleared again below
            // when the device is not allowed.
            if (DeviceDifferences.controlModels.ContainsKey(Machine_info.core_type))
            {
                ChargeData.charge_name = DeviceDifferences.controlModels[Machine_info.core_type];
            }

            // Allowed devices enable the analyzer's new-test controls and show the PID and version
            // labels.
            if (Machine_info.is_Allowed_Devices)
            {
                this.battForm.pictureBox_newTest.Enabled = true;
                this.battForm.label_newTest.Enabled = true;
                this.sysForm.label_PID.Text = "PID:" + Machine_info.machine_id;
                // For core 600153 the software version is shown as the discharger version, and the
                // charger version reads 0.00.
                if (Machine_info.core_type == "600153")
                {
                    this.sysForm.label_charge_ver.Text = "0.00";
                    this.sysForm.label_Discharger_Ver.Text = Machine_info.software_version.ToString("0.00");
                }
                else
                {
                    this.sysForm.label_charge_ver.Text = Machine_info.software_version.ToString("0.00");
                    this.sysForm.label_Discharger_Ver.Text = Machine_info.Discharge_version.ToString("0.00");
                }
                
            }
            else
            {
                ChargeData.charge_name = "";
            }

            this.waitAck = false;
        }

        /// <summary>
        /// Switches between the full layout and the reduced one for devices that can only be
        /// upgraded. The reduced layout hides everything but the system page and its firmware
        /// panel, shrinks the window to 800 × 450 and takes the device name from upgradeModel. It
        /// must therefore be called with true only for a core type listed there.
        /// </summary>
        private void IsOnlyUpgrade(bool isOnlyUpgrade)
        {
            // The status label's size is saved before the form is resized, and applied again after
            // the label is moved to the new bottom edge.
            Size size = this.label_usbstate.Size;
            if (isOnlyUpgrade)
            {
                this.label_Battery.Visible = false;
                this.label_ChargeMain.Visible = false;
                this.label_HelpMain.Visible = false;
                this.sysForm.tableLayoutPanel_setting.Visible = false;
                this.sysForm.tableLayoutPanel_buzzer.Visible = false;
                this.sysForm.tableLayoutPanel_language.Visible = false;
                this.label_SystemMain.Location = (new Point(0, 41));
                this.sysForm.tableLayoutPanel_firmware.Location = (new Point(100, 40));
                this.sysForm.BackgroundImage = null;
                this.sysForm.BackColor = Color.FromArgb(240, 240, 240);
                // Resizing and centering change Height, so the status label's position is computed
                // from the new Height.
                Size = mini_manForm_size;
                CenterToScreen();

                this.label_usbstate.Location = new Point(0, Height - label_usbstate.Height);
                this.label_usbstate.Size = size;
                // Opens the system page, then resets its entry's border the way a mouse-up would.
                this.label_SystemMain_MouseDown(null, null);
                this.label_SystemMain_MouseUp(null, null);
                // The indexer needs core_type to be a key of upgradeModel; Set_Image passes true
                // only after ContainsKey.
                ChargeData.charge_name = DeviceDifferences.upgradeModel[Machine_info.core_type];
                this.product_pic.Image = null;
                Machine_info.is_Allowed_Devices = true;
            }
            else
            {
                // Full layout: default navigation positions, all pages visible, 1190 × 732, and
                // the firmware panel back at 567, 203.
                this.label_Battery.Location = Form_info.default_Battery_Point;
                this.label_ChargeMain.Location = Form_info.default_ChargeMain_Point;
                this.label_SystemMain.Location = Form_info.default_SystemMain_Point;
                this.label_HelpMain.Location = Form_info.default_HelpMain_Point;
                this.label_Battery.Visible = true;
                this.label_ChargeMain.Visible = true;
                this.label_SystemMain.Visible = true;
                this.label_HelpMain.Visible = true;
                this.sysForm.tableLayoutPanel_setting.Visible = true;
                this.sysForm.tableLayoutPanel_buzzer.Visible = true;
                this.sysForm.tableLayoutPanel_language.Visible = true;
                Size = manForm_size;
                CenterToScreen();
                this.sysForm.tableLayoutPanel_firmware.Location = new Point(567, 203);
                this.sysForm.BackgroundImage = ResourceImage.sysFormBackgroundImage;
                this.sysForm.BackColor = Color.Gainsboro;

                this.label_usbstate.Location = new Point(0, Height - label_usbstate.Height);
                this.label_usbstate.Size = size;
            }
        }

        /// <summary>
        /// Decodes a live-data reply for the charge page. The byte layout is the same as in
        /// Get_BattAnalyzer_Data, but the results go to the port's labels and chart on chgForm.
        /// </summary>
        private void Get_B6DUO_ChargeInfo(int id)
        {
            bool flag = false;
            int state = this.inPacket[5];
            ChargeData.bWork[id] = state;
            int errorCode = 0;
            // The error code comes from byte 6, or from byte 7 when byte 6 is 0; in other states
            // bytes 6 and 7 are the capacity.
            if (state == 4)
            {
                errorCode = (this.inPacket[6] > 0) ? (this.inPacket[6]) : (this.inPacket[7]);
            }
            else
            {
                this.Caps[id] = this.inPacket[6] * 256 + this.inPacket[7];
            }
            if (state == 1)
            {
                this.work_time[id] = this.inPacket[8] * 256 + this.inPacket[9];
            }
            this.Voltage[id] = this.inPacket[10] * 256 + this.inPacket[11];
            this.Current[id] = this.inPacket[12] * 256 + this.inPacket[13];
            this.Batt_Tem[id] = this.inPacket[14];
            this.Sys_Tem[id] = this.inPacket[15];

            // Error: red text from error_str[code - 1], and nothing else is updated.
            if (errorCode > 0)
            {
                this.label_status[id].ForeColor = Color.Red;
                this.label_status[id].Text = Language_String.error_str[errorCode - 1];
                flag = true;
                return;
            }
            else
            {

                if (state == 1)
                {
                    flag = false;
                    if (ChargeData.Type[id] < 4)
                    {
                        this.label_status[id].Text = Language_String.li_mode_str[ChargeData.Mode[id]];
                    }
                    else if (ChargeData.Type[id] < 6)
                    {
                        this.label_status[id].Text = Language_String.ni_mode_str[ChargeData.Mode[id]];
                    }
                    else
                    {
                        this.label_status[id].Text = Language_String.pb_mode_str[ChargeData.Mode[id]];
                    }
                    // Black replaces the red of an earlier error.
                    this.label_status[id].ForeColor = Color.Black;
                }
                else if (state == 3)
                {
                    this.label_status[id].ForeColor = Color.Green;
                    this.label_status[id].Text = Language_String.batt_statusStr[2];
                    // flag marks a finished charge: the live labels are not refreshed, and the
                    // current shows 0.00A.
                    flag = true;
                }
                // State 2 is treated like state 0 here: only the current label is reset, to 0.0A.
                if (state > 0 && state != 2)
                {
                    this.yPoint[0] = this.Current[id] * 1.0 / 1000.0;
                    this.yPoint[1] = this.Voltage[id] * 1.0 / 1000.0;
                    this.yPoint[2] = this.Batt_Tem[id];
                    this.yPoint[3] = this.Caps[id];
                    // The same banking of time that went backwards as in Get_BattAnalyzer_Data.
                    if (this.lastTime[id] > this.work_time[id])
                    {
                        this.advTime[id] += this.lastTime[id];
                    }
                    // The chart point uses disTime from the previous packet, because disTime is
                    // recomputed further down.
                    if (state == 1 && this.disTime[id] > 0)
                    {
                        this.chgForm.SetPointList(id, this.disTime[id], this.yPoint);
                    }
                    if (ChargeData.Type[id] < 4)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            ChargeData.vCell[id, i] = this.inPacket[i * 2 + 18] * 256 + this.inPacket[i * 2 + 19];
                            // Cells below 2500 are stored as 0, which refresh_label_cell then
                            // hides.
                            if (ChargeData.vCell[id, i] < 2500)
                            {
                                ChargeData.vCell[id, i] = 0;
                            }
                        }
                    }
                    else
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            ChargeData.vCell[id, j] = 0;
                        }
                    }


                    if (!flag)
                    {
                        // disTime and lastTime advance only on this live path, so a finished
                        // charge keeps its last time.
                        this.disTime[id] = this.work_time[id] + this.advTime[id];
                        this.lastTime[id] = this.work_time[id];
                        // The time shown is the device's own seconds, formatted hh:mm:ss.
                        this.label_time[id].Text = TimeSpan.FromSeconds(this.work_time[id]).ToString();
                        this.label_current[id].Text = (this.Current[id] / 10 / 100.0).ToString("0.00") + "A";
                        this.label_voltage[id].Text = (this.Voltage[id] / 10 / 100.0).ToString("0.00") + "V";
                        // Watts from integer thousandths: 2000 × 4000 / 1000 / 10 / 100.0 gives
                        // 8.00.
                        this.label_wattage[id].Text = (this.Current[id] * this.Voltage[id] / 1000 / 10 / 100.0).ToString("0.00") + "W";
                        this.label_capacity[id].Text = this.Caps[id].ToString() + "mAh";
                        // Energy is read from the device when the length byte is 36. Any other
                        // length takes the integration path described in Get_BattAnalyzer_Data.
                        if (inPacket[2] == 36)
                        {
                            ChargeData.wh[id] = (this.inPacket[36] * 256 + this.inPacket[37]) / 10.0;
                        }
                        else
                        {

                            ChargeData.wh[id] += this.Current[id] / 10 / 100.0 * (this.Voltage[id] / 10 / 100.0) * ((this.disTime[id] - ChargeData.last_time[id]) / 3600.0);
                        }
                        this.label_ext_tem[id].Text = ChargeData.wh[id].ToString("F1") + "Wh";
                        this.label_int_tem[id].Text = this.Sys_Tem[id].ToString() + "℃";
                        // Battery temperatures below 10 are shown as "----".
                        if (this.Batt_Tem[id] < 10)
                        {
                            this.label_batt_temp[id].Text = "----";
                        }
                        else
                        {
                            this.label_batt_temp[id].Text = this.Batt_Tem[id].ToString() + "℃";
                        }
                        // The cell labels and last_time are refreshed only on this live path.
                        this.refresh_label_cell(id);
                        ChargeData.last_time[id] = this.disTime[id];
                    }
                    else
                    {
                        this.label_current[id].Text = "0.00A";
                    }

                }
                else
                {
                    this.label_current[id].Text = "0.0A";
                }
            }
            this.waitAck = false;
        }

        /// <summary>
        /// Start of a window drag on the form's background.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            this.formPoint = base.Location;
            this.mousePoint = Control.MousePosition;
        }

        /// <summary>
        /// While the left button is held, the form moves by the cursor's offset. A form at (100,
        /// 100), pressed at (300, 200), with the cursor now at (350, 260), moves to (150, 160).
        /// </summary>
        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point mousePosition = Control.MousePosition;
                base.Location = new Point(this.formPoint.X + mousePosition.X - this.mousePoint.X, this.formPoint.Y + mousePosition.Y - this.mousePoint.Y);
            }
        }

        /// <summary>
        /// Opens the charge page unless port 0 or 1 is charging, an update is running or the page
        /// is already shown. Show_BatteryAnalyzer also calls it with null arguments.
        /// </summary>
        private void label_ChargeMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Only ports 0 and 1 are checked here, while the system and analyzer handlers check
            // all four.
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.updating)
            {
                if (!this.ChargeMainChecked)
                {
                    this.ChargeMainChecked = true;
                    this.BatteryAnalyzerChecked = false;
                    this.SystemMainChecked = false;
                    this.HelpMainChecked = false;
                    this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_02;
                    this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_01;
                    this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
                    this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;
                    // The Fixed3D border shows the press; the MouseUp handler sets it back to
                    // None.
                    this.label_ChargeMain.BorderStyle = BorderStyle.Fixed3D;
                    this.label_Battery.BorderStyle = BorderStyle.None;
                    this.label_SystemMain.BorderStyle = BorderStyle.None;
                    this.label_HelpMain.BorderStyle = BorderStyle.None;
                    this.panel_Main.Controls.Clear();
                    this.chgForm.TopLevel = false;
                    // The setting buttons are refreshed so they reflect ChargeData, which
                    // Set_Image may have changed.
                    this.chgForm.update_setting_button(0);
                    this.chgForm.update_setting_button(1);
                    this.chgForm.update_setting_button(2);
                    this.chgForm.update_setting_button(3);
                    this.panel_Main.Controls.Add(this.chgForm);
                    this.chgForm.Show();
                }
            }
        }

        /// <summary>
        /// Opens the system page unless any port is charging or the page is already shown, and
        /// reloads its controls from the stored settings. IsOnlyUpgrade and Forced_Upgrade call it
        /// with null arguments.
        /// </summary>
        private void label_SystemMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.bcharge[2] && !ChargeData.bcharge[3] && !this.SystemMainChecked)
            {
                this.ChargeMainChecked = false;
                this.BatteryAnalyzerChecked = false;
                this.SystemMainChecked = true;
                this.HelpMainChecked = false;
                this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_01;
                this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_01;
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_02;
                this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;
                this.label_ChargeMain.BorderStyle = BorderStyle.None;
                this.label_Battery.BorderStyle = BorderStyle.None;
                this.label_SystemMain.BorderStyle = BorderStyle.Fixed3D;
                this.label_HelpMain.BorderStyle = BorderStyle.None;
                this.panel_Main.Controls.Clear();
                this.sysForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.sysForm);
                this.sysForm.init_system_control_data(this.sysForm.radio_selection);
                this.sysForm.Show();
            }
        }

        /// <summary>
        /// Opens the help page unless port 0 or 1 is charging, an update is running or the page is
        /// already shown.
        /// </summary>
        private void label_HelpMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.updating && !this.HelpMainChecked)
            {
                this.ChargeMainChecked = false;
                this.BatteryAnalyzerChecked = false;
                this.SystemMainChecked = false;
                this.HelpMainChecked = true;
                this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_01;
                this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_01;
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
                this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_02;
                this.label_ChargeMain.BorderStyle = BorderStyle.None;
                this.label_Battery.BorderStyle = BorderStyle.None;
                this.label_SystemMain.BorderStyle = BorderStyle.None;
                this.label_HelpMain.BorderStyle = BorderStyle.Fixed3D;
                this.panel_Main.Controls.Clear();
                this.helpForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.helpForm);
                this.helpForm.Show();
            }
        }

        /// <summary>
        /// Hover highlight: the _02 image while the cursor is over an unselected entry, and _01
        /// when it leaves. A selected entry keeps its highlighted image.
        /// </summary>
        private void label_ChargeMain_MouseEnter(object sender, EventArgs e)
        {
            if (!this.ChargeMainChecked)
            {
                this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_02;
            }
        }

        private void label_ChargeMain_MouseLeave(object sender, EventArgs e)
        {
            if (!this.ChargeMainChecked)
            {
                this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_01;
            }
        }

        private void label_SystemMain_MouseEnter(object sender, EventArgs e)
        {
            if (!this.SystemMainChecked)
            {
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_02;
            }
        }

        private void label_SystemMain_MouseLeave(object sender, EventArgs e)
        {
            if (!this.SystemMainChecked)
            {
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
            }
        }

        private void label_HelpMain_MouseEnter(object sender, EventArgs e)
        {
            if (!this.HelpMainChecked)
            {
                this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_02;
            }
        }

        private void label_HelpMain_MouseLeave(object sender, EventArgs e)
        {
            if (!this.HelpMainChecked)
            {
                this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;
            }
        }

        /// <summary>
        /// Hovering over the logo swaps between the two logo images that MainWindow_Load sets per
        /// OEM.
        /// </summary>
        private void label1_MouseEnter(object sender, EventArgs e)
        {
            label_logo.Image = DeviceDifferences.logoImg_02;
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            label_logo.Image = DeviceDifferences.logoImg_01;
        }

        /// <summary>
        /// Clicking the logo opens the web page stored in DeviceDifferences.url_str.
        /// </summary>
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            label_logo.BorderStyle = BorderStyle.Fixed3D;
            WebPage.Open(DeviceDifferences.url_str);
        }

        private void label_FormMini_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void label_FormClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label_FormMini_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void label_FormMini_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void label_FormClose_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Mouse up ends the pressed look started in the MouseDown handler.
        /// </summary>
        private void label_ChargeMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_ChargeMain.BorderStyle = BorderStyle.None;
        }

        private void label_SystemMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_SystemMain.BorderStyle = BorderStyle.None;
        }

        private void label_HelpMain_MouseUp(object sender, MouseEventArgs e)
        {
            label_HelpMain.BorderStyle = BorderStyle.None;
        }

        private void label1_MouseUp(object sender, MouseEventArgs e)
        {
            label_logo.BorderStyle = BorderStyle.None;
        }

        private void label_FormMini_MouseEnter(object sender, EventArgs e)
        {
        }

        private void label_FormMini_MouseLeave(object sender, EventArgs e)
        {
        }

        private void label_FormClose_MouseEnter(object sender, EventArgs e)
        {
        }

        private void label_FormClose_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the analyzer page unless any port is charging, an update is running or the page is
        /// already shown.
        /// </summary>
        private void label_Battery_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ChargeData.bcharge[0] && !ChargeData.bcharge[1] && !ChargeData.bcharge[2] && !ChargeData.bcharge[3] && !ChargeData.updating && !this.BatteryAnalyzerChecked)
            {
                this.ChargeMainChecked = false;
                this.BatteryAnalyzerChecked = true;
                this.SystemMainChecked = false;
                this.HelpMainChecked = false;
                this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_01;
                this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_02;
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
                this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;
                this.label_ChargeMain.BorderStyle = BorderStyle.None;
                this.label_Battery.BorderStyle = BorderStyle.Fixed3D;
                this.label_SystemMain.BorderStyle = BorderStyle.None;
                this.label_HelpMain.BorderStyle = BorderStyle.None;
                this.panel_Main.Controls.Clear();
                this.battForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.battForm);
                this.battForm.Show();
            }
        }

        private void label_Battery_MouseLeave(object sender, EventArgs e)
        {
            if (!this.BatteryAnalyzerChecked)
            {
                label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_01;
            }
        }

        private void label_Battery_MouseUp(object sender, MouseEventArgs e)
        {
            label_Battery.BorderStyle = BorderStyle.None;
        }

        private void label_Battery_MouseEnter(object sender, EventArgs e)
        {
            if (!this.BatteryAnalyzerChecked)
            {
                label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_02;
            }
        }

        /// <summary>
        /// Status bar text: "not connected" when there is no charger name, one line for the
        /// charger, or two lines when a discharger name is also set.
        /// </summary>
        public void Set_Label_USBStatus()
        {
            if (ChargeData.charge_name == "")
            {
                this.label_usbstate.Text = Language_String.dev_not_connect;
                this.label_usbstate.BackColor = Color.FromArgb(78, 79, 81);
            }
            else if (ChargeData.disCharge_name == "")
            {
                this.label_usbstate.Text = ChargeData.charge_name + ":" + Language_String.device_connect;
                this.label_usbstate.BackColor = Color.FromArgb(29, 32, 39);
            }
            else
            {
                this.label_usbstate.Text = ChargeData.charge_name + ":" + Language_String.device_connect + "\r\n";
                this.label_usbstate.Text += ChargeData.disCharge_name + ":" + Language_String.device_connect;
                this.label_usbstate.BackColor = Color.FromArgb(29, 32, 39);
            }
        }

        /// <summary>
        /// Shows an AntdUI modal over this window with a 10.5 pt font and no cancel button.
        /// </summary>
        public void Message_Show(string title, string content, AntdUI.TType type)
        {
            Font font = new Font("Arial", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            AntdUI.Modal.Config config = new AntdUI.Modal.Config(this, title, content, type);
            config.Font = font;
            config.CancelText = null;
            AntdUI.Modal.open(config);
        }

        /// <summary>
        /// Runs once when the form loads. It shows the port layout for no device and applies the
        /// strings, then applies the OEM branding and, for three OEMs, checks for a newer program
        /// version.
        /// </summary>
        private void MainWindow_Load(object sender, EventArgs e)
        {
            // No core type is known yet, so SetPorts shows only port A.
            this.SetPorts();
            this.SetLanguage();

            // Per-OEM branding: program version string, window title, logo, icon and link target.
            // OEM values not listed keep what the designer set.
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    DeviceDifferences.version = "1.50.E202";
                    pageHeader1.Text = "Charger Master";
                    this.Text = pageHeader1.Text;
                    label_logo.Image = ResourceImage.WELMERA_Logo_01;
                    this.Icon = ResourceImage.Charger_Master_256;
                    DeviceDifferences.url_str = "http://www.maker.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.WELMERA_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.WELMERA_Logo_02;
                    break;
                case OEM_Item.Valdania_JP:
                    DeviceDifferences.version = "1.21";
                    pageHeader1.Text = "Valdania Charge Master";
                    this.Text = pageHeader1.Text;
                    label_logo.Image = ResourceImage.Valdania_logo_01;
                    this.Icon = ResourceImage.ValdaniaJP_charger_master_256;
                    // Program update check with this OEM's app id. It may show a dialog and open a
                    // download page before the form first appears.
                    this.ForceUpdataProgram(21, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://jp.partner-one.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.Valdania_logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Valdania_logo_02;
                    break;
                case OEM_Item.Valdania_US:
                    DeviceDifferences.version = "1.15";
                    pageHeader1.Text = "Charge Manager";
                    this.Text = pageHeader1.Text;
                    label_logo.Image = ResourceImage.Valdania_logo_01;
                    this.Icon = ResourceImage.ValdaniaUS_ChargeMaster_256;
                    this.ForceUpdataProgram(22, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://www.partner-one.example";
                    DeviceDifferences.logoImg_01 = ResourceImage.Valdania_logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Valdania_logo_02;
                    break;
                case OEM_Item.Selvavo:
                    DeviceDifferences.version = "1.06";
                    pageHeader1.Text = "Cell Analyzer";
                    this.Text = pageHeader1.Text;
                    label_logo.Image = ResourceImage.Selvavo_Logo_01;
                    this.Icon = ResourceImage.Selvavo_icon_256;
                    this.ForceUpdataProgram(23, DeviceDifferences.version);
                    DeviceDifferences.url_str = "https://www.partner-two.example/";
                    DeviceDifferences.logoImg_01 = ResourceImage.Selvavo_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.Selvavo_Logo_02;
                    break;
                case OEM_Item.OL:
                    DeviceDifferences.version = "1.02";
                    pageHeader1.Text = "Charge Manager";
                    this.Text = pageHeader1.Text;
                    label_logo.Image = ResourceImage.OL_Logo_01;
                    this.Icon = ResourceImage.OL_Icon_256;
                    DeviceDifferences.url_str = "https://partner-three.example/";
                    DeviceDifferences.logoImg_01 = ResourceImage.OL_Logo_01;
                    DeviceDifferences.logoImg_02 = ResourceImage.OL_Logo_02;
                    break;
            }

            // The subtitle shows the program version; factory upgrade mode appends a notice.
            pageHeader1.SubText = "V" + DeviceDifferences.version;
            if (Firmware_Info.FactoryUpgradeMode)
            {
                pageHeader1.SubText += " 工厂升级模式，请勿用于其它测试";
            }
        }

        /// <summary>
        /// Identifies the device again after a firmware update, once a second. Each tick sends a
        /// machine-ID request, plus a second one (with conn_flag++) while no core type is known and
        /// conn_flag is at most 3. With no answer that makes four double ticks and a final single
        /// one, nine requests in 5 s. If a core type is already known, one request is sent and the
        /// timer stops.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // slot_id is timer1's port counter and is advanced here too.
            this.Send_USB_CMD(this.slot_id++, CMD_PHONE_TO_MCU_MACHINE_ID);
            if (Machine_info.core_type == "" || Machine_info.core_type == null)
            {
                if (this.conn_flag <= 3)
                {
                    this.Send_USB_CMD(this.slot_id++, CMD_PHONE_TO_MCU_MACHINE_ID);
                    this.conn_flag++;
                    return;
                }
            }
            this.timer3.Stop();
        }

        /// <summary>
        /// Asks the app update service whether a program version newer than ver exists for appid.
        /// Depending on notice_type, it then informs the user and opens a download page. Any
        /// network or JSON failure skips the check without a message.
        /// </summary>
        private void ForceUpdataProgram(int appid, string ver)
        {
            WebClientPro webClientPro = new WebClientPro(10000);
            webClientPro.Timeout = 3000;
            // The request names the app id and the current version; the client's Timeout is set to
            // 3000.
            Uri uri = new Uri("https://appupdate.example/api/upgrade?&app_id=" + appid + "&debug=1&language=en&system=Android&ver=" + ver);
            string value;
            try
            {
                webClientPro.Encoding = System.Text.Encoding.UTF8;
                value = webClientPro.DownloadString(uri);
            }
            catch (Exception)
            {
                return;
            }
            ProgramRoot programRoot;
            try
            {
                programRoot = JsonConvert.DeserializeObject<ProgramRoot>(value);
            }
            catch (JsonException)
            {
                return;
            }
            // A reply without a data object is ignored.
            if (programRoot == null || programRoot.data == null)
            {
                return;
            }
            // Continues only when the server's version sorts after ver as a string, not as a
            // number. "1.3" against "1.21" counts as newer, but "1.100" against "1.21" does not.
            if (string.Compare(programRoot.data.ver, ver) != 1)
            {
                return;
            }
            Uri pageUri;
            string noticeType = programRoot.data.notice_type;
            // A notice_type of "none", or any value not listed, does nothing. "force" shows the
            // message and opens the page. "remind" opens the page only when the user presses OK.
            if (noticeType == "none")
            {
                return;
            }
            if (noticeType != "remind")
            {
                if (noticeType != "force")
                {
                    return;
                }
                MessageBox.Show(programRoot.data.info, programRoot.data.title);
                if (string.IsNullOrEmpty(programRoot.data.url))
                {
                    WebPage.Open("https://www.maker.example/downloads/");
                    return;
                }
                // Only absolute http or https addresses are opened. An empty address opens the
                // default downloads page, and any other address opens nothing.
                if (Uri.TryCreate(programRoot.data.url, UriKind.Absolute, out pageUri) && (pageUri.Scheme == Uri.UriSchemeHttp || pageUri.Scheme == Uri.UriSchemeHttps))
                {
                    WebPage.Open(pageUri.AbsoluteUri);
                }
                return;
            }
            else
            {
                if (MessageBox.Show(programRoot.data.info, programRoot.data.title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                {
                    return;
                }
                if (string.IsNullOrEmpty(programRoot.data.url))
                {
                    WebPage.Open("https://www.maker.example/downloads/");
                    return;
                }
                if (Uri.TryCreate(programRoot.data.url, UriKind.Absolute, out pageUri) && (pageUri.Scheme == Uri.UriSchemeHttp || pageUri.Scheme == Uri.UriSchemeHttps))
                {
                    WebPage.Open(pageUri.AbsoluteUri);
                }
                return;
            }
        }

        /// <summary>
        /// Checks the firmware server for entries marked as forced. If one is newer than the
        /// installed version, it switches to the system page, tells the user and downloads the file
        /// into ChargeData.hexPath, with sysForm's handlers tracking progress and completion.
        /// </summary>
        private void Forced_Upgrade()
        {
            // Skips core types that are in neither controlModels nor upgradeModel.
            if (!DeviceDifferences.controlModels.Keys.Contains(Machine_info.core_type) && !DeviceDifferences.upgradeModel.Keys.Contains(Machine_info.core_type))
            {
                return;
            }
            // Core 100182 at version 1.49 or lower is not offered a forced update.
            if (Machine_info.core_type == "100182" && Machine_info.software_version <= 1.49f)
            {
                return;
            }
            WebClientPro webClientPro = new WebClientPro(10000);
            webClientPro.Timeout = 3000;
            Uri uri = new Uri("http://upgrade.maker.example/?SN=" + Machine_info.machine_id + "&test=" + Settings.Default.UpdateTest);
            string answer;
            try
            {
                webClientPro.Encoding = System.Text.Encoding.UTF8;
                answer = webClientPro.DownloadString(uri);
            }
            catch (Exception)
            {
                return;
            }
            if (answer != "[]")
            {
                FirmwareRoot[] firmwares;
                try
                {
                    firmwares = JsonConvert.DeserializeObject<FirmwareRoot[]>(answer);
                }
                catch (JsonException)
                {
                    return;
                }
                // A null parse result is treated as an empty list.
                FirmwareRoot[] entries = firmwares ?? new FirmwareRoot[0];
                for (int i = 0; i < entries.Length; i++)
                {
                    FirmwareRoot firmwareRoot = entries[i];
                    // Only entries with force equal to "1" matter. An entry that is not newer than
                    // the installed version marks the firmware as current.
                    if (firmwareRoot.force == "1")
                    {
                        float forcedVersion = (float)Convert.ToDouble(firmwareRoot.version);
                        if (forcedVersion <= Machine_info.software_version)
                        {
                            this.sysForm.label_update_info_2.Text = Language_String.cur_ver_updated;
                            this.sysForm.button_updateInfo.Visible = false;
                        }
                        else
                        {
                            try
                            {
                                this.label_SystemMain_MouseDown(null, null);
                                MessageBox.Show(Language_String.new_fir_available + forcedVersion, "Message");
                                this.sysForm.label_update_info_2.Text = Language_String.down_firmware;
                                // isForceUpdate makes timer2 skip the normal version check and the
                                // latest-firmware report.
                                ChargeData.isForceUpdate = true;
                                this.sysForm.button_CheckVersion.Enabled = false;
                                // download_url must be a valid absolute URI; otherwise the Uri
                                // constructor throws, and the catch ends the loop.
                                uri = new Uri(firmwareRoot.download_url);
                                webClientPro.Encoding = System.Text.Encoding.UTF8;
                                webClientPro.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.sysForm.client_DownloadProgressChanged);
                                webClientPro.DownloadFileCompleted += new AsyncCompletedEventHandler(this.sysForm.client_DownloadFileCompleted);
                                // The download runs asynchronously. If setting it up throws, the
                                // loop stops, and later entries are not examined.
                                webClientPro.DownloadFileAsync(uri, ChargeData.hexPath);
                            }
                            catch (Exception)
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the visible strings of the main window and the child pages from
        /// Language_String, and rebuilds the help page.
        /// </summary>
        public void SetLanguage()
        {
            // When setLanguageFlag is set, the system entry is drawn as selected; otherwise the
            // analyzer entry is.
            if (ChargeMaster3.Language_str.Language_Set.setLanguageFlag)
            {
                this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_01;
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_02;
            }
            else
            {
                this.label_Battery.Image = ChargeMaster3.Language_str.Language_Image.battery_Analyzer_img_02;
                this.label_SystemMain.Image = ChargeMaster3.Language_str.Language_Image.system_img_01;
            }
            this.label_ChargeMain.Image = ChargeMaster3.Language_str.Language_Image.charge_img_01;
            this.label_HelpMain.Image = ChargeMaster3.Language_str.Language_Image.help_img_01;

            this.label_str_title.Text = Language_String.No_device_found_tip;
            this.label_str_1.Text = Language_String.no_dev_tip_1;
            this.label_str_2.Text = Language_String.no_dev_tip_2;

            this.label_usbstate.Text = Language_String.dev_not_connect;

            this.battForm.label12.Text = Language_String.battery_type;
            this.battForm.label16.Text = Language_String.current_captial + "(A)";
            this.battForm.label13.Text = Language_String.Cells;
            this.battForm.label15.Text = Language_String.cutoff_Vol + "(V)";
            this.battForm.label17.Text = Language_String.Graph;
            this.battForm.comboBox_Graph.Items.Clear();
            this.battForm.comboBox_Graph.Items.AddRange(Language_String.batt_Graph_str);
            this.battForm.comboBox_Graph.SelectedIndex = 0;
            this.battForm.label_newTest.Text = Language_String.new_test;
            this.battForm.label19.Text = Language_String.open_upper;
            this.battForm.label20.Text = Language_String.close_upper;
            this.battForm.label21.Text = Language_String.delete_file;
            this.battForm.label22.Text = Language_String.rename_file;
            this.battForm.label25.Text = Language_String.Append_TEST;
            this.battForm.label26.Text = Language_String.save_capital;
            this.battForm.label27.Text = Language_String.save_as;
            this.battForm.label23.Text = Language_String.print_captial;
            this.battForm.label28.Text = Language_String.Export_Test;
            this.battForm.label_status.Text = Language_String.stop_upper;
            this.battForm.label_.Text = Language_String.Complete_capital;
            this.battForm.label31.Text = Language_String.live_data;
            this.battForm.label2.Text = Language_String.status_captial;
            this.battForm.textBox_statusStr.Text = Language_String.batt_statusStr[0];
            this.battForm.label34.Text = Language_String.time_captial;

            // Tab captions are padded with four spaces on each side.
            this.chgForm.tabPageA.Text = "    " + Language_String.port_captial + "A" + "    ";
            this.chgForm.tabPageB.Text = "    " + Language_String.port_captial + "B" + "    ";
            this.chgForm.tabPageC.Text = "    " + Language_String.port_captial + "C" + "    ";
            this.chgForm.tabPageD.Text = "    " + Language_String.port_captial + "D" + "    ";
            this.chgForm.button_1Start.Text = Language_String.start_upper;
            this.chgForm.button_2Start.Text = Language_String.start_upper;
            this.chgForm.button_3Start.Text = Language_String.start_upper;
            this.chgForm.button_4Start.Text = Language_String.start_upper;
            // Cell labels use the cell_capital template with %d replaced by the cell number.
            this.chgForm.label_1Cell1.Text = Language_String.cell_capital.Replace("%d", "1");
            this.chgForm.label_1Cell2.Text = Language_String.cell_capital.Replace("%d", "2");
            this.chgForm.label_1Cell3.Text = Language_String.cell_capital.Replace("%d", "3");
            this.chgForm.label_1Cell4.Text = Language_String.cell_capital.Replace("%d", "4");
            this.chgForm.label_1Cell5.Text = Language_String.cell_capital.Replace("%d", "5");
            this.chgForm.label_1Cell6.Text = Language_String.cell_capital.Replace("%d", "6");
            this.chgForm.label_2Cell1.Text = Language_String.cell_capital.Replace("%d", "1");
            this.chgForm.label_2Cell2.Text = Language_String.cell_capital.Replace("%d", "2");
            this.chgForm.label_2Cell3.Text = Language_String.cell_capital.Replace("%d", "3");
            this.chgForm.label_2Cell4.Text = Language_String.cell_capital.Replace("%d", "4");
            this.chgForm.label_2Cell5.Text = Language_String.cell_capital.Replace("%d", "5");
            this.chgForm.label_2Cell6.Text = Language_String.cell_capital.Replace("%d", "6");
            this.chgForm.label_3Cell1.Text = Language_String.cell_capital.Replace("%d", "1");
            this.chgForm.label_3Cell2.Text = Language_String.cell_capital.Replace("%d", "2");
            this.chgForm.label_3Cell3.Text = Language_String.cell_capital.Replace("%d", "3");
            this.chgForm.label_3Cell4.Text = Language_String.cell_capital.Replace("%d", "4");
            this.chgForm.label_3Cell5.Text = Language_String.cell_capital.Replace("%d", "5");
            this.chgForm.label_3Cell6.Text = Language_String.cell_capital.Replace("%d", "6");
            this.chgForm.label_4Cell1.Text = Language_String.cell_capital.Replace("%d", "1");
            this.chgForm.label_4Cell2.Text = Language_String.cell_capital.Replace("%d", "2");
            this.chgForm.label_4Cell3.Text = Language_String.cell_capital.Replace("%d", "3");
            this.chgForm.label_4Cell4.Text = Language_String.cell_capital.Replace("%d", "4");
            this.chgForm.label_4Cell5.Text = Language_String.cell_capital.Replace("%d", "5");
            this.chgForm.label_4Cell6.Text = Language_String.cell_capital.Replace("%d", "6");
            this.chgForm.label3.Text = Language_String.status_captial;
            this.chgForm.label24.Text = Language_String.status_captial;
            this.chgForm.label1.Text = Language_String.status_captial;
            this.chgForm.label39.Text = Language_String.status_captial;
            this.chgForm.label_1Status.Text = "";
            this.chgForm.label_2Status.Text = "";
            this.chgForm.label_3Status.Text = "";
            this.chgForm.label_4Status.Text = "";

            this.chgForm.label_1_Voltage.Text = Language_String.voltage_captial;
            this.chgForm.label_1_Current.Text = Language_String.current_captial;
            this.chgForm.label_1_Capacity.Text = Language_String.capacity_captial;
            this.chgForm.label_1_Wattage.Text = Language_String.wattage_captial;
            this.chgForm.label_1_WattHour.Text = Language_String.watt_hours;
            this.chgForm.label_1_SysTemp.Text = Language_String.sys_temp;
            this.chgForm.label_1_Time.Text = Language_String.time_captial;
            this.chgForm.label_1_BattTemp.Text = Language_String.batt_temp;
            this.chgForm.label_2_Voltage.Text = Language_String.voltage_captial;
            this.chgForm.label_2_Current.Text = Language_String.current_captial;
            this.chgForm.label_2_Capacity.Text = Language_String.capacity_captial;
            this.chgForm.label_2_Wattage.Text = Language_String.wattage_captial;
            this.chgForm.label_2_WattHour.Text = Language_String.watt_hours;
            this.chgForm.label_2_SysTemp.Text = Language_String.sys_temp;
            this.chgForm.label_2_Time.Text = Language_String.time_captial;
            this.chgForm.label_2_BattTemp.Text = Language_String.batt_temp;
            this.chgForm.label_3_Voltage.Text = Language_String.voltage_captial;
            this.chgForm.label_3_Current.Text = Language_String.current_captial;
            this.chgForm.label_3_Capacity.Text = Language_String.capacity_captial;
            this.chgForm.label_3_Wattage.Text = Language_String.wattage_captial;
            this.chgForm.label_3_WattHour.Text = Language_String.watt_hours;
            this.chgForm.label_3_SysTemp.Text = Language_String.sys_temp;
            this.chgForm.label_3_Time.Text = Language_String.time_captial;
            this.chgForm.label_3_BattTemp.Text = Language_String.batt_temp;
            this.chgForm.label_4_Voltage.Text = Language_String.voltage_captial;
            this.chgForm.label_4_Current.Text = Language_String.current_captial;
            this.chgForm.label_4_Capacity.Text = Language_String.capacity_captial;
            this.chgForm.label_4_Wattage.Text = Language_String.wattage_captial;
            this.chgForm.label_4_WattHour.Text = Language_String.watt_hours;
            this.chgForm.label_4_SysTemp.Text = Language_String.sys_temp;
            this.chgForm.label_4_Time.Text = Language_String.time_captial;
            this.chgForm.label_4_BattTemp.Text = Language_String.batt_temp;

            this.sysForm.label_Protected_Time.Text = Language_String.protected_time;
            this.sysForm.check_cuttime.Text = Language_String.time_limit_protect;
            this.sysForm.label_Capacity_Limit.Text = Language_String.capacity_limit;
            this.sysForm.check_cutcaps.Text = Language_String.capacity_limit_protect;
            this.sysForm.label_Battery_Temperature_Limit.Text = Language_String.battery_temp_limit;
            this.sysForm.label_Rest_Time.Text = Language_String.rest_time;
            this.sysForm.label_Charge_DisCharge.Text = Language_String.charge_to_disCharge;
            this.sysForm.label_Low_DC.Text = Language_String.Low_DC_Input_Cut;
            this.sysForm.label_Buzzer.Text = Language_String.Buzzer;
            this.sysForm.button_1SendTodevice.Text = Language_String.send_to_dev;
            this.sysForm.label_Language.Text = Language_String.language;
            this.sysForm.label_Firmware_title.Text = Language_String.firmware;
            this.sysForm.label_Version.Text = Language_String.cur_version;
            this.sysForm.label_Dis_Version.Text = Language_String.discharger_version + ":";
            this.sysForm.button_CheckVersion.Text = Language_String.check_new_ver;
            this.sysForm.label_update_info_2.Text = "-";
            this.sysForm.button_Updata.Text = Language_String.update;
            this.sysForm.label_min.Text = Language_String.minute_abbre;
            this.sysForm.label_1SetCycRestTime.Text = Language_String.minute_abbre;
            this.sysForm.label_sysbuzzer.Text = Language_String.sys_buzzer;
            this.sysForm.label_keybuzzer.Text = Language_String.key_buzzer;
            this.sysForm.radioButton_sys_OFF.Text = Language_String.off_upper;
            this.sysForm.radioButton_sys_Low.Text = Language_String.on_upper;
            this.sysForm.radioButton_sys_Medium.Text = Language_String.medium;
            this.sysForm.radioButton_sys_High.Text = Language_String.high;
            this.sysForm.radioButton_key_OFF.Text = Language_String.off_upper;
            this.sysForm.radioButton_key_Low.Text = Language_String.on_upper;
            this.sysForm.radioButton_key_Medium.Text = Language_String.medium;
            this.sysForm.radioButton_key_High.Text = Language_String.high;
            // The help page is disposed and created anew so it is built with the current strings.
            // Disposing also removes it from panel_Main, so it is added back when it is the page
            // being shown.
            this.helpForm.Dispose();
            this.helpForm = new HelpWindow();

            if (this.HelpMainChecked)
            {
                this.helpForm.TopLevel = false;
                this.panel_Main.Controls.Add(this.helpForm);
                this.helpForm.Show();
            }
        }

        /// <summary>
        /// Second step of starting an upload, after timer1's state 3 has set updataFlag. This tick
        /// stops its timer, disables the controls that could interfere, sends the image header and
        /// starts the timeout watchdog. RecDataParser handles the header's reply.
        /// </summary>
        private void timer_update_start_Tick(object sender, EventArgs e)
        {
            if (Firmware_Info.updataFlag)
            {
                this.timer_update_start.Enabled = false;
                this.sysForm.button_1SendTodevice.Enabled = false;
                this.sysForm.button_CheckVersion.Enabled = false;
                this.sysForm.button_Icon.Enabled = false;
                this.sysForm.button_Updata.Enabled = false;
                this.sysForm.button_LoadFromDevice.Enabled = false;
                this.sysForm.comboBox_LanguageSelect.Enabled = false;
                this.sysForm.label_update_info_2.Text = Language_String.do_not_close_in_upgrading;
                this.battForm.Enabled = false;
                this.chgForm.Enabled = false;
                this.pageHeader1.Enabled = false;
                this.UPDate_Send_USB_CMD(CMD_01);
                // A further pause of Firmware_Info.sleep ms after the header's own pause.
                Thread.Sleep(Firmware_Info.sleep);
                this.timer_update_timeout.Enabled = true;
            }
        }

        /// <summary>
        /// Upload watchdog that counts ticks since the last received packet, since
        /// usb_OnDataRecieved resets the count. More than 100 ticks abort the upload and show a
        /// timeout; with the Timer's default 100 ms interval that is about 10 s.
        /// </summary>
        private void timer_update_timeout_Tick(object sender, EventArgs e)
        {
            Firmware_Info.tick++;
            if (Firmware_Info.tick > 100)
            {
                this.timer_update_timeout.Enabled = false;
                Firmware_Info.updataFlag = false;
                this.InitArgs();
                MessageBox.Show(Language_String.timeout_str);
            }
        }

        /// <summary>
        /// Adds the timer's interval to update_sleep on every tick.
        /// </summary>
        private void timer_update_sleep_Tick(object sender, EventArgs e)
        {
            this.update_sleep += this.timer_update_sleep.Interval;
        }

        /// <summary>
        /// Keeps the page header spanning the width to the right of the logo, at the logo's height.
        /// </summary>
        private void MainWindow_SizeChanged(object sender, EventArgs e)
        {
            this.pageHeader1.Size = new Size(this.Width - this.label_logo.Width, this.label_logo.Height);
        }

        /// <summary>
        /// Disposes the component container, which owns the timers, before the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their localized resources and wires the load, size, mouse
        /// and timer events. The only timer interval set here is timer3's 1000 ms; timer1 and
        /// timer2 get theirs in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.panel_Main = new System.Windows.Forms.Panel();
            this.label_HelpMain = new System.Windows.Forms.Label();
            this.label_SystemMain = new System.Windows.Forms.Label();
            this.label_ChargeMain = new System.Windows.Forms.Label();
            this.label_logo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.product_pic = new System.Windows.Forms.PictureBox();
            this.label_Battery = new System.Windows.Forms.Label();
            this.label_usbstate = new System.Windows.Forms.Label();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer_update_start = new System.Windows.Forms.Timer(this.components);
            this.timer_update_timeout = new System.Windows.Forms.Timer(this.components);
            this.label_str_1 = new System.Windows.Forms.Label();
            this.label_str_title = new System.Windows.Forms.Label();
            this.label_str_2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_DeviceStr = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.timer_update_sleep = new System.Windows.Forms.Timer(this.components);
            this.pageHeader1 = new AntdUI.PageHeader();
            this.pictureBox_MachineType = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.product_pic)).BeginInit();
            this.flowLayoutPanel_DeviceStr.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pageHeader1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MachineType)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panel_Main, "panel_Main");
            this.panel_Main.Name = "panel_Main";
            // 
            // label_HelpMain
            // 
            this.label_HelpMain.BackColor = System.Drawing.Color.Transparent;
            this.label_HelpMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_HelpMain.Image = ResourceImage.HelpMain_01_EN;
            resources.ApplyResources(this.label_HelpMain, "label_HelpMain");
            this.label_HelpMain.Name = "label_HelpMain";
            this.label_HelpMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_HelpMain_MouseDown);
            this.label_HelpMain.MouseEnter += new System.EventHandler(this.label_HelpMain_MouseEnter);
            this.label_HelpMain.MouseLeave += new System.EventHandler(this.label_HelpMain_MouseLeave);
            this.label_HelpMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_HelpMain_MouseUp);
            // 
            // label_SystemMain
            // 
            this.label_SystemMain.BackColor = System.Drawing.Color.Transparent;
            this.label_SystemMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_SystemMain.Image = ResourceImage.SystemMain_01_EN;
            resources.ApplyResources(this.label_SystemMain, "label_SystemMain");
            this.label_SystemMain.Name = "label_SystemMain";
            this.label_SystemMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_SystemMain_MouseDown);
            this.label_SystemMain.MouseEnter += new System.EventHandler(this.label_SystemMain_MouseEnter);
            this.label_SystemMain.MouseLeave += new System.EventHandler(this.label_SystemMain_MouseLeave);
            this.label_SystemMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_SystemMain_MouseUp);
            // 
            // label_ChargeMain
            // 
            this.label_ChargeMain.BackColor = System.Drawing.Color.Transparent;
            this.label_ChargeMain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_ChargeMain.Image = ResourceImage.ChargeMain_01_EN;
            resources.ApplyResources(this.label_ChargeMain, "label_ChargeMain");
            this.label_ChargeMain.Name = "label_ChargeMain";
            this.label_ChargeMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_ChargeMain_MouseDown);
            this.label_ChargeMain.MouseEnter += new System.EventHandler(this.label_ChargeMain_MouseEnter);
            this.label_ChargeMain.MouseLeave += new System.EventHandler(this.label_ChargeMain_MouseLeave);
            this.label_ChargeMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_ChargeMain_MouseUp);
            // 
            // label_logo
            // 
            this.label_logo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_logo, "label_logo");
            this.label_logo.Name = "label_logo";
            this.label_logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            this.label_logo.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
            this.label_logo.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.label_logo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label1_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // product_pic
            // 
            this.product_pic.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.product_pic, "product_pic");
            this.product_pic.Name = "product_pic";
            this.product_pic.TabStop = false;
            // 
            // label_Battery
            // 
            this.label_Battery.BackColor = System.Drawing.Color.Transparent;
            this.label_Battery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label_Battery.Image = ResourceImage.battery_analyzer_02_EN;
            resources.ApplyResources(this.label_Battery, "label_Battery");
            this.label_Battery.Name = "label_Battery";
            this.label_Battery.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Battery_MouseDown);
            this.label_Battery.MouseEnter += new System.EventHandler(this.label_Battery_MouseEnter);
            this.label_Battery.MouseLeave += new System.EventHandler(this.label_Battery_MouseLeave);
            this.label_Battery.MouseUp += new System.Windows.Forms.MouseEventHandler(this.label_Battery_MouseUp);
            // 
            // label_usbstate
            // 
            resources.ApplyResources(this.label_usbstate, "label_usbstate");
            this.label_usbstate.BackColor = System.Drawing.Color.Transparent;
            this.label_usbstate.ForeColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.label_usbstate.Name = "label_usbstate";
            // 
            // timer3
            // 
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer_update_start
            // 
            this.timer_update_start.Tick += new System.EventHandler(this.timer_update_start_Tick);
            // 
            // timer_update_timeout
            // 
            this.timer_update_timeout.Tick += new System.EventHandler(this.timer_update_timeout_Tick);
            // 
            // label_str_1
            // 
            resources.ApplyResources(this.label_str_1, "label_str_1");
            this.label_str_1.BackColor = System.Drawing.Color.Transparent;
            this.label_str_1.ForeColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.label_str_1.Name = "label_str_1";
            // 
            // label_str_title
            // 
            resources.ApplyResources(this.label_str_title, "label_str_title");
            this.label_str_title.BackColor = System.Drawing.Color.Transparent;
            this.label_str_title.ForeColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.label_str_title.Name = "label_str_title";
            // 
            // label_str_2
            // 
            resources.ApplyResources(this.label_str_2, "label_str_2");
            this.label_str_2.BackColor = System.Drawing.Color.Transparent;
            this.label_str_2.ForeColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.label_str_2.Name = "label_str_2";
            // 
            // flowLayoutPanel_DeviceStr
            // 
            this.flowLayoutPanel_DeviceStr.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel_DeviceStr.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel_DeviceStr.Controls.Add(this.label_str_1);
            this.flowLayoutPanel_DeviceStr.Controls.Add(this.label_str_2);
            resources.ApplyResources(this.flowLayoutPanel_DeviceStr, "flowLayoutPanel_DeviceStr");
            this.flowLayoutPanel_DeviceStr.Name = "flowLayoutPanel_DeviceStr";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label_str_title, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // timer_update_sleep
            // 
            this.timer_update_sleep.Tick += new System.EventHandler(this.timer_update_sleep_Tick);
            // 
            // pageHeader1
            // 
            this.pageHeader1.BackColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.pageHeader1.ColorScheme = AntdUI.TAMode.Dark;
            this.pageHeader1.Controls.Add(this.pictureBox_MachineType);
            resources.ApplyResources(this.pageHeader1, "pageHeader1");
            this.pageHeader1.Icon = ((System.Drawing.Image)(resources.GetObject("pageHeader1.Icon")));
            this.pageHeader1.MaximizeBox = false;
            this.pageHeader1.Name = "pageHeader1";
            this.pageHeader1.ShowButton = true;
            this.pageHeader1.SubFont = new System.Drawing.Font("Arial Narrow", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pageHeader1.SubGap = 2;
            // 
            // pictureBox_MachineType
            // 
            resources.ApplyResources(this.pictureBox_MachineType, "pictureBox_MachineType");
            this.pictureBox_MachineType.Name = "pictureBox_MachineType";
            this.pictureBox_MachineType.TabStop = false;
            // 
            // MainWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(26, 45, 85);
            this.BackgroundImage = ResourceImage.Main_backIMG;
            this.Controls.Add(this.pageHeader1);
            this.Controls.Add(this.label_usbstate);
            this.Controls.Add(this.label_HelpMain);
            this.Controls.Add(this.label_ChargeMain);
            this.Controls.Add(this.label_Battery);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.label_SystemMain);
            this.Controls.Add(this.label_logo);
            this.Controls.Add(this.product_pic);
            this.Controls.Add(this.flowLayoutPanel_DeviceStr);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MainWindow";
            this.Opacity = 0.99D;
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.SizeChanged += new System.EventHandler(this.MainWindow_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.product_pic)).EndInit();
            this.flowLayoutPanel_DeviceStr.ResumeLayout(false);
            this.flowLayoutPanel_DeviceStr.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pageHeader1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MachineType)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
