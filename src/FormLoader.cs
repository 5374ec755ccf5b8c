/*
 * Drives a firmware update over a USB HID link from a borderless progress form. On load, the image
 * at ChargeData.hexPath is either parsed from Intel HEX text or read raw from a binary, and its
 * length and byte-sum checksum are computed. If that succeeds, a CMD_60 packet goes out and timer1
 * starts the update four seconds later. Send_USB_CMD builds each outgoing packet in outPacket.
 * Each reply arriving through usbOnDataRecieved is copied into inPacket and dispatched by
 * RecDataParser, which picks the next command in the sequence: header (CMD_01), block header
 * (CMD_02), data packets (CMD_03), finish (CMD_04), then CMD_05. Progress lives in shared fields
 * such as updata_index, send_add and blockSent, and timer2 aborts the session when replies stop.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using ChargeMaster3.Language_str;
using UsbLibrary;

namespace ChargeMaster3
{
    public partial class FormLoader : Form
    {
        /// <summary>
        /// Codes 00 to 05 make up the update exchange and are written to outPacket[1]; CMD_57 and
        /// CMD_60 use a different layout that puts the code in outPacket[3].
        /// </summary>
        public const byte CMD_00 = 00;//0  
        public const byte CMD_01 = 01;//1  
        public const byte CMD_02 = 02;//2  
        public const byte CMD_03 = 03;//3  
        public const byte CMD_04 = 04;//4
        public const byte CMD_05 = 05;//5

        public const byte CMD_57 = 0x57;//87 boot
        public const byte CMD_60 = 0x60;//96 boot

        /// <summary>
        /// RecDataParser sets these true or false for each reply it checks, and result_02 is also
        /// cleared before each block header is built.
        /// </summary>
        public bool result_00;
        public bool result_01;
        public bool result_02;
        public bool result_04;
        public bool result_05;

        /// <summary>
        /// headerAccepted turns true once the CMD_01 echo matches, so later CMD_01 replies are
        /// ignored. blockSent starts true, is cleared at the start of each block, and is set again
        /// by Send_USB_CMD once a CMD_03 packet runs past send_length.
        /// </summary>
        public bool headerAccepted = false;
        public bool blockSent = true;

        public UsbHidPort usb;

        /// <summary>
        /// Packets are 65 bytes, with index 0 left zero as the report byte; only the first 33 bytes
        /// are filled or compared. LoadFW replaces BinBuffer wholesale.
        /// </summary>
        public byte[] outPacket = new byte[65];
        public byte[] inPacket = new byte[65];
        public byte[] BinBuffer = new byte[1048576];

        /// <summary>
        /// FW_length is the number of image bytes to send and FW_checksum their byte sum.
        /// updata_index is the next byte of BinBuffer to send, send_length is the size of the
        /// current block, and send_add counts how many of its bytes went out.
        /// </summary>
        public int FW_length;
        public int FW_checksum;
        public bool FileLoaded = false;
        public int updata_index;
        public int send_length;
        public int send_add;
        public bool dataReceived;
        /// <summary>
        /// tick counts timer2 ticks since the last reply; sleep is the pause in milliseconds after
        /// each non-data command.
        /// </summary>
        int tick = 0;
        int sleep = 10;
        StringBuilder BinText = new StringBuilder();

        /// <summary>
        /// Digit table for ConvertToHex, indexed by a nibble value from 0 to 15.
        /// </summary>
        char[] hexchar = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };

        public FormLoader()
        {
            InitializeComponent();

            // An OEM value not listed here keeps the icon applied from the form's resources.
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    this.Icon = ResourceImage.Charger_Master_128;
                    break;
                case OEM_Item.Valdania_JP:
                    this.Icon = ResourceImage.ValdaniaJP_charger_master_128;
                    break;
                case OEM_Item.Valdania_US:
                    this.Icon = ResourceImage.ValdaniaUS_ChargeMaster_128;
                    break;
                case OEM_Item.Selvavo:
                    this.Icon = ResourceImage.Selvavo_icon_128;
                    break;
            }

            // The port is set up with fixed product and vendor ids. Arrival and removal events
            // keep ChargeData.DeviceFounded current, and received reports feed the update
            // sequence.
            usb = new UsbHidPort();
            usb.ProductId = 1;
            usb.VendorId = 0;
            usb.OnSpecifiedDeviceArrived += new EventHandler(usbOnSpecifiedDeviceArrived);
            usb.OnSpecifiedDeviceRemoved += new EventHandler(usbOnSpecifiedDeviceRemoved);
            usb.OnDeviceArrived += new EventHandler(usbOnDeviceArrived);
            usb.OnDeviceRemoved += new EventHandler(usbOnDeviceRemoved);
            usb.OnDataRecieved += new DataRecievedEventHandler(usbOnDataRecieved);
            usb.OnDataSend += new EventHandler(usbOnDataSend);
            this.SuspendLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // The port gets this form's handle before base processing; WndProc then passes every
            // message's id and WParam to usb.ParseMessages after the default handling.
            usb.RegisterHandle(Handle);
            base.OnHandleCreated(e);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            usb.ParseMessages(m.Msg, m.WParam);
        }

        private void usbOnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            // Reports can arrive off the UI thread, so Invoke re-enters this handler on the UI
            // thread, where the parser may touch controls and timers. An exception from Invoke is
            // only written to the console, and that report is dropped.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new DataRecievedEventHandler(usbOnDataRecieved), new object[] { sender, args });
                }
                catch (Exception ex)
                {

                    Console.WriteLine(ex.ToString());
                }
            }
            else
            {
                // Only the first 33 bytes are kept, matching the 33 bytes the sender fills;
                // args.data must hold at least that many.
                for (int i = 0; i < 33; i++)
                {
                    inPacket[i] = args.data[i];
                }
                dataReceived = true;
                RecDataParser();
            }
        }

        void RecDataParser()
        {
            // Resetting tick on every reply restarts timer2's watchdog, so its 80-tick limit
            // measures silence, not total update time.
            dataReceived = false;
            tick = 0;
            int cmd;
            // While an update runs, the reply's command sits at index 1; otherwise it sits at
            // index 3, the index where CMD_57 and CMD_60 place their code.
            if (Firmware_Info.updataFlag)
            {
                cmd =inPacket[1];
            }
            else
            {
                cmd = inPacket[3];
            }
            switch (cmd)
            {
                case CMD_01:
                    if (!headerAccepted)
                    {
                        int i = 0;
                        // Only indices 0 to 8 are compared: report byte, command, the four length
                        // bytes and the top three checksum bytes. headerAccepted makes this check run
                        // once per session.
                        for (int j = 0; j < 9; j++)
                        {
                            if (inPacket[j] != outPacket[j])
                                i++;
                        }

                        // i counts mismatched bytes, so a single difference rejects the header.
                        if (i == 0)
                        {
                            result_01 = true;
                            headerAccepted = true;
                            // The accepted header starts the first block: CMD_02 is built from the
                            // current updata_index, which is zero on a fresh form.
                            Send_USB_CMD(CMD_02);
                            break;
                        }

                        else
                        {
                            result_01 = false;
                            // Clearing updataFlag and stopping timer2 ends the session: later
                            // replies are read at index 3 and the watchdog no longer fires.
                            Firmware_Info.updataFlag = false;
                            timer2.Enabled = false;
                            MessageBox.Show("Error" + cmd, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                    break;
                case CMD_02:
                    // The device acknowledges a block header at index 8, and 0x01 means accepted.
                    if (inPacket[8] == 0x01)
                    {
                        result_02 = true;
                        blockSent = false;
                        // send_add restarts at zero so the 34 CMD_03 calls below pull exactly
                        // send_length bytes starting at updata_index.
                        send_add = 0;
                        // A 1024-byte block needs 34 packets: 33 × 31 = 1023 bytes, and the 34th
                        // carries the last byte plus padding. The padding sets blockSent, so the
                        // next CMD_02 header follows. A shorter final block still sends all 34
                        // packets, and the extra ones are all zeros.
                        if (updata_index < FW_length)
                        {
                            for (int i = 0; i < 34; i++)
                            {
                                Send_USB_CMD(CMD_03);
                            }
                            if (blockSent)
                            {
                                Send_USB_CMD(CMD_02);
                                break;
                            }
                            break;
                        }


                        else
                        {
                            // With every byte sent, CMD_04 asks the device to finish, and its
                            // reply is handled by the CMD_04 case.
                            Send_USB_CMD(CMD_04);
                            break;
                        }
                    }
                    else
                    {
                        result_02 = false;
                        Firmware_Info.updataFlag = false;
                        timer2.Enabled = false;
                        MessageBox.Show("Error" + cmd, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case CMD_04:
                    // Index 2 carries the finish status. On 0x01 the session state is cleared,
                    // CMD_05 is sent before the success message, and the form closes.
                    if (inPacket[2] == 0x01)
                    {
                        result_04 = true;
                        Firmware_Info.updataFlag = false;
                        timer2.Enabled = false;
                        Send_USB_CMD(CMD_05);
                        MessageBox.Show(Language_String.updata_successed_str);
                        this.Close();
                        break;
                    }
                    else
                    {
                        result_04 = false;
                        Firmware_Info.updataFlag = false;
                        timer2.Enabled = false;
                        MessageBox.Show("Error" + cmd, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        break;
                    }

            }
        }

        void InitArgs()
        {
        }

        void usbOnDeviceArrived(object sender, EventArgs e)
        {
        }

        void usbOnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usbOnSpecifiedDeviceRemoved), new object[] { sender, e });
                return;
            }
            else
            {
                // Send_USB_CMD checks DeviceFounded before every send, and removal is marshalled
                // to the UI thread before the flag is cleared.
                ChargeData.DeviceFounded = false;
            }
        }

        void usbOnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            ChargeData.DeviceFounded = true;
        }

        void usbOnDeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usbOnDeviceRemoved), new object[] { sender, e });
                return;
            }
            else
            {
            }
        }

        void usbOnDataSend(object sender, EventArgs e)
        {
        }

        void usbSendConnectData()
        {
            // The probe runs only when DeviceFounded is false, and it restores the ids first; any
            // exception is shown in a message box.
            if (!ChargeData.DeviceFounded)
            {
                try
                {
                    usb.ProductId = 1;
                    usb.VendorId = 0;
                    usb.CheckDevicePresent();
                }

                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
            }
        }

        string ConvertToHex(byte data)
        {
            // The high nibble picks the first digit and the low nibble the second, so 0xAB gives
            // "AB" and 0x05 gives "05".
            char c1 = hexchar[data / 16];
            char c2 = hexchar[data % 16];
            string s = string.Empty + c1 + c2;
            return s;
        }

        private void FormLoader_Load(object sender, EventArgs e)
        {
            label1.Text = Language_String.updata_titel;
            // the layout suspended at the end of the constructor resumes once the title is set
            this.ResumeLayout();
            // The update starts only when loading succeeded: CMD_60 goes out first, then timer1
            // waits its 4000 ms interval before the header is sent.
            LoadFW(ChargeData.hexPath);
            if (FileLoaded)
            {
                Send_USB_CMD(CMD_60);
                timer1.Enabled = true;
            }
        }

        void LoadFW(String path)
        {
            // Cores reporting this type take the Intel HEX path. The text is encoded as ASCII and
            // read back through a reader before ConvertToBin, which sets FW_length and FileLoaded
            // itself.
            if (Machine_info.core_type == "100182")
            {
                ChargeData.hex_string = File.ReadAllText(ChargeData.hexPath);
                using (MemoryStream ms = new MemoryStream(Encoding.ASCII.GetBytes(ChargeData.hex_string)))
                {
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        BinBuffer = ConvertToBin(sr.ReadToEnd());
                    }
                }
                // A failed parse returns here, before FileLoaded is set true again, so the
                // checksum is not computed.
                if (!FileLoaded)
                {
                    return;
                }
            }
            else
            {
                // Any other core reads the file at path as a raw image, so FW_length is simply the
                // file size.
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fs))
                    {
                        BinBuffer = br.ReadBytes((int)fs.Length);
                        FW_length = BinBuffer.Length;
                    }
                }
            }

            FileLoaded = true;

            // The checksum adds every byte of BinBuffer as an unsigned value, so for a HEX image
            // it covers the whole 2048000-byte buffer, not only FW_length bytes. For example,
            // bytes 0x01, 0xFF and 0x10 sum to 272.
            FW_checksum = 0;
            for (int i = 0; i < BinBuffer.Length; i++)
            {
                FW_checksum = FW_checksum + BinBuffer[i];
            }
        }

        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // timer1 fires once: it is disabled before the header is sent, so the update cannot
            // start twice.
            timer1.Enabled = false;
            Updata();
        }

        void Updata()
        {
            // updataFlag must be set before the header goes out so the reply is parsed at index 1;
            // timer2 then starts the reply watchdog.
            Firmware_Info.updataFlag = true;
            Send_USB_CMD(CMD_01);
            timer2.Enabled = true;
        }

        public void Send_USB_CMD(byte cmd)
        {
            // Every packet starts from all zeros, so any byte not set below, including everything
            // past index 32, goes out as zero.
            Array.Clear(outPacket, 0, outPacket.Length);
            switch (cmd)
            {
                case CMD_00:
                    outPacket[0] = 0x00;
                    outPacket[1] = cmd;
                    for (int i = 2; i < 33; i++)
                        outPacket[i] = 0x00;
                    break;

                case CMD_01:
                    outPacket[0] = 0x00;
                    outPacket[1] = 0x01;
                    // The header is big-endian, with the length in bytes 2 to 5 and the checksum
                    // in bytes 6 to 9. For FW_length 5120 (0x1400), bytes 2 to 5 are 00 00 14 00.
                    outPacket[2] = (byte)((FW_length >> 24) & 0xff);
                    outPacket[3] = (byte)((FW_length >> 16) & 0xff);
                    outPacket[4] = (byte)((FW_length >> 8) & 0xff);
                    outPacket[5] = (byte)((FW_length) & 0xff);

                    outPacket[6] = (byte)((FW_checksum >> 24) & 0xff);
                    outPacket[7] = (byte)((FW_checksum >> 16) & 0xff);
                    outPacket[8] = (byte)((FW_checksum >> 8) & 0xff);
                    outPacket[9] = (byte)((FW_checksum) & 0xff);

                    break;

                case CMD_02:
                    // Past the end of the image, this call sends CMD_04 instead and returns,
                    // skipping the send below because the nested call already sent.
                    if (updata_index >= FW_length)
                    {
                        Send_USB_CMD(CMD_04);
                        return;
                    }
                    else
                    {
                        result_02 = false;
                        // Blocks are 1024 bytes except the last: with FW_length 3000 and
                        // updata_index 2048, the last block is 952 bytes. The offset goes in bytes
                        // 2 to 5 and the block length in bytes 6 and 7, both big-endian.
                        if (FW_length - updata_index >= 1024)
                        {
                            send_length = 1024;
                        }
                        else
                        {
                            send_length = FW_length - updata_index;
                        }
                        outPacket[0] = 0x00;
                        outPacket[1] = cmd;
                        outPacket[2] = (byte)((updata_index >> 24) & 0xff);
                        outPacket[3] = (byte)((updata_index >> 16) & 0xff);
                        outPacket[4] = (byte)((updata_index >> 8) & 0xff);
                        outPacket[5] = (byte)((updata_index) & 0xff);

                        outPacket[6] = (byte)((send_length >> 8) & 0xff);
                        outPacket[7] = (byte)((send_length) & 0xff);

                        break;
                    }
                // Each packet carries up to 31 image bytes in indices 2 to 32. Once send_add
                // reaches send_length, the remaining slots are zero-padded and blockSent is set.
                // This marks that the current block is fully sent.
                case CMD_03:
                    outPacket[0] = 0x00;
                    outPacket[1] = cmd;
                    for (int i = 2; i < 33; i++)
                    {
                        if (send_add < send_length)
                        {
                            outPacket[i] = BinBuffer[updata_index];
                            updata_index++;
                            send_add++;
                        }
                        else
                        {
                            outPacket[i] = 0x00;
                            blockSent = true;
                        }

                    }

                    // Progress is bytes sent as a percentage of FW_length, so 5120 of 10240 gives
                    // 50; the clamp keeps the bar within its 0 to 100 range.
                    int data = (updata_index * 100) / FW_length;
                    if (data > 100)
                    {
                        data = 100;
                    }

                    progressBar1.Minimum = 0;
                    progressBar1.Maximum = 100;
                    progressBar1.Value = data;

                    label2.Text = data + "%";
                    break;

                case CMD_04:
                    outPacket[0] = 0x00;
                    outPacket[1] = cmd;
                    break;

                case CMD_05:
                    outPacket[0] = 0x00;
                    outPacket[1] = cmd;
                    break;

                case CMD_57:
                    outPacket[0] = 0x00;
                    // Boot packets carry fixed bytes around the command code at index 3.
                    outPacket[1] = 0x0f;
                    outPacket[2] = 0x03;
                    outPacket[3] = CMD_57;
                    outPacket[4] = 0x01;
                    outPacket[5] = 0x58;
                    break;

                case CMD_60:
                    outPacket[0] = 0x00;
                    outPacket[1] = 0x0f;
                    outPacket[2] = 0x02;
                    outPacket[3] = cmd;
                    outPacket[4] = 0x60;
                    break;
            }

            // Nothing is sent while no device is known; instead the update flag is cleared and the
            // not-connected text is shown with the command number appended.
            if (ChargeData.DeviceFounded)
            {
                usb.SpecifiedDevice.SendData(outPacket);
                // Non-data commands pause for sleep milliseconds after sending, while CMD_03
                // packets go out back to back.
                if (cmd == CMD_00 || cmd == CMD_01 || cmd == CMD_02 || cmd == CMD_04 || cmd == CMD_05)
                {
                    System.Threading.Thread.Sleep(sleep);
                }
            }
            else
            {
                Firmware_Info.updataFlag = false;
                MessageBox.Show(Language_String.updata_notConn_str + cmd);
            }
        }

        byte[] ConvertToBin(string HexFile)
        {
            int index = 0;
            int len = 0;
            int offset = 0;
            int base_address = 0;
            int type = 0;
            int add = 0;
            // The image buffer is 2048000 bytes; only the first 128 KiB are pre-filled with 0xff,
            // and the rest stays zero.
            byte[] bin_buffer = new byte[2048000];
            string temp_str = null;
            FW_length = 0;

            for (int i = 0; i < 128 * 1024; i++)
            {
                bin_buffer[i] = 0xff;
            }

            // The text must start with ':'; otherwise FileLoaded is cleared and the mostly blank
            // buffer is returned.
            if (HexFile[index] != (':'))
            {
                MessageBox.Show(Language_String.updata_errHex);
                FileLoaded = false;
                return bin_buffer;
            }

            // Each record is ':' followed by length, 16-bit offset and type as hex pairs.
            // Characters outside records are skipped one at a time by the index++ at the bottom,
            // which also steps over the fields of any record type other than 00 and 04.
            while (index < HexFile.Length)
            {
                if (HexFile[index] == ':')
                {
                    index++;
                    temp_str = HexFile.Substring(index, 2);
                    len = int.Parse(temp_str, System.Globalization.NumberStyles.HexNumber);
                    index += 2;
                    temp_str = HexFile.Substring(index, 4);
                    offset = int.Parse(temp_str, System.Globalization.NumberStyles.HexNumber);
                    index += 4;
                    temp_str = HexFile.Substring(index, 2);
                    type = int.Parse(temp_str, System.Globalization.NumberStyles.HexNumber);
                    index += 2;

                    // Type 04 sets the upper 16 bits of the address, so a value of 0x0800 gives
                    // base_address 0x08000000.
                    if (type == 0x04)
                    {
                        temp_str = HexFile.Substring(index, 4);
                        base_address = int.Parse(temp_str, System.Globalization.NumberStyles.HexNumber);
                        base_address = base_address << 16;
                        index += 4;
                    }
                    else if (type == 0x00)
                    {
                        for (int i = 0; i < len; i++)
                        {
                            temp_str = HexFile.Substring(index, 2);
                            index += 2;

                            // Addresses at or above 0x08003000 are stored relative to it, so base
                            // 0x08000000 with offset 0x3010 lands at bin_buffer[0x10].
                            if (base_address + offset < 0x08003000)
                            {
                                bin_buffer[base_address + offset] = (byte)int.Parse(temp_str, System.Globalization.NumberStyles.HexNumber);
                            }
                            else
                            {
                                bin_buffer[(base_address + offset) - (0x08003000)] = (byte)int.Parse(temp_str, System.Globalization.NumberStyles.HexNumber);
                            }
                            offset++;
                        }
                        // The record's checksum pair is read past without being checked.
                        temp_str = HexFile.Substring(index, 2);
                        index += 2;
                        // add is the buffer position just past this record's last byte, and
                        // FW_length keeps the largest such end seen.
                        if (base_address + offset < 0x08003000)
                        {
                            add = (base_address + offset);
                        }
                        else
                        {
                            add = (base_address + offset) - (0x08003000);
                        }

                        if (FW_length <= add)
                        {
                            FW_length = add;
                        }
                    }
                }

                index++;
            }

            // The length is rounded up to whole 1024-byte blocks: 4660 has remainder 564, so 460
            // is added to give 5120.
            FW_length = FW_length + (1024 - (FW_length % 1024));

            // 1986 KiB is 2033664 bytes, which still fits the 2048000-byte buffer.
            if (FW_length > 1986 * 1024)
            {
                MessageBox.Show(Language_String.updata_hexLenErr);
                FileLoaded = false;
                return bin_buffer;
            }
            offset = 0;
            FileLoaded = true;
            return bin_buffer;
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Counts ticks since the last reply, which RecDataParser resets. With the timer's
            // default 100 ms interval, 80 ticks without a reply, about eight seconds, abort the
            // session and close the form.
            tick++;
            if (tick > 80)
            {
                timer2.Enabled = false;
                Firmware_Info.updataFlag = false;
                MessageBox.Show(Language_String.updata_notConn_str);
                this.Close();
                return;
            }
        }
    }

    public enum Language { ChineseSimplified = 0, English = 1, Japanese = 2 }
}
