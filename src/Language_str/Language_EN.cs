/*
 * Supplies the English text for the same set of inherited Language_String fields and arrays that
 * the Chinese class fills, all in one constructor with no logic. Each value is a literal, and
 * several, such as error_str and the charge_error_ fields, hold the same text twice: once as an
 * array entry and once as a named field. The arrays are positional, and both language classes give
 * them the same length and order. Some strings carry printf-style placeholders or embedded \r\n
 * line breaks that shape how the text is displayed.
 */
using ChargeMaster3.Language_str;
using System;

namespace ChargeMaster3.Language_str
{
    /// <summary>
    /// Adds no members. Every name set here is inherited, and the Chinese class assigns the same
    /// names.
    /// </summary>
    public class Language_EN : Language_String
    {
        /// <summary>
        /// Straight-line assignments only. None depend on each other, so their order has no effect
        /// on the result.
        /// </summary>
        public Language_EN()
        {
            // Battery types in a fixed order: lithium types first (LiPo, Li-ion, LiFe, LiHV), then
            // NiMH, NiCd and lead-acid. The same names appear again as the single fields LiPo,
            // LiIo, life, lihv, nimh, NiCd and Pb.
            batt_type_str = new String[] { "LiPo", "Li-ion", "LiFe", "LiHV", "NiMH", "NiCd", "Pb" };
            // "BAL. CHG" is the same text as the Balance field. The other four entries match
            // Charge, Storage, DisCharge and Parallel.
            li_mode_str = new string[] { "BAL. CHG", "Charge", "Storage", "Discharge", "Parallel" };
            // Five nickel modes, matching Charge, Re_Peak, CYCLE_C_D, CYCLE_D_C and DisCharge in
            // that order.
            ni_mode_str = new string[] { "Charge", "RE-PEAK", "C-D Cycle", "D-C Cycle", "Discharge" };
            // Only four lead-acid modes, one fewer than the lithium and nickel lists, in the same
            // count as the Chinese pb_mode_str.
            pb_mode_str = new string[] { "Normal", "AGM Charge", "Cold Charge", "Discharge" };
            // Thirty-two entries in the order of error codes 01 through 1F. Index n holds the
            // message for code n+1: index 0 is "Int.temp too high!" (system_error_01), index 15 is
            // the 0x10 main-port message, and index 31 is the "Other Error" fallback. Entries with
            // \r\n display on two lines. Index 5, "Capacity Limit", differs from system_error_06.
            error_str = new string[] { "Int.temp too high!", "Ext.temp too high", "DC in too low!", "DC in too high!", "Over TIME LIMIT!", "Capacity Limit", "REVERSE POLARITY!", "Control Failed!", "Break Down!", "Input Failed!",
                                       "Connection Break!", "Cell Error!\r\nVoltage invalid!", "BALANCE CONNECTION\r\nERROR!" , "Battery Not Connected!", "Cell Number Incorrect!", "Connection Error!\r\nCheck main port!", "Battery was full!", "Not need charge!", "Cell error!\r\nHigh voltage!", "CONNECTION BREAK!",
                                       "CONNECTION BREAK!", "CONNECTION BREAK!", "Battery error!", "Balance Volt. Difference Too High", "Only One Mode Can Be Active At A Time: Charge Or Dc!", "Output Overload!", "DCMode Error!", "AC-DC Too Low!", "DC Power Setting Error!", "Discharger: No Current", "Discharger: Offline","Other Error" };
            // Uses the single-character ellipsis "…" rather than three dots. STANDBY is written
            // the same way, while the Chinese text uses "... ".
            batt_statusStr = new String[]{"Standby…", "Discharge", "Done"};
            batt_Graph_str = new string[] {"Minutes", "AmpHrs", "WattHrs"};
            batt_Complete_str = new string[]{"Complete", "Running"};
            // Five column labels. The last one matches power_consump.
            batt_series_info_item_str = new string[]{"Time","Voltage", "Current", "Capacity", "Power consumption"};
            batt_print_info = new string[] {"Description", "Started At", "Discharge Rate", "Starting Voltage", "Ending Voltage", "Total Time", "Tested Battery Capacity", "Tested Battery Energy"};
            // Same text as chg_to_dchg and dchg_to_chg, in the same order, while
            // charge_to_disCharge uses the longer "Charge>Discharge".
            sys_cycle_item = new string[] { "CHG>DCHG", "DCHG>CHG" };

            // %@ is a placeholder token, not a .NET {0} marker, so string.Format passes it through
            // unchanged.
            about_charger_master = "About %@";
            advance_options = "Advance Option";
            AGM_Charge = "AGM Charge";
            AmpHrs = "AmpHrs";
            app_help = "%@ Help";
            Append_TEST = "Append";
            Balance = "BAL. CHG";
            batt_message_delete_failed = "Failed to delete! This file is occupied!";
            batt_message_delete_succes = "Successfully deleted!";
            batt_message_fileErr = "File Error!";
            batt_message_newName = "Enter new file name:";
            batt_message_notexist = "File does not exist";
            batt_message_series_max = "The graph record has reached its maximum!";
            // The first title has no space between "&" and "Analyzer", unlike the other two.
            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger &Analyzer - Test Summary Report";
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer - Test Summary Report";
            batt_print_title_WELMERA = "WELMERA BD350 Battery Discharger & Analyzer - Test Summary Report";
            batt_temp = "Batt. Temp";
            Battery_Analyzer = "Battery Analyzer";
            battery_captial = "Battery";
            battery_temp_limit = "Battery Temperature Limit";
            battery_type = "Battery Type";
            Buzzer = "Buzzer";
            Cancel = "Cancel";
            capacity_captial = "Capacity";
            capacity_limit = "Capacity Limit";
            capacity_limit_protect = "Capacity limit to protect battery";
            // %d takes the cell number with no space before it, so cell 2 reads "Cell2".
            cell_capital = "Cell%d";
            Cells = "Cell Count";
            Charge = "Charge";
            charge_end_voltage = "Charge End Voltage";
            charge_error = "Charging Error";
            // Codes 0B to 1f continue from system_error_0A and match error_str entries 10 to 30
            // one for one. The suffix case varies (0B, 1a), so each name must be typed exactly as
            // written.
            charge_error_0B = "Connection Break!";
            charge_error_0C = "Cell Error!\r\nVoltage invalid!";
            charge_error_0D = "BALANCE CONNECTION\r\nERROR!";
            charge_error_0E = "Battery Not Connected!";
            charge_error_0F = "Cell Number Incorrect!";
            charge_error_10 = "Connection Error!\r\nCheck main port!";
            charge_error_11 = "Battery was full!";
            charge_error_12 = "Not need charge!";
            // \r\n splits the message into two lines, "Cell error!" and "High voltage!".
            charge_error_13 = "Cell error!\r\nHigh voltage!";
            charge_error_14 = "CONNECTION BREAK!";
            charge_error_15 = "CONNECTION BREAK!";
            charge_error_16 = "CONNECTION BREAK!";
            charge_error_17 = "Battery error!";
            charge_error_18 = "Balance Volt. Difference Too High";
            charge_error_19 = "Only One Mode Can Be Active At A Time: Charge Or Dc!";
            charge_error_1a = "Output Overload!";
            charge_error_1b = "DCMode Error!";
            charge_error_1c = "AC-DC Too Low!";
            charge_error_1d = "DC Power Setting Error!";
            charge_error_1e = "Discharger: No Current";
            charge_error_1f = "Discharger: Offline";
            charge_to_disCharge = "Charge>Discharge";
            charger_current = "Charge Current";
            charger_version = "Charger Version";
            check_for_update = "Checking For Updates...";
            check_new_ver = "Checking For New Version";
            checksum_err = "Checksum Error";
            chg_condition = "Charge Condition";
            chg_to_dchg = "CHG>DCHG";
            close_upper = "Close";
            Cold_Charge = "Cold Charge";
            Complete_capital = "Complete";
            connect_tip = "Connect your charger and gear up!";
            cur_ver_updated = "Current Version is Updated";
            cur_version = "Current Version:";
            current_captial = "Current";
            cutoff_Vol = "Cut-off Voltage";
            CYCLE_C_D = "C-D Cycle";
            cycle_count = "Cycle Count";
            CYCLE_D_C = "D-C Cycle";
            Cycle_Way = "Cycle Way";
            dchg_condition = "Discharge Condition";
            dchg_to_chg = "DCHG>CHG";
            delete_file = "Delete File";
            description_capital = "Description";
            dev_not_connect = "Device not connected!";
            device_connect = "Connected";
            device_disconnect = "Disconnected";
            DisCharge = "Discharge";
            discharge_current = "Discharge Current";
            // The name is spelled discharge_end_oltage, the same as in the Chinese class, so code
            // using this field must use that spelling.
            discharge_end_oltage = "Discharge End Voltage";
            discharge_rate = "Discharge Rate";
            discharger_version = "Discharger Version";
            do_not_close_in_upgrading = "Upgrading! Do not close the window!";
            done_captial = "Done";
            done_upper = "DONE";
            down_failed_tip = "Failed,Check network connection!";
            down_firmware = "Downloading Firmware...";
            end_voltage = "Ending Voltage";
            endInfoStr = "Low Battery Voltage,Please Disconnect Battery.";
            endInfoTitle = "Test Complete!";
            Export_Test = "Export Test";
            firmware = "Firmware";
            Graph = "Graph";
            help_capital = "Help";
            hide_app = "Hide %@";
            hide_other_app = "Hide Others";
            high = "High";
            home_page = "Home Page";
            how_to_con_app_tip = "Have questions about how to connect the App?\r\nPlease refer to the manual, which is accessible via our website!";
            key_buzzer = "Key Buzzer";
            language = "Language";
            language_change_msg = "The switching of some display languages will be completed after the program is restarted.";
            Language_SysTemp = "SysTemp";
            latest_ver_tip = "Firmware is up to date. If needed, tap the button below to restore.";
            life = "LiFe";
            lihv = "LiHV";
            LiIo = "Li-ion";
            LiPo = "LiPo";
            // %s receives the voltage as text, for example "Cutoff above 4.35V risks…" when 4.35
            // is supplied.
            lipo_above_42_tip = "Cutoff above %sV risks overheating,fire,or explosion.Continue?";
            live_data = "Live Data";
            low = "Low";
            Low_DC_Input_Cut = "Low DC Input Cut-off";
            medium = "Medium";
            minute_abbre = "min";
            Minutes = "Minutes";
            new_fir_available = "New firmware available! Click to upgrade!";
            // %.2f renders a number with two decimals, so 2.1 becomes "V2.10".
            new_firme = "New version V%.2f available!";
            new_test = "New";
            new_ver = "New Version";
            NiCd = "NiCd";
            nimh = "NiMH";
            NiMH_NiCd = "NiMH/NiCd";
            no_chart_data = "No chart data available.";
            no_dev_tip_1 = "1. Please use a Type-A to Type-C cable that supports data transfer.";
            no_dev_tip_2 = "2. Ensure the cable is firmly attached to the socket.";
            No_device_found_tip = "No Device Found!";
            Normal = "Normal";
            off_upper = "OFF";
            OK = "OK";
            on_upper = "ON";
            one_click_repair = "One-Click Repair";
            open_upper = "Open";
            operation = "Operation Mode";
            other_error = "Other Error";
            Parallel = "Parallel";
            Pb = "Pb";
            port_captial = "Port";
            power_consump = "Power consumption";
            // Ends with the single-character ellipsis "…", as do save_as and STANDBY.
            preference_capital = "Preferences…";
            print_captial = "Print";
            protected_time = "Protected Time";
            quit_app = "Quit %@";
            quit_setting_page = "Setting page must be quit";
            Re_Peak = "RE-PEAK";
            rename_file = "Rename File";
            repeak_count = "Repeak Count";
            rest_time = "Rest Time";
            Restoring_current_version = "Restoring to the most current version!";
            Running_capital = "Running";
            save_as = "Save As…";
            save_capital = "Save";
            send_sys_success = "Send system setting OK!";
            send_to_dev = "Send To Device";
            service_capital = "Services";
            setting_capital = "Setting";
            show_all = "Show All";
            // Identical to batt_statusStr[0].
            STANDBY = "Standby…";
            start_at = "Started At";
            start_upper = "START";
            start_voltage = "Starting Voltage";
            // Six lines joined by \r\n, so the warning keeps its line breaks when shown.
            startWarningStr = "Before testing a battery, please check all\r\ntest parameters with the manufacturer's .\r\nrated specifications.\r\nTesting a battery with improper parameters\r\ncan damage a battery, or in severe cases\r\ncause a fire.";
            startWarningTitle = "WARNING";
            status_captial = "Status";
            stop_captial = "Stop";
            stop_upper = "STOP";
            Storage = "Storage";
            succ_upgrade = "Successfully upgraded!";
            sys_buzzer = "System Buzzer";
            sys_message_send_system_str = "Send system setting OK!";
            sys_temp = "Sys. Temp";
            system_capital = "System";
            system_error = "System Error";
            system_error_01 = "Int.temp too high!";
            system_error_02 = "Ext.temp too high";
            system_error_03 = "DC in too low!";
            system_error_04 = "DC in too high!";
            system_error_05 = "Over TIME LIMIT!";
            // Reads "Over CHARGE LIMIT!", whereas error_str[5] reads "Capacity Limit", so the two
            // sources give different text for code 06.
            system_error_06 = "Over CHARGE LIMIT!";
            system_error_07 = "REVERSE POLARITY!";
            system_error_08 = "Control Failed!";
            system_error_09 = "Break Down!";
            system_error_0A = "Input Failed!";
            test_bat_cap = "Tested Battery Capacity";
            test_bat_energy = "Tested Battery Energy";
            time_captial = "Time";
            time_limit_protect = "Time limit to protect battery";
            timeout_str = "Time out";
            total_time = "Total Time";
            trickle = "Trickle Charge";
            type_captial = "Type";
            unknow_device = "Unknown device!";
            updata_errHex = "Err hex";
            updata_hexLenErr = "hex length Err!";
            updata_load_failed_str = "File not Load!";
            updata_successed_str = "Update successed!";
            update = "Update";
            // Holds a %.2f placeholder for a version number, unlike the Chinese
            // upgrade_lasted_tip, which has none.
            upgrade_lasted_tip = "Your firmware is up-to-date: V%.2f!";
            voltage_captial = "Voltage";
            watt_hours = "Watt-Hours";
            wattage_captial = "Wattage";
            // Same text as AmpHrs's partner entry batt_Graph_str[2]. watt_hours holds the longer
            // form "Watt-Hours".
            WattHrs = "WattHrs";
        }
    }
}
