/*
 * Holds shared charger state as static fields, one copy for the whole process. Per-channel
 * settings and readings are int arrays of four entries indexed by channel 0 to 3, alongside single
 * flags, counters and strings for command, acknowledgement, update and naming status. Nothing here
 * guards access, so every reader and writer shares the same arrays and must agree on the channel
 * index and on when each flag is set and cleared.
 */
using System;

namespace ChargeMaster3
{
    //充电机通道状态
    public static class ChargeData
    {
        public static int advTrick;
        public static int advCycway;

        /// <summary>
        /// Like each four-entry array below, this starts with all zeros, and an index outside 0 to
        /// 3 throws IndexOutOfRangeException.
        /// </summary>
        public static int[] Type = new int[4];

        public static int[] Caps = new int[4];

        public static int[] Mode = new int[4];

        public static int[] Cur = new int[4];

        public static int[] dCur = new int[4];

        public static int[] Cycle_Count = new int[4];

        public static int[] RPeak_Count = new int[4];

        public static int[] Cycle_Delay = new int[4];

        public static int[] Cycle_Mode = new int[4];

        public static int[] Peak_Sense = new int[4];

        public static int[] End_Volt = new int[4];

        public static int[] Cut_Volt = new int[4];

        public static int[] End_Cur = new int[4];

        public static int[] End_dCur = new int[4];

        public static int[] Hold_Volt = new int[4];

        public static int[] Cutoff_Vol = new int[4];
        public static int[] Tem_Unit = new int[4];

        /// <summary>
        /// bWork is an int per channel, separate from the bool array bcharge, so both start unset
        /// (0 and false) and each must be set on its own.
        /// </summary>
        public static int[] bWork = new int[4]; // 已进入充电

        public static int[] Sys_Mem1 = new int[4];

        public static int[] Sys_Mem2 = new int[4];

        public static int[] Sys_Mem3 = new int[4];

        public static int[] Sys_Mem4 = new int[4];

        public static int[] Sys_Advance = new int[4];

        public static int[] Sys_tUnit = new int[4];

        public static int[] Sys_Buzzer_Tone = new int[4];

        public static int[] Sys_Life_Hide = new int[4];

        public static int[] Sys_LiHv_Hide = new int[4];

        public static int[] Sys_Eneloop_Hide = new int[4];

        public static int[] Sys_NiZn_Hide = new int[4];

        public static int[] Sys_Lcd_Time = new int[4];

        public static int[] Sys_Min_Input = new int[4];

        public static int[] Sys_bBuzzer = new int[4];

        public static int[] Sys_bKeyBeep = new int[4];

        public static int[] Sys_bCapCut = new int[4];

        public static int[] Sys_bTimeCut = new int[4];

        public static int[] Sys_bTempCut = new int[4];

        public static int[] Sys_CutCap = new int[4];

        public static int[] Sys_CutTime = new int[4];

        public static int[] Sys_CutTem = new int[4];

        public static int[] Sys_RestTime = new int[4];

        public static int[] Sys_NiCD_Sense = new int[4];

        public static int[] Sys_NiMH_Sense = new int[4];

        public static int[] Sys_DC_Min = new int[4];

        public static int[] Sys_AC_Power = new int[4];

        public static int[] Cells = new int[4];

        /// <summary>
        /// Two-dimensional: the first index picks one of four channels, the second one of eight
        /// slots, so vCell[1,7] is the last slot of the second channel.
        /// </summary>
        public static int[,] vCell = new int[4,8];

        public static bool sendSaveCmd = false;//发送保存指令
        public static bool WriteSetingValue = false;//读取配置
        public static bool GetSetingValue = false;//保存配置
        public static bool StartCharge = false;//开始充电
        public static bool StopCharge = false;//停止充电

        /// <summary>
        /// soldId and sendCmdStatus start at 0 and MaxPower at 100, and nothing in this class
        /// changes them.
        /// </summary>
        public static int soldId = 0;
        public static int sendCmdStatus = 0;//发送命令状态
        public static bool waitAck = false;
        public static bool waitAck2 = false;
        public static int MaxPower = 100;
        public static bool DeviceFounded = false;
        public static bool dataReceived = false;
        public static bool onChargeLock = false;//放电状态，设置为true等待状态查询结果返回设置为false
        public static bool getStatusFlag = false;//是否已经获取状态
        /// <summary>
        /// The bool default makes every channel read as not started until something sets it.
        /// </summary>
        public static bool[] bcharge = new bool[4];//是否已开始充电

        /// <summary>
        /// Strings here start as empty strings rather than null, so string methods can be called on
        /// them before any assignment.
        /// </summary>
        public static string update_ok_version = "";//可更新版本

        public static bool updating = false;//软件是否开始更新

        public static bool external_Discharge = false;//检查是否有放电丢失

        public static string hex_string = "";//硬件内部版本信息

        public static int cells_num = 0;//锂电池节数 13-61 电压 171-205 温度

        //解决硬件变更充电截止电压挪出到4位数其他数据丢失
        public static bool is_new_page = true;//新机型默认true

        /// <summary>
        /// 充电自动重命名充电记录 wh 方式信息
        /// </summary>
        public static double[] wh = new double[4];
        public static int[] last_time = new int[4];

        /// <summary>
        /// 首页数据读取方式 true 表示主动读取 不再检查配置信息
        /// </summary>
        public static bool is_HomePage = true;

        public static string hexPath="";//app升级文件位置
        public static string hexPath2="";//app升级文件位置

        public static bool isForceUpdate = false;//强制更新
        
        public static string charge_name = "";
        public static string disCharge_name = "";

        public static bool mode_regen = false;//再生模式充电
    }
}
