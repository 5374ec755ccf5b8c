/*
 * Supplies a second Japanese set of interface text, mostly in katakana, by assigning display
 * strings in its constructor onto members inherited from Language_String. Arrays are positional
 * tables read by index, and the other members are read by name. Unlike the other Japanese set,
 * nearly every array entry here is the exact text of some named member. The two copies stay equal
 * only if both are edited together. A few texts carry leading or trailing newlines that become
 * part of what is displayed.
 */
using System;
using System.Threading.Tasks;

namespace ChargeMaster3.Language_str
{
    /// <summary>
    /// No fields of its own; each instance gets its own arrays and strings on the inherited
    /// members.
    /// </summary>
    public class Language_HJ_JP : Language_String
    {
        /// <summary>
        /// error_str below has 32 entries, and position n−1 is word for word the text of the member
        /// whose name ends in hexadecimal n. That covers system_error_01 to system_error_0A for
        /// positions 0 to 9 and charge_error_0B to charge_error_1f for positions 10 to 30, and the
        /// last entry matches other_error. For example, position 11 and charge_error_0C both
        /// contain the same \r\n break. Removing an entry moves each later code onto the wrong
        /// message.
        /// </summary>
        public Language_HJ_JP()
        {
            #region 電池類型
            batt_type_str = new string[] { "LiPo", "Li-ion", "LiFe", "LiHV", "NiMH", "NiCd", "PB" };
            #endregion

            #region 電池模式
            //li_mode_str
            li_mode_str = new string[] { "バランス充電", "充電", "ストレ_ジ ", "放電", "並列" };
            //ni_mode_str
            ni_mode_str = new string[] { "充電", "リピーク", "サイクルC-D ", "サイクルD-C", "放電" };
            //pb_mode_str
            pb_mode_str = new string[] { "ノーマル", "AGMジュウデン", "コールド ジュウデン", "放電" };
            #endregion

            #region 錯誤信息
            //error_str
            error_str = new string[] { "ナイブオンド コウオン", "外部温度高温", "DC ニュウリョク ヒクイ", "DCニュウリョク タカイ", "オーバータイム", "ヨウリョウ リミット", "ギャク セツゾク", "コントロール　エラー", "ブレークダウン", "ニュウリョク ミス", "接続不良", "セル エラー\r\nデンアツ　エラー", "バランス　セツゾク\r\nエラー", "電池未接続", "セルスウ　ミス", "セツゾクエラー\r\nチェック メインポート", "デンチハ マンタン", "ジュウデン　フヨウ", "セルエラー\r\nデンアツ タカイ", "セツゾクハズレ", "セツゾクハズレ", "セツゾクハズレ", "デンチ　エラー", "電圧差が過大です", "充電モードとDC出力モードは同時に使用できません", "出力オーバーロード", "DCモードエラー", "AC-DC電源低下", "パワー設定エラー", "放電：電流なし", "放電：接続無し", "他エラー" };
            #endregion

            #region 其他
            //batt_statusStr
            batt_statusStr = new string[] { "待機", "放電", "オワリ" };
            //batt_Graph_str
            batt_Graph_str = new string[] { "分", "アンペアアワー", "Wh" };
            //batt_Complete_str
            batt_Complete_str = new string[] { "カンリョウ", "カンリョウ/ケイゾク" };
            //batt_series_info_item_str
            batt_series_info_item_str = new string[] { "ジカン", "デンアツ", "デンリュウ", "ヨウリョウ", "Power consumption" };
            //batt_print_info
            batt_print_info = new string[] { "Description", "Started At", "Discharge Rate", "カイシ　V", "END V", "Total Time", "ソクテイ mAh", "ソクテイ W" };
            //sys_cycle_item
            sys_cycle_item = new string[] { "CHG>DCHG", "DCHG>CHG" };

            // The tables above repeat named members below entry for entry. batt_Graph_str is
            // Minutes, AmpHrs and WattHrs. batt_series_info_item_str is time_captial,
            // voltage_captial, current_captial, capacity_captial and power_consump.
            // batt_print_info is description_capital, start_at, discharge_rate, start_voltage,
            // end_voltage, total_time, test_bat_cap and test_bat_energy, in that order.
            batt_message_delete_failed = "マンタン　デス　サクジョ ヒツヨウ";
            batt_message_delete_succes = "サクジョ セイコウ";
            batt_message_fileErr = "ファイルエラー";
            batt_message_newName = "Nｅｗ　ファイルナマエ";
            batt_message_notexist = "ファイル　オワッテ　ナイ";
            batt_message_series_max = "グラフハＭＡＸデス";
            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger & Analyzer – テスト レポート";
            // Report titles per brand; each brand's title sits in its own member, so picking the
            // brand picks the text.
            batt_print_title_Valdania_JP = "VALDANIA AD350 Battery Discharger & Analyzer – テスト　レポート";
            // This brand gives the WELMERA title a placeholder-style text rather than a product
            // name.
            batt_print_title_WELMERA = "エグザンプル カイナサイ";

            #endregion

            //common
            about_charger_master = "～について";
            advance_options = "Option";
            // Equal to pb_mode_str[1]; likewise Balance matches li_mode_str[0], Cold_Charge
            // matches pb_mode_str[2], Parallel matches li_mode_str[4] and Storage matches
            // li_mode_str[2].
            AGM_Charge = "AGMジュウデン";
            AmpHrs = "アンペアアワー";
            app_help = "ヘルプ";
            Append_TEST = "追加";
            Balance = "バランス充電";
            batt_temp = "バット オンド";
            Battery_Analyzer = "バッテリー　ブンセキ";
            battery_captial = "バッテリー";
            battery_temp_limit = "デンチオンド リミット";
            battery_type = "電池種類";
            Buzzer = "ブザー";
            Cancel = "キャンセル";
            capacity_captial = "ヨウリョウ";
            capacity_limit = "ヨウリョウ リミット";
            capacity_limit_protect = "ヨウリョウ リミット デ　デンチオ ホゴシマス";
            // %d is a printf token that String.Format does not replace; the cell number has to be
            // put in by code that handles this token.
            cell_capital = "セル%d";
            // Set here but not by Language_GF_JP; the same holds for cycle_count and operation.
            Cells = "セル数";
            Charge = "充電";
            charge_end_voltage = "ジュウデン END V";
            charge_error = "充電失敗";
            #region 错误信息
            charge_error_0B = "接続不良";
            charge_error_0C = "セル エラー\r\nデンアツ　エラー";
            charge_error_0D = "バランス　セツゾク\r\nエラー";
            charge_error_0E = "電池未接続";
            charge_error_0F = "セルスウ　ミス";
            charge_error_10 = "セツゾクエラー\r\nチェック メインポート";
            charge_error_11 = "デンチハ マンタン";
            charge_error_12 = "ジュウデン　フヨウ";
            charge_error_13 = "セルエラー\r\nデンアツ タカイ";
            charge_error_14 = "セツゾクハズレ";
            charge_error_15 = "セツゾクハズレ";
            charge_error_16 = "セツゾクハズレ";
            charge_error_17 = "デンチ　エラー";
            charge_error_18 = "電圧差が過大です";
            charge_error_19 = "充電モードとDC出力モードは同時に使用できません";
            charge_error_1a = "出力オーバーロード";
            charge_error_1b = "DCモードエラー";
            charge_error_1c = "AC-DC電源低下";
            charge_error_1d = "パワー設定エラー";
            charge_error_1e = "放電：電流なし";
            charge_error_1f = "放電：接続無し";
            #endregion
            charge_to_disCharge = "ジュウデン＞ホウデン";
            charger_current = "ジュウデン デンリュウ";
            charger_version = "ジュウデンキVer";
            check_for_update = "アップデート カクニン";
            check_new_ver = "カクニン New Ver";
            checksum_err = "Checksum Error";
            chg_condition = "充電条件";
            chg_to_dchg = "CHG>DCHG";
            close_upper = "クローズ";
            Cold_Charge = "コールド ジュウデン";
            Complete_capital = "カンリョウ";
            // Ends in \n, as do how_to_con_app_tip, medium, new_ver and others; no_chart_data and
            // timeout_str also start with one. These texts take up extra lines and do not equal
            // their trimmed wording.
            connect_tip = "充電器を接続して準備しましょう！\n";
            cur_ver_updated = "サイシンVｅｒ　デス";
            cur_version = "現在のVer:";
            current_captial = "デンリュウ";
            cutoff_Vol = "カット電圧";
            // Same text as ni_mode_str[2], trailing space included; CYCLE_D_C likewise equals
            // ni_mode_str[3].
            CYCLE_C_D = "サイクルC-D ";
            cycle_count = "サイクル回数:";
            CYCLE_D_C = "サイクルD-C";
            Cycle_Way = "サイクル ジュン";
            dchg_condition = "放電条件";
            dchg_to_chg = "DCHG>CHG";
            delete_file = "ファイル サクジョ";
            description_capital = "Description";
            dev_not_connect = "キキガ　ミセツゾク";
            device_connect = "セツゾクズミ";
            device_disconnect = "ミセツゾク";
            DisCharge = "放電";
            discharge_current = "放電電流";
            discharge_end_oltage = "ホウデン END　V";
            discharge_rate = "Discharge Rate";
            discharger_version = "ホウデンキVer";
            do_not_close_in_upgrading = "アップデートチュウ トジルナ";
            done_captial = "オワリ";
            done_upper = "オワリ";
            down_failed_tip = "ネットワークエラー";
            down_firmware = "ＦＷダウンロードシテマス";
            end_voltage = "END V";
            endInfoStr = "デンアツ　ヒクイデス　デンチ　ハズシテクダサイ";
            endInfoTitle = "テスト カンリョウ";
            Export_Test = "テスト ガイブへ";
            firmware = "FW";
            Graph = "グラフ";
            help_capital = "ヘルプ";
            hide_app = "非表示";
            hide_other_app = "他を隠す";
            high = "ハイ";
            home_page = "ホームページ";
            how_to_con_app_tip = "アプリの接続方法について質問がありますか？\nマニュアルは当社ウェブサイトからアクセスできます！\n\n";
            key_buzzer = "キーブザー";
            language = "言語";
            language_change_msg = "一部の表示言語の切り替えはプログラムを再起動すると完了します。";
            Language_SysTemp = "システム オンド";
            latest_ver_tip = "ファームウェアは最新です。必要に応じて、下のボタンをタップして復元してください。";
            life = "LiFe";
            lihv = "LiHV";
            LiIo = "Li-ion";
            LiPo = "LiPo";
            // %s is a printf token that has to be replaced with text before display; the V after
            // it stays literal, so a value of 4.35 reads 4.35V.
            lipo_above_42_tip = "%sV超過で過熱、火災、爆発の危険！続けますか？";
            live_data = "ライブデーター";
            low = "Low";
            Low_DC_Input_Cut = "ヒクイDCニュウリョク デンアツカット";
            medium = "中程度\n";
            minute_abbre = "フン";
            Minutes = "分";
            new_fir_available = "ＮｅｗＦＷアリマス Updata クリック";
            // %.2f prints the version with two decimals, so 2.1 shows as V2.10, and the text ends
            // in a line break; upgrade_lasted_tip uses the same token.
            new_firme = "新しいバージョン V%.2f が利用可能です！\n";
            new_test = "新";
            new_ver = "新しいバージョン\n";
            NiCd = "NiCd";
            nimh = "NiMH";
            NiMH_NiCd = "NiMH/NiCd";
            no_chart_data = "\n利用可能なチャートデータがありません\n";
            no_dev_tip_1 = "1. Type-AからType-Cへのデータ転送をサポートするケーブルを使用してください";
            no_dev_tip_2 = "2. Ensure the cable is firmly attached to the sockets.";
            No_device_found_tip = "No Device Found!";
            Normal = "ノーマル";
            off_upper = "OFF";
            OK = "OK";
            on_upper = "ON";
            one_click_repair = "クリックリペア";
            open_upper = "オープン";
            operation = "動作モード:";
            other_error = "他エラー";
            Parallel = "並列";
            Pb = "PB";
            port_captial = "ポート";
            power_consump = "Power consumption";
            preference_capital = "環境設定";
            print_captial = "プリント";
            protected_time = "タイマー リミット";
            quit_app = "終了";
            quit_setting_page = "セッテイページ トジテクダサイ";
            Re_Peak = "リピーク";
            rename_file = "ファイル リネーム";
            repeak_count = "リピーク カイスウ";
            rest_time = "タイキジカン";
            Restoring_current_version = "\n最新バージョンに復元中です！\n";
            // Same text as batt_Complete_str[1], so the running state and that completion state
            // read alike in this language.
            Running_capital = "カンリョウ/ケイゾク";
            save_as = "ナマエデ ホゾン";
            save_capital = "セーブ";
            send_sys_success = "システムセット オクルOK";
            send_to_dev = "キキへ オクル";
            service_capital = "サービス";
            setting_capital = "セッティング";
            show_all = "全て見る";
            // Same text as batt_statusStr[0], as in the other Japanese set.
            STANDBY = "待機";
            start_at = "Started At";
            start_upper = "スタート";
            start_voltage = "カイシ　V";
            // The \r\n pairs are real line breaks that split the warning into three lines.
            startWarningStr = "テストする前に、すべてを確認してください\r\nメーカーシテイノ　テイカクノパラメータデテストヒツヨウデス\r\nマモラナイト　バッテリーテスト　ハキケンデ　デンチガ　コワレマス　カサイノ　キケンモ　アリマス";
            startWarningTitle = "ケイコク　キケン";
            status_captial = "ジョウタイ";
            stop_captial = "ストップ";
            stop_upper = "STOP";
            Storage = "ストレ_ジ ";
            succ_upgrade = "ＵｐＧｒａｄｅセイコウ";
            sys_buzzer = "スステムブザー";
            sys_message_send_system_str = "システム　ソウシン　セッテイOK!";
            sys_temp = "システムオンド";
            system_capital = "システム";
            system_error = "システムエラー";
            system_error_01 = "ナイブオンド コウオン";
            system_error_02 = "外部温度高温";
            system_error_03 = "DC ニュウリョク ヒクイ";
            system_error_04 = "DCニュウリョク タカイ";
            system_error_05 = "オーバータイム";
            system_error_06 = "ヨウリョウ オーバー";
            system_error_07 = "ギャク セツゾク";
            system_error_08 = "コントロール　エラー";
            system_error_09 = "ブレークダウン";
            system_error_0A = "ニュウリョク ミス";
            test_bat_cap = "ソクテイ mAh";
            test_bat_energy = "ソクテイ W";
            time_captial = "ジカン";
            time_limit_protect = "タイムリミット デンチオ ホゴシマス";
            timeout_str = "\nタイムアウト\n\n";
            total_time = "Total Time";
            trickle = "トリクル";
            type_captial = "デンチ シュルイ";
            unknow_device = "フメイナ キキ";
            updata_errHex = "エラーHEX";
            updata_hexLenErr = "HEX Dataエラー";
            updata_load_failed_str = "ファイル ミ ロード";
            updata_successed_str = "アップデート セイコウ";
            update = "アップデート";
            upgrade_lasted_tip = "ファームウェアは最新です：V%.2f！";
            voltage_captial = "デンアツ";
            watt_hours = "ワットアワー";
            wattage_captial = "W";
            WattHrs = "Wh";
        }
    }
}
