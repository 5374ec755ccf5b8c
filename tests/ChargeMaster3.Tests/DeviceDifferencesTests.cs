/*
 * Runs DeviceDifferences against shared static state in a fixed order: SetModles fills the model
 * tables, then each time Machine_info's core type and firmware version are set, a call to
 * GetDifferences selects the limits that are checked next.
 */
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChargeMaster3.Tests
{
    public class DeviceDifferencesTests
    {
        [Fact]
        public void The_edition_knows_its_models_and_the_firmware_version_picks_the_limits()
        {
            DeviceDifferences.SetModles();
            Assert.Equal("V1000", DeviceDifferences.controlModels["100182"]);
            Assert.Equal("AD380", DeviceDifferences.upgradeModel["600153"]);
            Assert.False(DeviceDifferences.controlModels.ContainsKey("100203"));

            // The second call keeps core type 100182 and changes only the firmware version, so
            // 2.99 against 3.0 is what picks the two different end-voltage lists.
            Machine_info.core_type = "100182";
            Machine_info.software_version = 2.99f;
            DeviceDifferences.GetDifferences();
            Assert.Equal(new[] { 4080, 4100, 4120 }, DeviceDifferences.EndCV_list[1]);
            Assert.True(DeviceDifferences.Discharge_Diver);
            Assert.Equal(2, DeviceDifferences.port_totol);

            Machine_info.software_version = 3.0f;
            DeviceDifferences.GetDifferences();
            Assert.Equal(new[] { 4050, 4100, 4250 }, DeviceDifferences.EndCV_list[1]);
            Assert.Equal(new[] { 4.20m, 4.10m, 3.65m, 4.35m, -6m, -6m, 2.40m }, DeviceDifferences.warning_voltage.ToArray());
        }
    }
}
