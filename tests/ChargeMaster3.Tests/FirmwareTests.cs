/*
 * Checks the firmware update against the fake charger's loader, with the image given through
 * ChargeData.hexPath. One test rebuilds the image from the reports the program sends and expects
 * the success message; the other silences the loader and expects the timeout message with the page
 * usable again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class FirmwareTests
    {
        /// <summary>
        /// Seeded with 7, so every run flashes the same bytes and a mismatch can be reproduced.
        /// </summary>
        private static byte[] Image(int length)
        {
            byte[] image = new byte[length];
            new Random(7).NextBytes(image);
            return image;
        }

        [Fact]
        public void Update_reflashes_the_device_block_by_block_to_the_success_message()
        {
            using (FakeCharger charger = new FakeCharger { CoreType = "100196" })
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    byte[] image = Image(2500);
                    string file = Path.GetTempFileName();
                    File.WriteAllBytes(file, image);
                    ChargeData.hexPath = file;
                    Ui.On(main, main.sysForm.Updata);

                    // The update begins with framed command 96, which the fake leaves unanswered;
                    // its byte 4 carries 96 too.
                    Assert.Equal(96, charger.NextCommand(96, 10000)[4]);
                    // Unframed reports (byte 1 not 0x0F) go to the loader; type 1 is the header,
                    // with the image length at bytes 4 and 5 and the byte sum at 6 to 9, high byte
                    // first.
                    byte[] header = charger.Next(r => r[1] == 1, 10000);
                    Assert.Equal(2500, header[4] * 256 + header[5]);
                    Assert.Equal(image.Sum(b => b), (header[6] << 24) + (header[7] << 16) + (header[8] << 8) + header[9]);
                    // block headers (2: offset, length) each followed by 34 data reports (3) of 31 bytes
                    List<byte> sent = new List<byte>();
                    List<int> blocks = new List<int>();
                    List<byte> block = new List<byte>();
                    // Starts at 0 so the AddRange at the first block header adds nothing.
                    int length = 0;
                    byte[] r2;
                    // Type 4 ends the transfer; a block's data is cut to its length when the next
                    // header or the end arrives, since its last data report is padded.
                    while ((r2 = charger.Next(r => r[1] == 2 || r[1] == 3 || r[1] == 4, 10000))[1] != 4)
                    {
                        if (r2[1] == 2)
                        {
                            sent.AddRange(block.Take(length));
                            block.Clear();
                            blocks.Add(r2[4] * 256 + r2[5]);
                            // For 2500 bytes the blocks are 1024, 1024 and 452 long, so 34 reports
                            // carrying 1054 bytes are cut to 1024.
                            length = r2[6] * 256 + r2[7];
                        }
                        else block.AddRange(r2.Skip(2).Take(31));
                    }
                    sent.AddRange(block.Take(length));
                    Assert.Equal(new[] { 0, 1024, 2048 }, blocks);
                    Assert.Equal(image, sent.ToArray());
                    charger.Next(r => r[1] == 5, 10000);
                    Ui.Pump(() => Ui.Messages.Contains(Language_String.updata_successed_str), 10000);
                    Assert.False(Firmware_Info.updataFlag);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }

        [Fact]
        public void A_device_that_stops_answering_ends_in_the_timeout_message_and_the_page_usable()
        {
            using (FakeCharger charger = new FakeCharger { CoreType = "100196" })
            {
                MainWindow main = Ui.Connect(charger);
                try
                {
                    string file = Path.GetTempFileName();
                    File.WriteAllBytes(file, Image(2000));
                    ChargeData.hexPath = file;
                    // With Loader false the fake answers no unframed report, so the header goes
                    // unacknowledged.
                    charger.Loader = false;
                    Ui.On(main, main.sysForm.Updata);
                    charger.Next(r => r[1] == 1, 10000);
                    // After the timeout, updataFlag must be false and the version button and
                    // charge page enabled again, or the user could not retry.
                    Ui.Pump(() => Ui.Messages.Contains(Language_String.timeout_str), 20000);
                    Assert.False(Firmware_Info.updataFlag);
                    Ui.Pump(() => main.sysForm.button_CheckVersion.Enabled && main.chgForm.Enabled);
                }
                finally
                {
                    Ui.Close(main);
                }
            }
        }
    }
}
