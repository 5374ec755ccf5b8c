/*
 * Supplies the Simplified Chinese text for the app's labels, menus, messages and error codes by
 * filling, in one constructor, the string fields and string arrays inherited from Language_String.
 * Nothing is computed: each value is a fixed literal, so an instance holds the full Chinese set as
 * soon as it is built. The arrays are positional lists that follow the same order as the English
 * class. Many single fields repeat an array entry word for word, such as the charge_error_ fields
 * and the tail of error_str.
 */
using ChargeMaster3.Language_str;
using System;

namespace ChargeMaster3.Language_str
{
    /// <summary>
    /// Declares no members of its own, so every name assigned below is an inherited field.
    /// Switching languages by using this class changes only the text, never the set of available
    /// names.
    /// </summary>
    public class Language_CN : Language_String
    {
        /// <summary>
        /// Runs every assignment in sequence with no branches. Until this constructor runs, the
        /// inherited fields keep whatever the base class gives them.
        /// </summary>
        public Language_CN()
        {
            // Seven battery types in the same order as the English list. The Pb entry is written
            // "PB " with a trailing space, so it is not equal to the English "Pb".
            batt_type_str = new String[] { "LiPo", "Li-ion", "LiFe", "LiHV", "NiMH", "NiCd", "PB " };
            // Five lithium modes, matching in order the Balance, Charge, Storage, DisCharge and
            // Parallel fields further down.
            li_mode_str = new string[] { "平衡", "充电", "存储", "放电", "并充" };
            // "Re-Peak" stays in Latin script here, as does the single Re_Peak field.
            ni_mode_str = new string[] { "充电", "Re-Peak", "循环充-放", "循环放-充", "放电" };
            pb_mode_str = new string[] { "标准", "AGM充电", "低温充电", "放电" };
            // Thirty-two messages (10 + 10 + 12). They run in the order of system_error_01 through
            // 0A and then charge_error_0B through 1f, so the entry at index n carries the text for
            // code n+1. For example, index 12 is the 0D balance-port message. The last entry,
            // index 31, equals other_error.
            error_str = new string[] { "内部温度过高", "外部温度过高", "直流输入太低", "直流输入太高", "超过时间限制", "容量限制", "极性接反", "控制失败", "断开", "输入失败",
                                        "断开", "节数与电压不符", "平衡口连接错误", "未接电池", "节数错误", "连接错误", "电池已经充满", "不需要充电", "电压过高", "断开",
                                        "断开", "断开", "电池错误", "平衡口压差过大", "不能同时启动充电和DC模式", "输出过载", "DC模式错误！", "AC电源过低", "DC电源设置错误", "放电器：无电流", "放电器：离线", "其他错误"};
            // The standby text "待机... " ends with a space, as does the STANDBY field, so the two
            // are identical.
            batt_statusStr = new string[]{"待机... ",  "放电", "完成"};
            batt_Graph_str = new string[] {"分钟", "安培", "瓦时"};
            batt_Complete_str = new string[]{"完成", "运行中"};
            batt_series_info_item_str = new string[]{"时间","电压", "电流", "容量", "功耗"};
            // Eight report labels, matching description_capital, start_at, discharge_rate,
            // start_voltage, end_voltage, total_time, test_bat_cap and test_bat_energy.
            batt_print_info = new string[] { "描述", "开始时间", "放电电流", "开始电压", "结束电压", "总时间", "测试电池容量", "测试电池能量:" };
            sys_cycle_item = new string[] { "充电>放电", "放电>充电" };

            // Carries no %@ token, while the matching English text does.
            about_charger_master = "关于";
            advance_options = "高级选项";
            AGM_Charge = "AGM充电";
            AmpHrs = "安培";
            // %@ and the other % tokens in these strings are printf-style placeholders, not .NET
            // {0} markers, so string.Format would leave them unchanged.
            app_help = "%@ 帮助";
            Append_TEST = "附加测试";
            Balance = "平衡";
            batt_message_delete_failed = "删除失败! 请检查文件是否被占用!";
            batt_message_delete_succes = "删除成功！";
            batt_message_fileErr = "文件错误！";
            batt_message_newName = "请输入新的文件名:";
            batt_message_notexist = "文件不存在!";
            batt_message_series_max = "图表记录的曲线已达到上限!";
            // The three report titles differ only in the device name. The surrounding text is
            // identical.
            batt_print_title_Selvavo = "SELVAVO GSD350C 电池放电器和分析仪 - 测试总结报告";
            batt_print_title_Valdania_JP = "VALDANIA AD350 电池放电器和分析仪 - 测试总结报告";
            batt_print_title_WELMERA = "WELMERA BD350 电池放电器和分析仪 - 测试总结报告";
            batt_temp = "电池温度";
            Battery_Analyzer = "电池分析";
            battery_captial = "电池设置";
            battery_temp_limit = "电池温度限制";
            battery_type = "电池类型";
            Buzzer = "提示音 ";
            Cancel = "取消";
            capacity_captial = "容量";
            capacity_limit = "容量限制";
            capacity_limit_protect = "使用容量限制保护电池";
            // The %d token marks where a cell number goes, for example "第3节" for cell 3.
            cell_capital = "第%d节";
            Cells = "电池节数";
            Charge = "充电";
            charge_end_voltage = "充电截止电压";
            charge_error = "充电错误";
            // The hexadecimal suffix continues the numbering from system_error_0A. Suffixes 0B,
            // 14, 15 and 16 share the same text, "断开".
            charge_error_0B = "断开";
            charge_error_0C = "节数与电压不符";
            charge_error_0D = "平衡口连接错误";
            charge_error_0E = "未接电池";
            charge_error_0F = "节数错误";
            charge_error_10 = "连接错误";
            charge_error_11 = "电池已经充满";
            charge_error_12 = "不需要充电";
            charge_error_13 = "电压过高";
            charge_error_14 = "断开";
            charge_error_15 = "断开";
            charge_error_16 = "断开";
            charge_error_17 = "电池错误";
            charge_error_18 = "平衡口压差过大";
            charge_error_19 = "不能同时启动充电和DC模式";
            charge_error_1a = "输出过载";
            charge_error_1b = "DC模式错误！";
            charge_error_1c = "AC电源过低";
            charge_error_1d = "DC电源设置错误";
            charge_error_1e = "放电器：无电流";
            charge_error_1f = "放电器：离线";
            charge_to_disCharge = "充电>放电";
            charger_current = "充电电流";
            charger_version = "充电器版本";
            check_for_update = "正在检查新版本...";
            check_new_ver = "检查新版本";
            checksum_err = "校验错误";
            chg_condition = "充电条件";
            chg_to_dchg = "充电>放电";
            close_upper = "关闭";
            Cold_Charge = "低温充电";
            Complete_capital = "完成";
            connect_tip = "连接充电器!";
            cur_ver_updated = "当前已是最新版本!";
            cur_version = "当前版本：";
            current_captial = "电流";
            cutoff_Vol = "截止电压";
            CYCLE_C_D = "循环充-放";
            cycle_count = "循环次数";
            CYCLE_D_C = "循环放-充";
            Cycle_Way = "循环方式";
            dchg_condition = "放电条件";
            dchg_to_chg = "放电>充电";
            delete_file = "删除";
            description_capital = "描述";
            dev_not_connect = "设备未连接!";
            device_connect = "已连接";
            device_disconnect = "未连接";
            DisCharge = "放电";
            discharge_current = "放电电流";
            // The field name is spelled discharge_end_oltage, and the English class assigns the
            // same name.
            discharge_end_oltage = "放电截止电压";
            discharge_rate = "放电电流";
            discharger_version = "放电器版本";
            do_not_close_in_upgrading = "正在升级，请不要断开连接！";
            done_captial = "完成";
            done_upper = "完成";
            down_failed_tip = "失败，请检查网络连接!";
            down_firmware = "正在下载固件...";
            end_voltage = "结束电压";
            endInfoStr = "电池电压低，请断开电池连接。";
            endInfoTitle = "测试完成！";
            Export_Test = "导出数据";
            firmware = "固件";
            Graph = "图表 ";
            help_capital = "帮助";
            hide_app = "隐藏 %@";
            hide_other_app = "隐藏其他";
            high = "高";
            home_page = "主页";
            // \r\n forces line breaks inside the tip, so it spans three lines when shown.
            how_to_con_app_tip = "关于如何连接App有疑问？\r\n请参阅说明书中的操\r\n作指南，获取电子版说明书请访问我们的网站！！";
            key_buzzer = "打开按钮蜂鸣器";
            language = "语言";
            language_change_msg = "部分显示语言的切换，将在程序重启后完成。";
            Language_SysTemp = "系统温度";
            latest_ver_tip = "固件已是最新。如有疑虑，请尝试使用下方按钮进行恢复!";
            life = "LiFe";
            lihv = "LiHV";
            LiIo = "Li-ion";
            LiPo = "LiPo";
            // %s takes the voltage as text, for example "超过4.35V…" when 4.35 is supplied.
            lipo_above_42_tip = "超过%sV可能导致过热、起火或爆炸！继续吗？";
            live_data = "实时数据";
            low = "低";
            Low_DC_Input_Cut = "直流输入最低电压";
            medium = "中";
            minute_abbre = "分钟";
            Minutes = "分钟";
            new_fir_available = "找到新的固件版本，请点击升级按钮进行升级！";
            // %.2f shows the version with two decimals, so 1.5 gives "V1.50".
            new_firme = "发现新版本 V%.2f！";
            new_test = "新测试";
            new_ver = "新版本";
            NiCd = "NiCd";
            nimh = "NiMH";
            NiMH_NiCd = "镍氢/镍镉设置";
            no_chart_data = "暂无图表数据。";
            no_dev_tip_1 = "1. 请使用支持数据传输的Type-A to Type-C线";
            no_dev_tip_2 = "2. 请检查电源线是否正确连接到插座";
            No_device_found_tip = "设备未连接";
            Normal = "标准";
            off_upper = "关闭";
            // "OK " ends with a space, unlike the English "OK".
            OK = "OK ";
            on_upper = "打开";
            one_click_repair = "一键修复";
            open_upper = "打开";
            operation = "操作模式";
            other_error = "其他错误";
            Parallel = "并充";
            Pb = "PB ";
            port_captial = "通道";
            power_consump = "功耗";
            preference_capital = "偏好设置";
            print_captial = "打印";
            protected_time = "时间保护";
            quit_app = "退出 %@";
            quit_setting_page = "设备必须退出设置页面!";
            Re_Peak = "Re-Peak";
            rename_file = "重命名";
            repeak_count = "重复次数";
            rest_time = "休息时间";
            Restoring_current_version = "正在恢复至最新版本！";
            Running_capital = "运行中";
            save_as = "另存为...";
            save_capital = "保存";
            send_sys_success = "发送成功!";
            send_to_dev = "发送到设备";
            service_capital = "服务";
            setting_capital = "设置";
            show_all = "显示全部";
            STANDBY = "待机... ";
            start_at = "开始时间";
            start_upper = "开始";
            start_voltage = "开始电压";
            startWarningStr = "在测试电池之前，请检查电池的测试参数和规格是否正确。\r\n使用不正确的参数测试电池可能会损坏电池，严重的情况下会引起火灾。";
            startWarningTitle = "警告";
            status_captial = "状态";
            stop_captial = "停止";
            stop_upper = "停止";
            Storage = "存储";
            succ_upgrade = "升级成功!";
            sys_buzzer = "打开系统蜂鸣器";
            sys_message_send_system_str = "发送成功!";
            sys_temp = "系统温度";
            system_capital = "系统";
            system_error = "系统错误";
            // Codes 01 to 0A. Their text matches the first ten entries of error_str, except that
            // 06 reads "超过容量限制" where the array has "容量限制".
            system_error_01 = "内部温度过高";
            system_error_02 = "外部温度过高";
            system_error_03 = "直流输入太低";
            system_error_04 = "直流输入太高";
            system_error_05 = "超过时间限制";
            system_error_06 = "超过容量限制";
            system_error_07 = "极性接反";
            system_error_08 = "控制失败";
            system_error_09 = "断开";
            system_error_0A = "输入失败";
            test_bat_cap = "测试电池容量";
            test_bat_energy = "测试电池能量:";
            time_captial = "时间";
            time_limit_protect = "使用时间限制保护电池";
            timeout_str = "超时";
            total_time = "总时间";
            trickle = "涓流";
            type_captial = "电池";
            unknow_device = "未知设备!";
            updata_errHex = "固件错误";
            updata_hexLenErr = "固件长度错误!";
            updata_load_failed_str = "固件载入失败!";
            updata_successed_str = "升级成功!";
            update = "升级";
            upgrade_lasted_tip = "固件已是最新！";
            voltage_captial = "电压";
            watt_hours = "瓦时";
            wattage_captial = "瓦数";
            // WattHrs, watt_hours and batt_Graph_str[2] all hold "瓦时".
            WattHrs = "瓦时";
        }
    }
}
