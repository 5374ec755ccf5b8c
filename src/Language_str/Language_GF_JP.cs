/*
 * Supplies one Japanese set of interface text: the constructor assigns every display string this
 * language defines onto members inherited from Language_String, and does nothing else. Array
 * members are positional tables whose entries are told apart only by index, while the
 * single-string members are read by name. Much of the wording is held twice, once inside an array
 * and once in a named member, and in this file the two copies often differ. Changing a phrase
 * therefore means finding each copy that should change. Members not assigned here keep whatever
 * value the base type leaves in them.
 */
using System;
using System.Threading.Tasks;

namespace ChargeMaster3.Language_str
{
    /// <summary>
    /// Holds no state of its own; every assignment lands on an inherited member, so each new
    /// instance carries its own full set of the arrays and strings set below.
    /// </summary>
    public class Language_GF_JP : Language_String
    {
        /// <summary>
        /// error_str below has 32 entries. Position n−1 holds the text for failure code n, the code
        /// written in hexadecimal in the names system_error_01 to system_error_0A and
        /// charge_error_0B to charge_error_1f, and the final position is the catch-all. For
        /// example, position 10 and charge_error_0B (0x0B = 11) both read 接続不良. Inserting or
        /// removing an entry shifts every later code onto the wrong text.
        /// </summary>
        public Language_GF_JP()
        {
            #region 電池類型
            //batt_type_str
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
            batt_print_info = new string[] { "Description", "Started At", "DisCharge Rate", "カイシ　V", "END V", "Total Time", "ソクテイ mAh", "ソクテイ W" };
            //sys_cycle_item
            sys_cycle_item = new string[] { "CHG>DCHG", "DCHG>CHG" };

            // The tables above disagree with some named members further down: batt_Graph_str[1]
            // spells out the ampere-hour unit while AmpHrs is just Ah, and batt_print_info uses
            // English and katakana labels where description_capital, start_at, test_bat_cap and
            // similar members use kanji labels ending in colons.
            batt_message_delete_failed = "ファイルの削除が必要です";
            batt_message_delete_succes = "削除完了";
            batt_message_fileErr = "ファイルエラー";
            batt_message_newName = "新しいファイル名";
            batt_message_notexist = "完了していません";
            batt_message_series_max = "グラフ数が上限です";
            // One report title per brand, each in its own member; only the trailing words meaning
            // test report are Japanese, and the product wording stays in English.
            batt_print_title_Selvavo = "SELVAVO GSD350C Battery Discharger & Analyzer – テスト レポート";
            batt_print_title_Valdania_JP = "VALDANIA Discharger Battery Discharger & Analyzer - テスト　レポート";
            batt_print_title_WELMERA = "WELMERA Discharger Battery Discharger & Analyzer - テスト　レポート";

            #endregion
            //common
            about_charger_master = "～について";
            advance_options = "Option";
            app_help = "ヘルプ";
            Append_TEST = "追加計測";
            batt_temp = "バット温度:";
            Battery_Analyzer = "バッテリー　ブンセキ";
            battery_captial = "バッテリー";
            battery_temp_limit = "バッテリー温度 リミット:";
            battery_type = "バッテリー種別";

            // Written with kanji here, while the matching mode in pb_mode_str[1] spells the word
            // in katakana, so the two places show different text for one mode.
            AGM_Charge = "AGM充電";
            AmpHrs = "Ah";

            Balance = "バランス";

            #region Buzzer
            Buzzer = "ブザー:";
            #endregion

            Cancel = "キャンセル";
            capacity_captial = "容量:";
            capacity_limit = "容量リミット:";
            capacity_limit_protect = "容量リミットで動作を終了します";
            // %d is a C printf token, not a .NET {0} placeholder, so String.Format leaves it
            // untouched; the cell number has to be put in by code that looks for this token.
            cell_capital = "セル%d";
            Charge = "充電";
            charge_end_voltage = "ジュウデン END V";
            charge_error = "充電失敗";
            #region 错误信息
            // Codes 0x0B to 0x1F, continuing the system_error_ run. 0x14, 0x15 and 0x16 share one
            // text, so a user cannot tell those codes apart from the message. The wording here is
            // separate from error_str: code 0x0C reads on one line here but is split by \r\n in
            // error_str position 11.
            charge_error_0B = "接続不良";
            charge_error_0C = "セル エラー 電圧不良";
            charge_error_0D = "バランス接続エラー";
            charge_error_0E = "バッテリーがありません";
            charge_error_0F = "セル数が違います";
            charge_error_10 = "接続エラー メインポートを確認";
            charge_error_11 = "満充電です";
            charge_error_12 = "充電は不要です";
            charge_error_13 = "セルエラー 電圧が高すぎます";
            charge_error_14 = "接続外れ";
            charge_error_15 = "接続外れ";
            charge_error_16 = "接続外れ";
            charge_error_17 = "バッテリーエラー";
            charge_error_18 = "電圧差が過大です";
            charge_error_19 = "充電モードかDC電源モードのどちらかを選択します";
            charge_error_1a = "出力が過負荷です";
            charge_error_1b = "DC電源モードエラー";
            charge_error_1c = "AC-DC低すぎます";
            charge_error_1d = "パワー設定エラー";
            charge_error_1e = "放電：電流無し";
            charge_error_1f = "放電：接続無し";
            #endregion
            charge_to_disCharge = "充電＞放電";
            charger_current = "充電電流:";
            charger_version = "充電器Ver";
            check_for_update = "アップデート確認中…";
            check_new_ver = "New Ver 確認";
            checksum_err = "Checksum Error";
            chg_condition = "充電条件";
            chg_to_dchg = "充電＞放電";
            close_upper = "フォルダを閉じる";
            Cold_Charge = "低温充電";
            Complete_capital = "完了";
            connect_tip = "Connect your charger and gear up!";
            cur_ver_updated = "最新Ｖｅｒです";
            current_captial = "電流";
            cur_version = "現在のVer:";
            cutoff_Vol = "カットオフ電圧";
            CYCLE_C_D = "サイクル充→放";
            CYCLE_D_C = "サイクル放→充";
            Cycle_Way = "サイクル順";
            dchg_condition = "放電条件";
            dchg_to_chg = "DCHG>CHG";
            delete_file = "ファイル削除";
            description_capital = "説明:";
            dev_not_connect = "未接続";
            device_connect = "接続されています";
            device_disconnect = "未接続";
            DisCharge = "放電";
            discharge_current = "放電電流:";
            discharge_end_oltage = "ホウデン END　V";
            discharge_rate = "放電レート:";
            discharger_version = "放電器Ver";
            do_not_close_in_upgrading = "アップデート中… 閉じないでください!";
            done_captial = "完了";
            done_upper = "完了";
            down_failed_tip = "失敗しました。ネットワークを確認!";
            down_firmware = "ＦＷダウンロード中…";
            end_voltage = "終了電圧:";
            // The doubled backslashes store a backslash followed by r and another followed by n as
            // visible characters, not a line break; startWarningStr below uses single escapes and
            // so gets real breaks.
            endInfoStr = "電圧が低すぎます,\\r\\nバッテリーを外してください。";
            endInfoTitle = "テスト 完了";
            Export_Test = "テスト結果を出力";
            firmware = "ファームウェア";
            Graph = "グラフ";
            help_capital = "ヘルプ";
            hide_app = "非表示";
            hide_other_app = "他を隠す";
            high = "ハイ";
            home_page = "ホームページ";
            how_to_con_app_tip = "Have questions about how to connect the App?\r\nPlease refer to the manual, which is accessible via our website!";
            key_buzzer = "キーブザー";
            language = "言語";
            language_change_msg = "一部の表示言語の切り替えはプログラムを再起動すると完了します。";
            Language_SysTemp = "システム温度:";
            latest_ver_tip = "ファームウェアは最新です。必要に応じて、下のボタンをタップして復元してください。";
            life = "LiFe";
            lihv = "LiHV";
            LiIo = "Li-ion";
            LiPo = "LiPo";
            // "%s" takes the voltage as text; the caller fills it in.
            lipo_above_42_tip = "%sV超過で過熱、火災、爆発の危険！続けますか？";
            live_data = "Live データ";
            low = "Low";
            Low_DC_Input_Cut = "DC入力電圧低下 動作を終了";
            medium = "Medium";
            minute_abbre = "分";
            Minutes = "分";
            new_fir_available = "新しいFWがあります Updata クリック! VER:";
            // %.2f prints the version as a number with two decimals, so 1.5 shows as V1.50;
            // upgrade_lasted_tip uses the same token.
            new_firme = "New version V%.2f available!";
            new_test = "新規計測";
            new_ver = "New Version";
            NiCd = "NiCd";
            nimh = "NiMH";
            NiMH_NiCd = "NiMH/NiCd";
            no_chart_data = "No chart data available.";
            no_dev_tip_1 = "1. Type-AからType-Cへのデータ転送をサポートするケーブルを使用してください";
            no_dev_tip_2 = "2．USBケーブルの接続を確認してください";
            No_device_found_tip = "機器が見つかりません";
            Normal = "ノーマル";
            off_upper = "OFF";
            OK = "OK";
            on_upper = "ON";
            one_click_repair = "クリックリペア";
            open_upper = "フォルダを開く";
            other_error = "エラー ";
            Parallel = "パラレル";
            Pb = "PB";
            port_captial = "ポート";
            power_consump = "消費電力";
            preference_capital = "環境設定";
            print_captial = "プリント";
            protected_time = "セーフティタイマー:";
            quit_app = "終了";
            quit_setting_page = "設定画面を閉じてください";
            Re_Peak = "リピーク";
            rename_file = "ファイル名変更";
            repeak_count = "リピーク回数:";
            rest_time = "インターバルタイム:";
            Restoring_current_version = "Restoring to the most current version!";
            Running_capital = "動作中";
            save_as = "名前を付けて保存";
            save_capital = "保存";
            send_sys_success = "システムセッテイ送信OK!";
            send_to_dev = "デバイスへ送る";
            service_capital = "サービス";
            setting_capital = "セッティング";
            show_all = "全て見る";
            STANDBY = "待機";
            start_at = "開始:";
            start_upper = "スタート";
            start_voltage = "開始電圧:";
            startWarningStr = "テスト開始前に、すべてを確認してください メーカー指定の定格設定を厳守してください\r\n\r\n誤った設定で充放電を行なうと、バッテリーの破損や火災などの事故に繋がります。";
            startWarningTitle = "警告！";
            status_captial = "状態";
            stop_captial = "ストップ";
            stop_upper = "STOP";
            // Identical to li_mode_str[2], trailing space included, so the two read the same only
            // while both are edited alike.
            Storage = "ストレ_ジ ";
            succ_upgrade = "アップデート成功！";
            sys_buzzer = "システムブザー";
            sys_message_send_system_str = "システムセッテイ送信OK!";
            sys_temp = "システム温度:";
            system_capital = "システム";
            system_error = "システムエラー";
            // Codes 0x01 to 0x0A; with charge_error_0B onward they cover 1 to 31, the same range
            // error_str holds by position.
            system_error_01 = "内部温度高温";
            system_error_02 = "外部温度高温";
            system_error_03 = "DC入力が低すぎます";
            system_error_04 = "DC入力が高すぎます";
            system_error_05 = "タイムリミット";
            system_error_06 = "容量オーバー";
            system_error_07 = "逆接続";
            system_error_08 = "コントロール　エラー";
            system_error_09 = "故障";
            system_error_0A = "入力 誤り";
            test_bat_cap = "測定容量:";
            test_bat_energy = "測定Ｗ数:";
            time_captial = "時間";
            time_limit_protect = "タイムリミットで動作を終了します";
            timeout_str = "Time out";
            total_time = "Total Time:";
            trickle = "トリクル";
            type_captial = "デンチ シュルイ";
            unknow_device = "不明な機器です";
            updata_errHex = "エラーHEX";
            updata_hexLenErr = "HEX Dataエラー";
            updata_load_failed_str = "ファイルがロードされていません";
            updata_successed_str = "アップデート成功！";
            update = "アップデート";
            upgrade_lasted_tip = "Your firmware is up-to-date: V%.2f!";
            voltage_captial = "電圧";
            watt_hours = "W/H:";
            wattage_captial = "W:";
            // Cells, cycle_count and operation, which Language_HJ_JP sets, get no value in this
            // constructor, so this language keeps whatever the base type gives those members.
            WattHrs = "Wh";
        }
    }
}
