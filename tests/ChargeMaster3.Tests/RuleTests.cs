/*
 * Checks two firmware rules of the system page. An Intel HEX file is placed in the shared binary
 * buffer relative to the application start, and it is refused when its data runs past the allowed
 * length. The low-version SN is derived from the device's machine id. Record builds each input
 * line in Intel HEX form.
 */
using System.IO;
using System.Linq;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class RuleTests
    {
        private static string Record(int address, int type, params byte[] data)
        {
            byte[] all = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // The checksum is the two's complement of the byte sum, cut to one byte: for Record(0,
            // 1) the bytes 00 00 00 01 sum to 1, so the line is :00000001FF.
            byte sum = (byte)(0x100 - all.Sum(b => b));
            return ":" + string.Concat(all.Select(b => b.ToString("X2"))) + sum.ToString("X2") + "\n";
        }

        [Fact]
        public void Intel_hex_is_placed_from_the_application_start_and_too_long_a_file_is_refused()
        {
            MainWindow main = Ui.Start();
            try
            {
                Machine_info.core_type = "100182";
                byte[] data = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
                ChargeData.hexPath = Path.GetTempFileName();
                // The type 4 record sets the upper address to 0x0800, so the 16 data bytes sit at
                // 0x08003000; the assertions below expect them at buffer index 0, followed by
                // 0xFF, with a length of 1024.
                File.WriteAllText(ChargeData.hexPath, Record(0, 4, 0x08, 0x00) + Record(0x3000, 0, data) + Record(0, 1));
                bool loaded = false;
                Ui.On(main, () => loaded = main.sysForm.LoadFW(ChargeData.hexPath));
                Assert.True(loaded);
                Assert.Equal(data, Firmware_Info.BinBuffer.Take(16).ToArray());
                Assert.Equal(0xFF, Firmware_Info.BinBuffer[16]);
                Assert.Equal(1024, Firmware_Info.FW_length);

                // The base is now 0x081F0000, so the same data sits at 0x081F3800, and the load
                // must fail with the length error.
                File.WriteAllText(ChargeData.hexPath, Record(0, 4, 0x08, 0x1F) + Record(0x3800, 0, data) + Record(0, 1));
                Ui.On(main, () => loaded = main.sysForm.LoadFW(ChargeData.hexPath));
                Assert.False(loaded);
                Assert.Contains(Language_String.updata_hexLenErr, Ui.Messages);
            }
            finally
            {
                Ui.Close(main);
            }
        }

        [Fact]
        public void The_low_version_SN_asks_for_version_1_00_with_its_own_checksum()
        {
            SystemWindow sys = null;
            Ui.On(null, () => sys = new SystemWindow(null));
            Machine_info.machine_id = "3130303138320001000000030a0000c6";
            Assert.Equal("313030313832000100000001000000d2", sys.GetLowVerSN());
            // bytes whose sum is a multiple of 256 end in 00, as the device's own SN does
            Machine_info.machine_id = "31303031383200010000002cc900d2ff";
            Assert.Equal("3130303138320001000000010000d200", sys.GetLowVerSN());
        }
    }
}
