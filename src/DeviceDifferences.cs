/*
 * Holds the charger limits, defaults and voltage tables as mutable static fields. Two static
 * methods rewrite these fields for the connected device. GetDifferences reads
 * Machine_info.core_type and software_version, and for one model also customer_id and
 * OEM_Info.oem. It overwrites that model's defaults, ranges and tables, then copies the middle
 * value of most EndCV_list rows into warning_voltage. SetModles separately fills controlModels and
 * upgradeModel with display names chosen by OEM_Info.oem, keyed by the same core_type strings.
 * Both methods assign only what a matching case lists, so any field a case skips keeps its
 * initializer value or whatever an earlier call left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ChargeMaster3
{
   /// <summary>
   /// Every member is static, so callers read one shared copy of these values. A second
   /// GetDifferences call for a different model mixes its own values with leftovers from the first
   /// call wherever the two cases assign different fields.
   /// </summary>
   public class DeviceDifferences
    {
        /// <summary>
        /// Maps core_type strings to display names. It stays null until SetModles runs a matching
        /// OEM case. In every OEM case shown, no key appears both here and in upgradeModel.
        /// </summary>
        public static Dictionary<String, String> controlModels;
        /// <summary>
        /// The second core_type-to-name map built by SetModles. Some of its keys are ones
        /// GetDifferences handles only by setting Double_Firmware. It is null until SetModles
        /// assigns it.
        /// </summary>
        public static Dictionary<String, String> upgradeModel;
        public static String url_str = "http://www.charger-vendor.example";
        /// <summary>
        /// Both images are loaded once when DeviceDifferences is first touched, and neither method
        /// in this class changes them.
        /// </summary>
        public static Image logoImg_01 = ResourceImage.WELMERA_Logo_01;
        public static Image logoImg_02 = ResourceImage.WELMERA_Logo_02;
        public static String version;
        /// <summary>
        /// Port count. The cases set it to 1, 2 or 4.
        /// </summary>
        public static int port_totol = 2;
        /// <summary>
        /// Each cell-count group is a default plus its _max and _mini bounds. These initializers
        /// match case 100182 except NiXX_cells_mini, which that case raises from 1 to 4, so the
        /// NiXX range becomes 4..15.
        /// </summary>
        public static int LiXX_cells = 2;
        public static int LiXX_cells_max = 6;
        public static int LiXX_cells_mini = 1;
        public static int NiXX_cells = 4;
        public static int NiXX_cells_max = 15;
        public static int NiXX_cells_mini = 1;
        public static int PB_cells = 3;
        public static int PB_cells_max = 12;
        public static int PB_cells_mini = 3;
        /// <summary>
        /// Charge current default and bounds. The default of 1000 lies inside every case's range,
        /// for example 100..20000 in case 100182, 200..10000 in case 100199 and 200..32000 in case
        /// 100201.
        /// </summary>
        public static int charge_current = 1000;
        public static int charge_current_max = 20000;
        public static int charge_current_mini = 100;
        /// <summary>
        /// Cases that set isParaller true also set Lixx_paraller_current equal to its _mini, for
        /// example 20000 within 20000..35000. Case 100199 assigns the Lixx_paraller values while
        /// setting isParaller false. Cases 100197, 100202 and 100213 leave these values untouched.
        /// </summary>
        public static bool isParaller = true;
        public static int Lixx_paraller_current = 20000;
        public static int Lixx_paraller_current_mini = 20000;
        public static int Lixx_paraller_current_max = 35000;
        /// <summary>
        /// The discharge range is 100..2000 in every case except 100201, which raises the maximum
        /// to 4000.
        /// </summary>
        public static int disCharge_current = 500;
        public static int disCharge_current_max = 2000;
        public static int disCharge_current_mini = 100;
        /// <summary>
        /// Set true in exactly the cases that set isParaller true and assign the
        /// external_disCharge_current range. It is set false in every other full case.
        /// </summary>
        public static Boolean Discharge_Diver = false;
        /// <summary>
        /// Only the cases that set Discharge_Diver true assign these three values. Other cases keep
        /// whatever was there before, which starts as 500 within 100..40000.
        /// </summary>
        public static int external_disCharge_current = 500;
        public static int external_disCharge_current_max = 40000;
        public static int external_disCharge_current_mini = 100;
        /// <summary>
        /// Every full case assigns this same 10..120 range with default 10, which equals these
        /// initializers.
        /// </summary>
        public static int CYCLE_rest_time = 10;
        public static int CYCLE_rest_max_time = 120;
        public static int CYCLE_rest_mini_time = 10;
        /// <summary>
        /// Every case uses default 1 within 1..3, except case 100182, which raises the maximum to
        /// 5.
        /// </summary>
        public static int NI_CYCLE_count = 1;
        public static int NI_CYCLE_count_mini = 1;
        public static int NI_CYCLE_count_max = 3;
        /// <summary>
        /// The default and minimum are 0. Cases 100197, 100199, 100202 and 100213 also set the
        /// maximum to 0, which leaves 0 as the only allowed value. The other cases keep the range
        /// 0..3.
        /// </summary>
        public static int LI_CYCLE_count_mini = 0;
        public static int LI_CYCLE_count_max = 3;
        public static int LI_CYCLE_count = 0;
        /// <summary>
        /// The initializer allows 1..3, but every full model case narrows _max to 1. After any of
        /// those cases runs, 1 is the only value left in the range.
        /// </summary>
        public static int repeakCount = 1;
        public static int repeakCount_max = 3;
        public static int repeakCount_mini = 1;
        /// <summary>
        /// The default and bounds are doubles. Case 100201 raises the maximum to 34.8 and case
        /// 100197 lowers it to 20.0. Cases 100202 and 100213 start at 11.0 and lower the minimum to
        /// 5.8.
        /// </summary>
        public static double DC_Input_Low_Cut = 10.0;
        public static double DC_Input_Low_Cut_max = 24.0;
        public static double DC_Input_Low_Cut_mini = 10.0;
        /// <summary>
        /// overheat_protection_zoom is a two-element pair, 40 then 65, wherever it is assigned.
        /// Cases that turn overheat_protection off do not reassign the pair, so it keeps the
        /// initializer array or the one an earlier call created.
        /// </summary>
        public static bool overheat_protection = true;
        public static int[] overheat_protection_zoom = new int[2] { 40, 65 };
        /// <summary>
        /// The cases use two patterns. One sets trickle_flag true with maximum 200 and step 200.
        /// The other sets trickle_flag false with maximum 300 and step 5. trickle_value is 49
        /// except in cases 100202 and 100213, which set 60. The minimum is 49 throughout.
        /// </summary>
        public static Boolean trickle_flag = true;
        public static int trickle_max = 200;
        public static int trickle_mini = 49;
        public static int trickle_value = 49;
        public static int trickle_step = 200;
        /// <summary>
        /// Only case 100201 turns regen on. The regen_disCharge range is reassigned only in case
        /// 100199, and there to the same 1000..10000 with value 1000 as these initializers.
        /// </summary>
        public static Boolean regen = false;
        public static int regen_disCharge_current_max = 10000;
        public static int regen_disCharge_current_mini = 1000;
        public static int regen_disCharge_current_value = 1000;
        /// <summary>
        /// Only case 100201 sets set_Volume true. Every other full case sets it false.
        /// </summary>
        public static Boolean set_Volume = false;
        /// <summary>
        /// Holds seven entries, one per EndCV_list row. GetDifferences rewrites slots 0 to 3 and
        /// slot 6 from the middle element of the matching EndCV_list row divided by 1000, so 4200
        /// becomes 4.20. It never writes slots 4 and 5, which therefore keep -6 from this
        /// initializer.
        /// </summary>
        public static Decimal[] warning_voltage = new Decimal[7] {4.20m,4.10m,3.65m,4.35m,-6m,-6m,2.40m };
        /// <summary>
        /// Seven rows of three ints, each row non-decreasing, in the same order as warning_voltage.
        /// Rows 4 and 5 hold small negative numbers, unlike the others. Every branch replaces the
        /// whole list rather than editing rows. Each replacement must therefore keep seven rows,
        /// because the closing loop in GetDifferences writes warning_voltage by row index.
        /// </summary>
        public static List<Int32[]> EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
        /// <summary>
        /// Seven rows of three, in the same row order as EndCV_list. The initializer puts 1000 in
        /// the middle of rows 4 and 5, while every GetDifferences branch puts 900 there. Running
        /// any full case therefore changes those two middles.
        /// </summary>
        public static List<Int32[]> EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300,3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 1000, 1000 }, new Int32[] { 600, 1000, 1000 }, new Int32[] { 1800, 1900, 2000 } };
        /// <summary>
        /// GetDifferences does not reassign either of these decimals.
        /// </summary>
        public static Decimal PB_AMG_Charge_defult_voltage = 2.45m;
        public static Decimal PB_Charge_voltage = 2.4m;
        /// <summary>
        /// Four rows of three, fewer than the seven in EndCV_list, so there are no rows for indices
        /// 4 to 6. Newer-firmware branches swap in a variant whose rows sit lower, for example a
        /// first row of 3750..3900 instead of 3800..3900.
        /// </summary>
        public static List<Int32[]> Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
        /// <summary>
        /// Only ever assigned true, and only in cases 100221, 100227 and 100231. Nothing in this
        /// class sets it back to false, so once raised it stays true for the rest of the process.
        /// </summary>
        public static Boolean Double_Firmware = false;
        /// <summary>
        /// Must run after Machine_info.core_type and software_version hold the device's values. For
        /// core_type 100213, Machine_info.customer_id and OEM_Info.oem must also already be set. A
        /// core_type with no case assigns nothing in the switch, but the closing loop still runs
        /// and rewrites warning_voltage from whatever EndCV_list currently holds.
        /// </summary>
        public static void GetDifferences()
        {
            // The match is on exact string content. A value with extra spaces or a null core_type
            // matches no case, and the method then goes straight to the closing loop.
            switch (Machine_info.core_type)
            {
                // Loads a full two-port parameter set. It differs from cases 100196, 100203 and
                // 100222 mainly in turning overheat_protection on with the 40..65 pair and in
                // allowing NI_CYCLE_count up to 5.
                case "100182":
                    {
                        port_totol = 2;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 4;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        isParaller = true;
                        Discharge_Diver = true;

                        charge_current = 1000;
                        charge_current_max = 20000;
                        charge_current_mini = 100;

                        Lixx_paraller_current = 20000;
                        Lixx_paraller_current_mini = 20000;
                        Lixx_paraller_current_max = 35000;

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;

                        external_disCharge_current = 500;
                        external_disCharge_current_max = 40000;
                        external_disCharge_current_mini = 100;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 5;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 3;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 10.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = true;
                        overheat_protection_zoom = new int[2] { 40, 65 };

                        trickle_flag = true;
                        trickle_max = 200;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 200;

                        regen = false;
                        set_Volume = false;

                        // At software_version 3.0 or above, the wider tables are loaded: row 0 of
                        // EndCV_list becomes 4000..4250 around 4200, instead of 4180..4220. The
                        // middle elements are the same in both branches, so warning_voltage comes
                        // out the same either way.
                        if (Machine_info.software_version >= 3.0f) //T1000
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4000, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            // Older firmware gets narrow bands around the same middles, for
                            // example 4180..4220 around 4200 and 2350..2450 around 2400.
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // Same values as case 100182 except two. overheat_protection is turned off without
                // reassigning the zoom pair, and NI_CYCLE_count_max stays at 3.
                case "100196":
                    {
                        port_totol = 2;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 4;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        isParaller = true;
                        Discharge_Diver = true;

                        charge_current = 1000;
                        charge_current_max = 20000;
                        charge_current_mini = 100;

                        Lixx_paraller_current = 20000;
                        Lixx_paraller_current_mini = 20000;
                        Lixx_paraller_current_max = 35000;

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;

                        external_disCharge_current = 500;
                        external_disCharge_current_max = 40000;
                        external_disCharge_current_mini = 100;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 3;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 10.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = false;

                        trickle_flag = true;
                        trickle_max = 200;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 200;

                        regen = false;
                        set_Volume = false;

                        // Uses the same 3.0 threshold and the same table variants as case 100182.
                        if (Machine_info.software_version >= 3.0f) //D200neo
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4000, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // Four-port model. It assigns no parallel or external discharge values, fixes LI
                // cycling at 0, caps DC_Input_Low_Cut at 20.0 and uses the trickle-off pattern
                // with step 5.
                case "100197":
                    {
                        port_totol = 4;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 1;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        charge_current = 1000;
                        charge_current_max = 10000;
                        charge_current_mini = 100;

                        isParaller = false;

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;
                        Discharge_Diver = false;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 0;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 10.0;
                        DC_Input_Low_Cut_max = 20.0;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = false;

                        trickle_flag = false;
                        trickle_max = 300;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 5;

                        regen = false;
                        set_Volume = false;
                        // The threshold here is 3.21. The newer EndCV_list row 0 is 4150..4250
                        // rather than the 4000..4250 used by the 3.0-threshold cases.
                        if (Machine_info.software_version >= 3.21f) // Q200neo
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4150, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // Two-port model with isParaller false. It still assigns Lixx_paraller_current
                // 10000 within 10000..20000 and the regen_disCharge range. Its charge minimum is
                // 200, and DC_Input_Low_Cut starts at 11.0.
                case "100199":
                    {
                        port_totol = 2;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 1;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        charge_current = 1000;
                        charge_current_max = 10000;
                        charge_current_mini = 200;

                        isParaller = false;

                        Lixx_paraller_current = 10000;
                        Lixx_paraller_current_mini = 10000;
                        Lixx_paraller_current_max = 20000;

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;
                        Discharge_Diver = false;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 0;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 11.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = false;

                        trickle_flag = true;
                        trickle_max = 200;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 200;

                        regen = false;
                        regen_disCharge_current_max = 10000;
                        regen_disCharge_current_mini = 1000;
                        regen_disCharge_current_value = 1000;

                        set_Volume = false;

                        // The firmware threshold for this model is 2.2. Above it, the tables match
                        // the 3.0-threshold branches of the other cases.
                        if (Machine_info.software_version >= 2.2f) //D100neo
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4000, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // Has the widest limits in the switch: up to 8 Li cells, 20 NiXX cells, charge up
                // to 32000, parallel 32000..50000, discharge up to 4000 and DC_Input_Low_Cut_max
                // 34.8. It is the only case that turns regen and set_Volume on. It is also the
                // only full case with no firmware or OEM test, so its tables never depend on
                // software_version.
                case "100201":
                    {
                        port_totol = 2;

                        LiXX_cells = 2;
                        LiXX_cells_max = 8;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 20;
                        NiXX_cells_mini = 1;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        isParaller = true;
                        Discharge_Diver = true;

                        charge_current = 1000;
                        charge_current_max = 32000;
                        charge_current_mini = 200;

                        Lixx_paraller_current = 32000;
                        Lixx_paraller_current_mini = 32000;
                        Lixx_paraller_current_max = 50000;

                        // Assigned once, outside any branch, to the older four-row variant.
                        // Nothing later in this case reassigns it.
                        Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };

                        disCharge_current = 500;
                        disCharge_current_max = 4000;
                        disCharge_current_mini = 100;

                        external_disCharge_current = 500;
                        external_disCharge_current_max = 40000;
                        external_disCharge_current_mini = 100;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 3;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 10.0;
                        DC_Input_Low_Cut_max = 34.8;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = true;
                        overheat_protection_zoom = new int[2] { 40, 65 };

                        trickle_flag = true;
                        trickle_max = 200;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 200;

                        regen = true;
                        set_Volume = true;

                        // Fixed narrow tables. This EndDV_list matches the older-firmware branches
                        // of the other cases, with 900 in the middle of rows 4 and 5.
                        EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                        EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                    }
                    break;
                // Single-port model. Its tables are chosen from three firmware tiers rather than
                // two.
                case "100202":
                    {
                        port_totol = 1;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 1;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        charge_current = 1000;
                        charge_current_max = 12000;
                        charge_current_mini = 100;

                        isParaller = false;

                        Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;
                        Discharge_Diver = false;


                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 0;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 11.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 5.8;

                        overheat_protection = true;
                        overheat_protection_zoom = new int[2] { 40, 65 };

                        trickle_flag = false;
                        trickle_max = 300;
                        trickle_mini = 49;
                        trickle_value = 60;
                        trickle_step = 5;

                        regen = false;
                        set_Volume = false;
                        // From 2.78 upward. This tier equals the next one except for EndDV_list
                        // row 1, which widens to 2600..3700 around 3200.
                        if (Machine_info.software_version >= 2.78f)  //S100neo
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4000, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2600, 3200, 3700 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else if (Machine_info.software_version >= 2.67f && Machine_info.software_version < 2.78f)//S100neo
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4000, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            // Below 2.67, the bands are narrow and rows 4 and 5 of EndCV_list
                            // centre on -4 instead of -6. The closing loop skips those rows, so
                            // warning_voltage is unaffected.
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -4, -3 }, new Int32[] { -12, -4, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // Same parameter values as case 100196. Only the 2.0 firmware threshold and the
                // newer EndCV_list row 0, 4150..4250, differ.
                case "100203":
                    {
                        port_totol = 2;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 4;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        isParaller = true;
                        Discharge_Diver = true;

                        charge_current = 1000;
                        charge_current_max = 20000;
                        charge_current_mini = 100;

                        Lixx_paraller_current = 20000;
                        Lixx_paraller_current_mini = 20000;
                        Lixx_paraller_current_max = 35000;

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;

                        external_disCharge_current = 500;
                        external_disCharge_current_max = 40000;
                        external_disCharge_current_mini = 100;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 3;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 10.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = false;

                        trickle_flag = true;
                        trickle_max = 200;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 200;

                        regen = false;
                        set_Volume = false;
                        // Any software_version of 2.0 or more takes the wider tables. Lower
                        // versions take the narrow ones.
                        if (Machine_info.software_version >= 2.0f) //GMA6800SP
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4150, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // Same parameter values as case 100202. Its tables are chosen by customer_id and
                // OEM_Info.oem rather than by firmware tiers, and Storage_Cutoff_Vol is set once
                // to the older variant for every branch.
                case "100213":
                    {
                        port_totol = 1;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 1;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        charge_current = 1000;
                        charge_current_max = 12000;
                        charge_current_mini = 100;

                        isParaller = false;
                        Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;
                        Discharge_Diver = false;


                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 0;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 11.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 5.8;

                        overheat_protection = true;
                        overheat_protection_zoom = new int[2] { 40, 65 };

                        trickle_flag = false;
                        trickle_max = 300;
                        trickle_mini = 49;
                        trickle_value = 60;
                        trickle_step = 5;
                        regen = false;

                        set_Volume = false;

                        // Needs both customer_id equal to 39 and this particular OEM_Info.oem
                        // value. This branch caps rows 0 and 3 so their top equals the middle, for
                        // example 4180..4200 with middle 4200. Row 6 is raised to 2400..2450.
                        if (Machine_info.customer_id == 39 && OEM_Info.oem == OEM_Item.OL) //RC-S100neo
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4200 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4350 }, new Int32[] { -12, -4, -3 }, new Int32[] { -12, -4, -3 }, new Int32[] { 2400, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                        }
                        else if (OEM_Info.oem == OEM_Item.Selvavo && Machine_info.software_version >= 1.41f) //GMA620MP
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -4, -3 }, new Int32[] { -12, -4, -3 }, new Int32[] { 2400, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2600, 3200, 3700 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                        }
                        else
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -4, -3 }, new Int32[] { -12, -4, -3 }, new Int32[] { 2400, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                        }
                    }
                    break;
                // Same values and the same 3.0 threshold as case 100196.
                case "100222":
                    {
                        port_totol = 2;

                        LiXX_cells = 2;
                        LiXX_cells_max = 6;
                        LiXX_cells_mini = 1;

                        NiXX_cells = 4;
                        NiXX_cells_max = 15;
                        NiXX_cells_mini = 4;

                        PB_cells = 3;
                        PB_cells_max = 12;
                        PB_cells_mini = 3;

                        isParaller = true;
                        Discharge_Diver = true;

                        charge_current = 1000;
                        charge_current_max = 20000;
                        charge_current_mini = 100;

                        Lixx_paraller_current = 20000;
                        Lixx_paraller_current_mini = 20000;
                        Lixx_paraller_current_max = 35000;

                        disCharge_current = 500;
                        disCharge_current_max = 2000;
                        disCharge_current_mini = 100;

                        external_disCharge_current = 500;
                        external_disCharge_current_max = 40000;
                        external_disCharge_current_mini = 100;

                        CYCLE_rest_time = 10;
                        CYCLE_rest_max_time = 120;
                        CYCLE_rest_mini_time = 10;

                        NI_CYCLE_count = 1;
                        NI_CYCLE_count_max = 3;
                        NI_CYCLE_count_mini = 1;

                        LI_CYCLE_count = 0;
                        LI_CYCLE_count_max = 3;
                        LI_CYCLE_count_mini = 0;

                        repeakCount = 1;
                        repeakCount_max = 1;
                        repeakCount_mini = 1;

                        DC_Input_Low_Cut = 10.0;
                        DC_Input_Low_Cut_max = 24.0;
                        DC_Input_Low_Cut_mini = 10.0;

                        overheat_protection = false;

                        trickle_flag = true;
                        trickle_max = 200;
                        trickle_mini = 49;
                        trickle_value = 49;
                        trickle_step = 200;

                        regen = false;
                        set_Volume = false;
                        if (Machine_info.software_version >= 3.0f)// YZ-114PLUS
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4000, 4200, 4250 }, new Int32[] { 4050, 4100, 4250 }, new Int32[] { 3580, 3650, 3700 }, new Int32[] { 4250, 4350, 4500 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2300, 2400, 2750 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3750, 3850, 3900 }, new Int32[] { 3700, 3800, 3850 }, new Int32[] { 3250, 3300, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                        else
                        {
                            EndCV_list = new List<int[]>() { new Int32[]{ 4180, 4200, 4220 }, new Int32[] { 4080, 4100, 4120 }, new Int32[] { 3630, 3650, 3670 }, new Int32[] { 4330, 4350, 4370 }, new Int32[] { -12, -6, -3 }, new Int32[] { -12, -6, -3 }, new Int32[] { 2350, 2400, 2450 } };
                            EndDV_list = new List<int[]>() { new Int32[] { 3000, 3300, 3400 }, new Int32[] { 2900, 3200, 3300 }, new Int32[] { 2600, 2900, 3000 }, new Int32[] { 3100, 3400, 3500 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 600, 900, 1000 }, new Int32[] { 1800, 1900, 2000 } };
                            Storage_Cutoff_Vol = new List<int[]> { new Int32[] { 3800, 3850, 3900 }, new Int32[] { 3700, 3750, 3800 }, new Int32[] { 3300, 3350, 3400 }, new Int32[] { 3850, 3900, 3950 }, };
                        }
                    }
                    break;
                // These three core_types only raise Double_Firmware. Every other field keeps its
                // current value, so the closing loop recomputes warning_voltage from the initial
                // or previously loaded EndCV_list.
                case "100221":
                    Double_Firmware = true;
                    break;
                case "100227":
                    Double_Firmware = true;
                    break;
                case "100231":
                    Double_Firmware = true;
                    break;
            }
            // Runs after the switch whichever case matched, including none. Each row's middle
            // element is divided by 1000.00m, which makes the result a decimal and keeps the
            // fraction: 4350 gives 4.35, not the integer 4. Rows 4 and 5 are skipped, so their
            // entries keep -6. The loop needs at most seven rows with at least two elements each,
            // because a longer list would index past warning_voltage and throw. In every branch
            // shown the middles are equal, so the result is always 4.20, 4.10, 3.65, 4.35, -6, -6,
            // 2.40.
            for (int x = 0; x < DeviceDifferences.EndCV_list.Count; x++)
            {
                if (x != 4 && x != 5)
                    DeviceDifferences.warning_voltage[x] = DeviceDifferences.EndCV_list[x][1] / 1000.00m;
            }


        }

        /// <summary>
        /// Independent of GetDifferences and Machine_info, since it reads only OEM_Info.oem, which
        /// must be set before the call. Each matching case replaces both dictionaries with new
        /// instances. Collection initializers call Add, so a key repeated within one list would
        /// throw ArgumentException when this case runs.
        /// </summary>
        public static void SetModles()
        {
            switch (OEM_Info.oem)
            {
                case OEM_Item.WELMERA:
                    // The control list holds the eight core_types that have full parameter cases
                    // in GetDifferences, except 100201, which this OEM lists under upgradeModel
                    // instead.
                    controlModels = new Dictionary<string, string>(){
            {"100182","T1000 Maestro"
},{"100196","D200neo"
},{"100197","Q200neo"
},{"100199","D100neo"
},{"100202","S100neo"
},{"100203","D200neo"
},{"100213","GMA620MP"
},{"100222","YZ-114PLUS"
}
                    };
                    // No key here also appears in the control list above. Three of these keys,
                    // 100221, 100227 and 100231, are the ones GetDifferences handles only by
                    // setting Double_Firmware.
                    upgradeModel = new Dictionary<string, string>()
                    {{"100198","B6neo"
},{"100200","B6ACneo"
},{"100204","ZX-3000H"
},{"100208","P2X智能电池充电器"
},{"600153","BD380"
},{"100188","PC3000H"
},{"100173","PC1500"
},{"100211","B6neo+"
},{"100212","M15-1200W"
},{"100216","JY-PC3000W"
},{"100220","PC1080neo"
},{"100221","PC3020-1"
},{"100223","Q100neo"
},{"100225","B6neo 2"
},{"100226","PC1500neo"
},{"100227","PC3020-2"
},{"200029","PSU2000"
},{"100231","PC7200"
},{"100201","D750 MIX"
},{"100185","NC2500 Pro"
},{"100236","CH003"
}
                    };
                    break;
                case OEM_Item.Valdania_JP:
                    // Five control entries, each of which has a full case in GetDifferences. The
                    // upgrade map that follows shares no key with them.
                    controlModels = new Dictionary<string, string>()
                    {{"100182","V1000"
},{"100196","X2 800"
},{"100197","X4 AC PLUS 400"
},{"100199","X2 AC Plus 200"
},{"100202","X1 AC PLUS IV"
}
                    };
                    upgradeModel = new Dictionary<string, string>()
                    {{"100198","X1 NANO USB"
},{"100200","X1 NANO CUBE"
},{"600153","AD380"
},{"100211","X1 NANO USB+"
},{"100223","Pocket Base"
}
                    };
                    break;
                case OEM_Item.Valdania_US:
                    // Uses the same five control keys as the previous OEM case, under different
                    // names.
                    controlModels = new Dictionary<string, string>()
                    {{"100182","RDX2 1000"
},{"100196","RDX2 800"
},{"100197","RDX4"
},{"100199","RDX2 200"
},{"100202","RDX1 200"
}
                    };
                    // Includes 100201 as an upgrade entry, even though GetDifferences loads a full
                    // parameter set for that core_type.
                    upgradeModel = new Dictionary<string, string>()
                    {{"600153","AD380"
},{"100201","RDX2 1600 DUO"
},{"100223","RDX4 Mini"
}
                    };
                    break;
                case OEM_Item.Selvavo:
                    // Only two control keys. For 100213, GetDifferences also tests OEM_Info.oem
                    // when choosing that model's tables.
                    controlModels = new Dictionary<string, string>()
                    {{"100203","GMA6800SP"
},{"100213","GMA620MP"
}
                    };
                    upgradeModel = new Dictionary<string, string>()
                    {{"100220","1080 UAV Charger"
},{"100235","Pit-Cube300"
},{"100185","NC2500 Pro"
}
                    };
                    break;
                case OEM_Item.OL:
                    // A single control key, 100213. For this OEM, GetDifferences pairs that key
                    // with customer_id 39 when choosing tables.
                    controlModels = new Dictionary<string, string>()
                    {{"100213","RC-S100neo"
}
                    };
                    // Assigned an empty map rather than left as it was. Lookups after this call
                    // therefore find nothing instead of failing on null or returning another OEM's
                    // names.
                    upgradeModel = new Dictionary<string, string>();
                    break;
                // Any other OEM value leaves both dictionaries unchanged. They stay null if no
                // earlier call assigned them.
                default:
                    break;

            }
        }
    }
}
