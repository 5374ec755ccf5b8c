/*
 * Runs a discharge test for slot 0 of the shared ChargeData arrays. The constructor fills the
 * battery-type list, and choosing a type sets the cell, cut-off and current limits from
 * DeviceDifferences. Load exposes the chart through the static work_chart so other code can plot
 * on it. The start/stop click acts only when ChargeData.sendCmdStatus is 2. It copies the settings
 * into ChargeData, raises StartCharge or StopCharge, and locks the settings panel while a test
 * runs. SetPointList adds one sample per call to the chart, and SleepControl keeps the system
 * awake during a test.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ChargeMaster3.Language_str;

namespace ChargeMaster3
{
    //电池分析仪（放电测试）页面，使用 A 口
    public partial class BatteryAnalyzer : Form
    {
        /// <summary>
        /// The chart of the Battery Analyzer page that is shown; MainWindow draws the live data on it.
        /// </summary>
        public static Chart work_chart;

        public BatteryAnalyzer()
        {
            InitializeComponent();
            this.comboBox_BatteryType.Items.AddRange(Language_String.batt_type_str);
            // Moving the selection from -1 to 0 fires SelectedIndexChanged, which
            // InitializeComponent wired up, so the numeric limits are set before the form is
            // shown.
            this.comboBox_BatteryType.SelectedIndex = 0;
            this.label_start.Text = Language_String.start_upper;
            this.label_status.Text = Language_String.stop_upper;
        }

        private void BatteryAnalyzer_Load(object sender, EventArgs e)
        {
            work_chart = this.chart_work;
        }

        //电池类型改变时更新节数、截止电压和电流的范围
        public void comboBox_BatteryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Math.Max turns -1 (nothing selected) into 0, so the EndDV_list lookup below stays in
            // range. Types 0-3 use the LiXX cell limits, 4-5 the NiXX limits, and 6 and up the PB
            // limits.
            int type = Math.Max(this.comboBox_BatteryType.SelectedIndex, 0);
            if (type < 4)
            {
                SetRange(this.numericUpDown_Cells, DeviceDifferences.LiXX_cells_mini, DeviceDifferences.LiXX_cells_max, DeviceDifferences.LiXX_cells);
            }
            else if (type < 6)
            {
                SetRange(this.numericUpDown_Cells, DeviceDifferences.NiXX_cells_mini, DeviceDifferences.NiXX_cells_max, DeviceDifferences.NiXX_cells);
            }
            else
            {
                SetRange(this.numericUpDown_Cells, DeviceDifferences.PB_cells_mini, DeviceDifferences.PB_cells_max, DeviceDifferences.PB_cells);
            }
            int[] endDV = DeviceDifferences.EndDV_list[type];
            // Each EndDV_list entry is read as {min, default, max} in millivolts. For example,
            // {2500, 3000, 4200} gives a range of 2.50 to 4.20 V with 3.00 V selected.
            SetRange(this.numericUpDown_CutOff, endDV[0] / 1000m, endDV[2] / 1000m, endDV[1] / 1000m);
            SetRange(this.numericUpDown_Current, DeviceDifferences.disCharge_current_mini / 1000m, DeviceDifferences.disCharge_current_max / 1000m, DeviceDifferences.disCharge_current / 1000m);
        }

        private static void SetRange(NumericUpDown numeric, decimal mini, decimal max, decimal value)
        {
            // NumericUpDown.Value throws outside Minimum..Maximum, so the value is clamped into
            // the new range before it is assigned.
            numeric.Minimum = mini;
            numeric.Maximum = max;
            numeric.Value = Math.Min(Math.Max(value, mini), max);
        }

        //开始/停止放电测试
        public void pictureBox_start_Click(object sender, EventArgs e)
        {
            if (ChargeData.sendCmdStatus != 2)
            {
                return;
            }
            // These counters are reset on both stop and start.
            ChargeData.wh[0] = 0;
            ChargeData.last_time[0] = 0;
            ChargeData.soldId = 0;
            if (ChargeData.bcharge[0])//停止
            {
                ChargeData.bcharge[0] = false;
                ChargeData.StopCharge = true;
                this.SleepControl(false);
                this.label_start.Text = Language_String.start_upper;
                this.label_status.Text = Language_String.stop_upper;
                this.label_.Text = Language_String.batt_Complete_str[0];
                this.panel_Setting.Enabled = true;
            }
            else//开始
            {
                int type = Math.Max(this.comboBox_BatteryType.SelectedIndex, 0);
                ChargeData.Type[0] = type;
                ChargeData.Cells[0] = (int)this.numericUpDown_Cells.Value;
                // the index of the discharge entry in li_mode_str, ni_mode_str and pb_mode_str
                ChargeData.Mode[0] = (type >= 4 && type < 6) ? 4 : 3;
                // The control holds amps and ChargeData holds milliamps: 1.5 A becomes 1500.
                ChargeData.dCur[0] = (int)(this.numericUpDown_Current.Value * 1000);
                // The chosen cut-off is written back into the default slot of the shared table. A
                // later change of battery type selects it again for this type.
                DeviceDifferences.EndDV_list[type][1] = (int)(this.numericUpDown_CutOff.Value * 1000);
                // The series are emptied so a new run does not continue the previous curve.
                foreach (Series series in this.chart_work.Series)
                {
                    series.Points.Clear();
                }
                ChargeData.bcharge[0] = true;
                ChargeData.StartCharge = true;
                this.SleepControl(true);
                this.label_start.Text = Language_String.stop_upper;
                this.label_status.Text = Language_String.start_upper;
                this.label_.Text = Language_String.batt_Complete_str[1];
                this.textBox_statusStr.ForeColor = Color.Black;
                this.textBox_statusStr.Text = Language_String.batt_statusStr[1];
                this.panel_Setting.Enabled = false;
            }
        }

        //绘图：x 轴按 comboBox_Graph 选择分钟、安时或瓦时
        public void SetPointList(int id, double time, double volt, double amp, double cap, Chart chart, double[] cells)
        {
            double x;
            // Index 1 plots capacity divided by 1000 (2500 becomes 2.5), and index 2 plots
            // ChargeData.wh. Any other index, including -1, plots minutes: 90 s becomes 1.5.
            switch (this.comboBox_Graph.SelectedIndex)
            {
                case 1:
                    x = cap / 1000.0;
                    break;
                case 2:
                    x = ChargeData.wh[id];
                    break;
                default:
                    x = time / 60.0;
                    break;
            }
            chart.Series["V"].Points.AddXY(x, volt);
            chart.Series["A"].Points.AddXY(x, amp);
            // At most six cells are plotted, into the series C1 to C6. Readings of zero or less
            // add no point.
            for (int i = 0; i < cells.Length && i < 6; i++)
            {
                if (cells[i] > 0)
                {
                    chart.Series["C" + (i + 1)].Points.AddXY(x, cells[i]);
                }
            }
        }

        [DllImport("kernel32.dll")]
        private static extern uint SetThreadExecutionState(uint esFlags);

        private const uint ES_CONTINUOUS = 0x80000000;
        private const uint ES_SYSTEM_REQUIRED = 0x00000001;

        //工作时阻止电脑休眠
        public void SleepControl(bool working)
        {
            try
            {
                // ES_CONTINUOUS together with ES_SYSTEM_REQUIRED keeps the system awake until a
                // later call. ES_CONTINUOUS alone clears that requirement again.
                SetThreadExecutionState(working ? ES_CONTINUOUS | ES_SYSTEM_REQUIRED : ES_CONTINUOUS);
            }
            catch (DllNotFoundException)
            {
                // no kernel32 (Mono on Linux): the desktop decides about sleeping
            }
            catch (EntryPointNotFoundException)
            {
            }
        }
    }
}
