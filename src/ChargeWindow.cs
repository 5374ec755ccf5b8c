/*
 * Runs the four-slot charge window: each tab pairs a start/stop button, a settings button, a
 * voltage/current chart and a row of cell labels, all indexed by slot 0 to 3. Start clicks flip
 * ChargeData.bcharge for a slot and raise the StartCharge or StopCharge flag, so other code can
 * act on it. Settings clicks open Setting.BattSetting and then rewrite the button caption from
 * ChargeData. Chart samples come in through SetPointList, which also rescales the axes. ClearList
 * empties a slot's chart. When ChargeData.mode_regen is set, the slot 0 and slot 1 handlers call
 * each other to run both heads in sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ChargeMaster3.Language_str;

namespace ChargeMaster3
{
    public partial class ChargeWindow : Form
    {
        /// <summary>
        /// Turns all four start/stop buttons back on together; no single-slot version exists here.
        /// </summary>
        public void set_button_start_enable()
        {
            button_1Start.Enabled = true;
            button_2Start.Enabled = true;
            button_3Start.Enabled = true;
            button_4Start.Enabled = true;
        }

        /// <summary>
        /// Turns off all four start/stop buttons at once, for example while no command can be sent.
        /// </summary>
        public void set_button_start_disable()
        {
            button_1Start.Enabled = false;
            button_2Start.Enabled = false;
            button_3Start.Enabled = false;
            button_4Start.Enabled = false;
        }

        //清除圖表資料
        public void ClearList(int id)
        {
            //清除圖表資料
            if (id == 0)
            {
                // Empties both series and sets the visible X span back to 5 units, matching the
                // designer default. The chartN_Y_max and chartN_Y_mini fields are left as they
                // are, so the next Y range still reflects earlier points. Ids outside 0 to 3 do
                // nothing.
                chart1.Series[0].Points.Clear();
                chart1.Series[1].Points.Clear();
                chart1.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
            }
            else if (id == 1)
            {
                chart2.Series[0].Points.Clear();
                chart2.Series[1].Points.Clear();
                chart2.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
            }
            else if (id == 2)
            {
                chart3.Series[0].Points.Clear();
                chart3.Series[1].Points.Clear();
                chart3.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
            }
            else if (id == 3)
            {
                chart4.Series[0].Points.Clear();
                chart4.Series[1].Points.Clear();
                chart4.ChartAreas[0].AxisX.ScaleView.Size = 5.0;
            }
        }

        //繪圖
        public void SetPointList(int id,double xPoint, double[] yPoint)
        {
            // Chooses the chart by slot id. X is plotted as xPoint/60, so xPoint 300 becomes 5.0.
            // yPoint needs at least two entries: yPoint[1] goes to series "V" on the primary Y
            // axis, and yPoint[0] goes to series "A" on the secondary axis.
            if (id == 0)
            {
                // Once the scaled X reaches 4.8, the view widens to X + 0.5 so the newest point
                // stays on screen. For example, xPoint 288 gives 4.8 and a view size of 5.3. Below
                // that, the view keeps the fixed 5-unit span.
                if ((xPoint/60) >= 4.8)
                {
                    chart1.ChartAreas[0].AxisX.ScaleView.Size = (xPoint / 60) + 0.5;
                }
                 //設置X軸視角
                chart1.Series[0].Points.AddXY(xPoint/60, yPoint[1]);
                chart1.Series[1].Points.AddXY(xPoint/60, yPoint[0]);

                //平滑線
                SmoothLines(chart1.Series[0].Points, id);
            }
            else if (id == 1)
            {
                if ((xPoint / 60) >= 4.8)
                {
                    chart2.ChartAreas[0].AxisX.ScaleView.Size = (xPoint / 60) + 0.5;
                }
                chart2.Series[0].Points.AddXY(xPoint / 60, yPoint[1]);
                chart2.Series[1].Points.AddXY(xPoint / 60, yPoint[0]);

                //平滑線
                SmoothLines(chart2.Series[0].Points, id);
            }
            else if (id == 2)
            {
                if ((xPoint / 60) >= 4.8)
                {
                    chart3.ChartAreas[0].AxisX.ScaleView.Size = (xPoint / 60) + 0.5;
                }
                chart3.Series[0].Points.AddXY(xPoint / 60, yPoint[1]);
                chart3.Series[1].Points.AddXY(xPoint / 60, yPoint[0]);

                //平滑線
                SmoothLines(chart3.Series[0].Points, id);
            }
            else if (id == 3)
            {
                if ((xPoint / 60) >= 4.8)
                {
                    chart4.ChartAreas[0].AxisX.ScaleView.Size = (xPoint / 60) + 0.5;
                }
                chart4.Series[0].Points.AddXY(xPoint / 60, yPoint[1]);
                chart4.Series[1].Points.AddXY(xPoint / 60, yPoint[0]);

                //平滑線
                SmoothLines(chart4.Series[0].Points, id);
            }
        }

        /// <summary>
        /// Running extremes of the primary-axis values per chart. They start at 0 and 999999 so the
        /// first point replaces both. They are cleared only when a charge is stopped in
        /// button_Start_Click, and that stop clears all four pairs at once.
        /// </summary>
        private double chart1_Y_max = 0;//記錄y軸最大值
        private double chart1_Y_mini = 999999;//記錄y軸最小值
        private double chart2_Y_max = 0;//記錄y軸最大值
        private double chart2_Y_mini = 999999;//記錄y軸最小值
        private double chart3_Y_max = 0;//記錄y軸最大值
        private double chart3_Y_mini = 999999;//記錄y軸最小值
        private double chart4_Y_max = 0;//記錄y軸最大值
        private double chart4_Y_mini = 999999;//記錄y軸最小值

        //平滑線
        private void SmoothLines(System.Windows.Forms.DataVisualization.Charting.DataPointCollection points, int id)
        {
            // Does no smoothing. On every call it scans all points in the series, so the cost
            // grows with the number of points. It widens the stored max and min and then sets the
            // primary Y axis to max + 0.25. The bottom is min − 0.25, or 0 when min is below 1.
            // For example, values from 3.6 to 4.2 give an axis of 3.35 to 4.45. The stored range
            // only ever grows.
            if (id == 0)
            {
                foreach (var item in points)
                {
                    if (item.YValues[0] > chart1_Y_max)
                    {
                        chart1_Y_max = item.YValues[0];
                    }
                    if (item.YValues[0] < chart1_Y_mini)
                    {
                        chart1_Y_mini = item.YValues[0];
                    }
                }

                chart1.ChartAreas[0].AxisY.Maximum = chart1_Y_max + 0.25;
                if (chart1_Y_mini < 1)
                {
                    chart1.ChartAreas[0].AxisY.Minimum = 0;
                }
                else
                {
                    chart1.ChartAreas[0].AxisY.Minimum = chart1_Y_mini - 0.25;
                }
            }
            else if (id == 1)
            {
                foreach (var item in points)
                {
                    if (item.YValues[0] > chart2_Y_max)
                    {
                        chart2_Y_max = item.YValues[0];
                    }
                    if (item.YValues[0] < chart2_Y_mini)
                    {
                        chart2_Y_mini = item.YValues[0];
                    }
                }

                chart2.ChartAreas[0].AxisY.Maximum = chart2_Y_max + 0.25;
                if (chart2_Y_mini < 1)
                {
                    chart2.ChartAreas[0].AxisY.Minimum = 0;
                }
                else
                {
                    chart2.ChartAreas[0].AxisY.Minimum = chart2_Y_mini - 0.25;
                }
            }
            else if (id == 2)
            {
                foreach (var item in points)
                {
                    if (item.YValues[0] > chart3_Y_max)
                    {
                        chart3_Y_max = item.YValues[0];
                    }
                    if (item.YValues[0] < chart3_Y_mini)
                    {
                        chart3_Y_mini = item.YValues[0];
                    }
                }

                chart3.ChartAreas[0].AxisY.Maximum = chart3_Y_max + 0.25;
                if (chart3_Y_mini < 1)
                {
                    chart3.ChartAreas[0].AxisY.Minimum = 0;
                }
                else
                {
                    chart3.ChartAreas[0].AxisY.Minimum = chart3_Y_mini - 0.25;
                }
            }
            else if (id == 3)
            {
                foreach (var item in points)
                {
                    if (item.YValues[0] > chart4_Y_max)
                    {
                        chart4_Y_max = item.YValues[0];
                    }
                    if (item.YValues[0] < chart4_Y_mini)
                    {
                        chart4_Y_mini = item.YValues[0];
                    }
                }

                chart4.ChartAreas[0].AxisY.Maximum = chart4_Y_max + 0.25;
                if (chart4_Y_mini < 1)
                {
                    chart4.ChartAreas[0].AxisY.Minimum = 0;
                }
                else
                {
                    chart4.ChartAreas[0].AxisY.Minimum = chart4_Y_mini - 0.25;
                }
            }
        }

        /// <summary>
        /// A single static Setting shared by every ChargeWindow instance. Each settings handler
        /// passes its slot number to it.
        /// </summary>
        private static Setting set = new Setting();


        public ChargeWindow()
        {
           
            InitializeComponent();
        }

        /// <summary>
        /// Waits by polling the clock while pumping the message loop. Other UI events, including
        /// button clicks, can run during the wait. The loop compares against TimeSpan.Seconds, the
        /// seconds part of the elapsed time, and it always returns true.
        /// </summary>
        public static bool Delay(int delayTime)
        {

            DateTime now = DateTime.Now;

            int s;

            do

            {

                TimeSpan spand = DateTime.Now - now; s = spand.Seconds;

                Application.DoEvents();

            }

            while (s < delayTime);

            return true;

        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            // Ignores start/stop clicks unless the home page is showing, and tells the user to
            // leave the settings page first.
            if (!ChargeData.is_HomePage)
            {
                MessageBox.Show(Language_str.Language_String.quit_setting_page);
                return;
            }

            BatteryAnalyzer sc = new BatteryAnalyzer();

            int batt_id = 0;
            Button btn = (Button)sender;
            Button btn2 = button1;
            // Does nothing unless ChargeData.sendCmdStatus is 2. The BatteryAnalyzer created above
            // is then unused.
            if (ChargeData.sendCmdStatus != 2 )
            {
                return;
            }

                // Maps the clicked start button to its slot and its settings button by control
                // Name. An unmatched name falls back to slot 0 and button1. Callers that pass a
                // button from code must pass the real field, because the Name check relies on it.
                if (btn.Name == "button_1Start")
                {
                    batt_id = 0;
                    btn2 = button1;
                }
                else if (btn.Name == "button_2Start")
                {
                    batt_id = 1;
                    btn2 = button2;
                }
                else if (btn.Name == "button_3Start")
                {
                    batt_id = 2;
                    btn2 = button3;
                }
                else if (btn.Name == "button_4Start")
                {
                    batt_id = 3;
                    btn2 = button4;
                }

                // The slot's wh and last_time are zeroed on both start and stop, and soldId
                // records the last slot toggled.
                ChargeData.wh[batt_id] = 0;
                ChargeData.last_time[batt_id] = 0;

                ChargeData.soldId = batt_id;

                // Stop branch. The slot's settings button comes back so its parameters can be
                // edited again, and SleepControl(false) undoes the call made at start.
                if (ChargeData.bcharge[batt_id] == true)//停止
                {
                    ChargeData.bcharge[batt_id] = false;
                    ChargeData.StopCharge = true;
                    btn2.Enabled = true;
                    btn.Text =
                    btn.Text = Language_String.start_upper;//Start
                    sc.SleepControl(false);

                    //判斷是否為雙頭充電
                    if (ChargeData.mode_regen==true)
                    {
                        // Clears mode_regen before toggling the partner slot through this same
                        // handler. Because of that, the nested call sees mode_regen false and does
                        // not toggle back. This prevents endless recursion between slots 0 and 1.
                        ChargeData.mode_regen = false;
                        //單頭1停止 單頭2開始充電
                        if (batt_id == 0)
                        {
                            button_Start_Click(this.button_2Start, null);
                        }
                        //單頭2停止 單頭1開始充電
                        else if (batt_id == 1)
                        {
                            button_Start_Click(this.button_1Start, null);
                        }
                    }


                    chart1_Y_max = 0; chart1_Y_mini = 999999;
                    chart2_Y_max = 0; chart2_Y_mini = 999999;
                    chart3_Y_max = 0; chart3_Y_mini = 999999;
                    chart4_Y_max = 0; chart4_Y_mini = 999999;
                    
                }
                else//開啟
                {
                    // Start branch. Delay(1) pumps messages for about a second before the flags
                    // are set, so other clicks can be handled in between. The settings button is
                    // disabled while the slot charges.
                    ChargeWindow.Delay(1);
                    ChargeData.bcharge[batt_id] = true;
                    ChargeData.StartCharge = true;
                    btn2.Enabled = false;
                    btn.Text =
                    btn.Text = Language_String.stop_upper;//Stop
                    sc.SleepControl(true);


                    // Hides every label in the started slot's cell table. Something else must make
                    // them visible again.
                    switch (batt_id)
                    {
                        case 0:
                            foreach (Control var in tableLayoutPanel_Cells_A.Controls)
                            {
                                Label label = var as Label;
                                if (label != null)
                                {
                                    label.Visible = false;
                                }
                            }
                            break;
                        case 1:
                            foreach (Control var in tableLayoutPanel_Cells_B.Controls)
                            {
                                Label label = var as Label;
                                if (label != null)
                                {
                                    label.Visible = false;
                                }
                            }
                            break;
                        case 2:
                            foreach (Control var in tableLayoutPanel_Cells_C.Controls)
                            {
                                Label label = var as Label;
                                if (label != null)
                                {
                                    label.Visible = false;
                                }
                            }
                            break;
                        case 3:
                            foreach (Control var in tableLayoutPanel_Cells_D.Controls)
                            {
                                Label label = var as Label;
                                if (label != null)
                                {
                                    label.Visible = false;
                                }
                            }
                            break;
                    }
            }

        }

        /// <summary>
        /// 更新設定按鈕文字
        /// </summary>
        /// <param name="slot"></param>
        public void update_setting_button(int slot)
        {
            Button btn = button1;
            string mode_str = "";

            // Chooses the mode name list by battery type: Type below 4 uses li_mode_str, 4 to 5
            // uses ni_mode_str, and anything higher uses pb_mode_str. Mode[slot] must be a valid
            // index into the chosen list.
            if (ChargeData.Type[slot] < 4)
            {
                mode_str = Language_String.li_mode_str[ChargeData.Mode[slot]];
            }
            else if (ChargeData.Type[slot] < 6)
            {
                mode_str = Language_String.ni_mode_str[ChargeData.Mode[slot]];
            }
            else
            {
                mode_str = Language_String.pb_mode_str[ChargeData.Mode[slot]];
            }

            if (slot == 0)
            {
                btn = button1;
            }
            else if (slot == 1)
            {
                btn = button2;
            }
            else if (slot == 2)
            {
                btn = button3;
            }
            else if (slot == 3)
            {
                btn = button4;
            }


            // Changes ChargeData and not just the caption. It caps Cur[slot] at the parallel limit
            // for Type below 4 with Mode 4, and at the general charge limit otherwise. The capped
            // value is what other code sees afterwards.
            if (ChargeData.Type[slot] < 4 && ChargeData.Mode[slot] == 4)
            {
                if(ChargeData.Cur[slot]> DeviceDifferences.Lixx_paraller_current_max)
                {
                    ChargeData.Cur[slot] = DeviceDifferences.Lixx_paraller_current_max;
                }
            }
            else
            {
                if (ChargeData.Cur[slot]> DeviceDifferences.charge_current_max)
                {
                    ChargeData.Cur[slot] = DeviceDifferences.charge_current_max;
                }
            }

            // Builds a four-line caption of type and cell count, mode, charge current and
            // discharge current. Currents are stored ×1000 and shown with one decimal: Cur 2500
            // appears as "C: 2.5A".
            btn.Text = Language_String.batt_type_str[ChargeData.Type[slot]] + " "
                         + ChargeData.Cells[slot].ToString() + "S\n"
                         + mode_str + "\n"
                         + "C: " + (((float)ChargeData.Cur[slot]) / 1000).ToString("0.0") + "A\n"
                         + "D: " + (((float)ChargeData.dCur[slot]) / 1000).ToString("0.0") + "A";

        }
        /// <summary>
        /// 單頭1設置按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void button1_Click(object sender, EventArgs e)
        {
            // BattSetting reports a result, and the caption is refreshed from ChargeData before
            // that result is checked. When mode_regen is on and the result is true, Mode 5 toggles
            // slot 0 and then moves to tab B to open slot 1's settings, while Mode 6 toggles only
            // slot 0.
            bool ret = set.BattSetting(0);
            update_setting_button(0);
            if (ret == true && ChargeData.mode_regen == true)
            {
                if (ChargeData.Mode[0] == 5)
                {
                    button_Start_Click(this.button_1Start, null);
                    this.TabControl1.SelectedTab = tabPageB;
                    button2_Click(null, null);
                }
                else if (ChargeData.Mode[0] == 6)
                {
                    button_Start_Click(this.button_1Start, null);
                }
            }
            else if (ret == false && ChargeData.mode_regen == true)
            {
                // mode_regen is still true when the start handler runs here. If slot 0 was
                // charging, that stop also clears mode_regen and toggles slot 1. If slot 0 was
                // idle, the call starts it instead.
                button_Start_Click(this.button_1Start, null);//關閉充電
                ChargeData.mode_regen = false;
                ChargeData.Mode[0] = 0;
                
            }
        }
        /// <summary>
        /// 單頭2設置按鈕
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void button2_Click(object sender, EventArgs e)
        {
           // Counterpart of button1_Click for slot 1. Mode 5 toggles slot 1 and opens slot 0's
           // settings, so the two handlers can chain back and forth for as long as BattSetting
           // keeps returning true with Mode 5. Mode 6 toggles slot 1 and clears mode_regen.
           bool ret= set.BattSetting(1);
            update_setting_button(1);
            if (ret == true && ChargeData.mode_regen == true)
            {
                if (ChargeData.Mode[1] == 5)
                {
                    button_Start_Click(this.button_2Start, null);
                    this.TabControl1.SelectedTab = tabPageA;
                    button1_Click(null, null);
                }
                else if (ChargeData.Mode[1] == 6)
                {
                    button_Start_Click(this.button_2Start, null);
                    ChargeData.mode_regen = false;
                }
            }
            else if (ret == false && ChargeData.mode_regen == true)
            {
                // This branch toggles slot 0 through button_1Start. It then clears mode_regen and
                // sets slot 1's Mode to 0.
                button_Start_Click(this.button_1Start, null);//關閉充電
                ChargeData.mode_regen = false;
                
                ChargeData.Mode[1] = 0;

            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // Slots 2 and 3 ignore the BattSetting result and take no part in the mode_regen
            // pairing.
            set.BattSetting(2);
            update_setting_button(2);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            set.BattSetting(3);
            update_setting_button(3);
        }

        private void ChargeWindow_Shown(object sender, EventArgs e)
        {
            // Fills all four settings captions once the form is visible, so they show ChargeData
            // from the first paint on.
            update_setting_button(0);
            update_setting_button(1);
            update_setting_button(2);
            update_setting_button(3);
        }

        private void ChargeWindow_Load(object sender, EventArgs e)
        {
            // Gives initial focus to slot 0's settings button.
            this.button1.Focus();
        }
    }
}
