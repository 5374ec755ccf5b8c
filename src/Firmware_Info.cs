/*
 * Keeps firmware update state in static fields: stage flags, a one-megabyte image buffer with its
 * length and checksum, and send position counters. Update_lock is a shared object that can be used
 * as a lock target around these fields.
 */
using System.Collections.Generic;

namespace ChargeMaster3
{
    //固件更新
    public static class Firmware_Info
    {
        public static bool newFirmware = false; // 新固件标志
        public static bool update_Repair = false;//软件升级后更新自行判断
        public static object Update_lock = new object();

        public static bool headerAccepted = false; // 固件更新进入标志
        /// <summary>
        /// blockSent starts true while the other stage flags start false.
        /// </summary>
        public static bool blockSent = true; // 写入固件使能
        public static bool updateEnded = false; // 结束升级
        public static bool updateDone = false; // 升级完成
        /// <summary>
        /// Holds 1,048,576 bytes, so any index at or past that size throws.
        /// </summary>
        public static byte[] BinBuffer = new byte[1024 * 1024]; // 固件缓冲
        public static int FW_length = 0; // 固件大小
        public static int FW_checksum = 0; // 固件校验

        public static bool FileLoaded = false;
        public static bool updataFlag = false;
        public static int firmware_updata_status = 0;
        public static int updata_index = 0; // 发送用索引
        public static int send_length = 0;
        public static int send_add = 0;

        public static int sleep = 30; // 延迟
        public static int tick = 0; // 计数

        public static bool FactoryUpgradeMode = false;

        /// <summary>
        /// A mutable List starting with two entries, so entries can be added or removed at run
        /// time.
        /// </summary>
        public static List<string> hexUpdate = new List<string>()
        {
            "100182",
            "100185"
        };
    }
}
