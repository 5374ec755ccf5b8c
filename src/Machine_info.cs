/*
 * Process-wide record of the connected device's identity and versions. Until something assigns
 * them, the strings stay null, the numbers zero and every flag false.
 */
namespace ChargeMaster3
{
    //连接设备的机器信息，由 MainWindow.Get_Machine_ID 写入
    public static class Machine_info
    {
        public static string core_type; // 6位机型号
        public static byte upgrade_type;
        public static bool is_encrypt;
        public static int customer_id;
        public static byte language_id;
        public static float software_version; // 固件版本
        public static float Discharge_version; // 放电器版本
        public static byte hardware_version;
        public static byte reserved;
        public static byte checksum;
        public static string machine_id; // SN
        public static bool is_Allowed_Devices = false;
    }
}
