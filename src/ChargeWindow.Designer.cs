using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ChargeMaster3.Language_str;

namespace ChargeMaster3
{
    partial class ChargeWindow
    {
        private System.ComponentModel.IContainer components = null;
        public Button button_1Start;
        public Label label_1Status;
        public Button button1;
        public Label label3;
        public Label label_1Cell1;
        public Label label_1Cell2;
        public Label label_1Cell3;
        public Label label_1Cell4;
        public Label label_1Cell5;
        public Label label_1Cell6;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private TableLayoutPanel tableLayoutPanel_Cells_A;
        private Panel panelA;
        public TabControl TabControl1;
        public TabPage tabPageA;
        public TabPage tabPageB;
        private Panel panelB;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        public Button button_2Start;
        private TableLayoutPanel tableLayoutPanel_Cells_B;
        public Label label_2DispalyVoltage;
        public Label label_2DisplayCurrent;
        public Label label_2Wattage;
        public Label label_2Watt_Hour;
        public Label label_2SysTemp;
        public Label label_2Cell6;
        public Label label_2DispalyTime;
        public Label label_2Cell5;
        public Label label_2Cell1;
        public Label label_2Cell4;
        public Label label_2Cell2;
        public Label label_2Cell3;
        public Label label_2DisplayCapacity;
        public Label label_2Status;
        public Button button2;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel6;
        public Label label24;
        private TableLayoutPanel tableLayoutPanel5;
        public Label label_2_Time;
        public Label label_2_SysTemp;
        public Label label_2_WattHour;
        public Label label_2_Wattage;
        public Label label_2_Capacity;
        public Label label_2_Current;
        public Label label_2_Voltage;
        public TabPage tabPageC;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel7;
        public Label label1;
        public Label label_3Status;
        private TableLayoutPanel tableLayoutPanel8;
        public Label label_3SysTemp;
        public Label label_3DispalyTime;
        public Label label_3Watt_Hour;
        public Label label_3Wattage;
        public Label label_3DisplayCurrent;
        public Label label_3DispalyVoltage;
        public Label label_3_Time;
        public Label label_3_SysTemp;
        public Label label_3_WattHour;
        public Label label_3_Wattage;
        public Label label_3_Capacity;
        public Label label_3_Current;
        public Label label_3_Voltage;
        public Label label_3DisplayCapacity;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        public Button button_3Start;
        private TableLayoutPanel tableLayoutPanel_Cells_C;
        public Label label_3Cell6;
        public Label label_3Cell5;
        public Label label_3Cell1;
        public Label label_3Cell4;
        public Label label_3Cell2;
        public Label label_3Cell3;
        public Button button3;
        public TabPage tabPageD;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel10;
        public Label label39;
        public Label label_4Status;
        private TableLayoutPanel tableLayoutPanel11;
        public Label label_4SysTemp;
        public Label label_4DispalyTime;
        public Label label_4Watt_Hour;
        public Label label_4Wattage;
        public Label label_4DisplayCurrent;
        public Label label_4DispalyVoltage;
        public Label label_4_Time;
        public Label label_4_SysTemp;
        public Label label_4_WattHour;
        public Label label_4_Wattage;
        public Label label_4_Capacity;
        public Label label_4_Current;
        public Label label_4_Voltage;
        public Label label_4DisplayCapacity;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart4;
        public Button button_4Start;
        private TableLayoutPanel tableLayoutPanel_Cells_D;
        public Label label_4Cell6;
        public Label label_4Cell5;
        public Label label_4Cell1;
        public Label label_4Cell4;
        public Label label_4Cell2;
        public Label label_4Cell3;
        public Button button4;
        public Label label_2_BattTemp;
        public Label label_2BattTemp;
        public Label label_3_BattTemp;
        public Label label_3BattTemp;
        public Label label_4_BattTemp;
        public Label label_4BattTemp;
        private TableLayoutPanel tableLayoutPanel3;
        public Label label_1SysTemp;
        public Label label_1_SysTemp;
        public Label label_1_WattHour;
        public Label label_1Watt_Hour;
        public Label label_1Wattage;
        public Label label_1_Wattage;
        public Label label_1_Capacity;
        public Label label_1DisplayCurrent;
        public Label label_1_Voltage;
        public Label label_1DispalyVoltage;
        public Label label_1DisplayCapacity;
        public Label label_1_Current;
        public Label label_1DispalyTime;
        public Label label_1_Time;
        public Label label_1BattTemp;
        public Label label_1_BattTemp;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeWindow));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.button_1Start = new System.Windows.Forms.Button();
            this.label_1Status = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label_1Cell1 = new System.Windows.Forms.Label();
            this.label_1Cell2 = new System.Windows.Forms.Label();
            this.label_1Cell3 = new System.Windows.Forms.Label();
            this.label_1Cell4 = new System.Windows.Forms.Label();
            this.label_1Cell5 = new System.Windows.Forms.Label();
            this.label_1Cell6 = new System.Windows.Forms.Label();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableLayoutPanel_Cells_A = new System.Windows.Forms.TableLayoutPanel();
            this.panelA = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label_1SysTemp = new System.Windows.Forms.Label();
            this.label_1_SysTemp = new System.Windows.Forms.Label();
            this.label_1_WattHour = new System.Windows.Forms.Label();
            this.label_1Watt_Hour = new System.Windows.Forms.Label();
            this.label_1Wattage = new System.Windows.Forms.Label();
            this.label_1_Wattage = new System.Windows.Forms.Label();
            this.label_1_Capacity = new System.Windows.Forms.Label();
            this.label_1DisplayCurrent = new System.Windows.Forms.Label();
            this.label_1_Voltage = new System.Windows.Forms.Label();
            this.label_1DispalyVoltage = new System.Windows.Forms.Label();
            this.label_1DisplayCapacity = new System.Windows.Forms.Label();
            this.label_1_Current = new System.Windows.Forms.Label();
            this.label_1DispalyTime = new System.Windows.Forms.Label();
            this.label_1_Time = new System.Windows.Forms.Label();
            this.label_1BattTemp = new System.Windows.Forms.Label();
            this.label_1_BattTemp = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageA = new System.Windows.Forms.TabPage();
            this.tabPageB = new System.Windows.Forms.TabPage();
            this.panelB = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label24 = new System.Windows.Forms.Label();
            this.label_2Status = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label_2_BattTemp = new System.Windows.Forms.Label();
            this.label_2BattTemp = new System.Windows.Forms.Label();
            this.label_2SysTemp = new System.Windows.Forms.Label();
            this.label_2Watt_Hour = new System.Windows.Forms.Label();
            this.label_2Wattage = new System.Windows.Forms.Label();
            this.label_2DisplayCurrent = new System.Windows.Forms.Label();
            this.label_2DispalyVoltage = new System.Windows.Forms.Label();
            this.label_2_SysTemp = new System.Windows.Forms.Label();
            this.label_2_WattHour = new System.Windows.Forms.Label();
            this.label_2_Wattage = new System.Windows.Forms.Label();
            this.label_2_Capacity = new System.Windows.Forms.Label();
            this.label_2_Current = new System.Windows.Forms.Label();
            this.label_2_Voltage = new System.Windows.Forms.Label();
            this.label_2DisplayCapacity = new System.Windows.Forms.Label();
            this.label_2DispalyTime = new System.Windows.Forms.Label();
            this.label_2_Time = new System.Windows.Forms.Label();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_2Start = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Cells_B = new System.Windows.Forms.TableLayoutPanel();
            this.label_2Cell6 = new System.Windows.Forms.Label();
            this.label_2Cell5 = new System.Windows.Forms.Label();
            this.label_2Cell1 = new System.Windows.Forms.Label();
            this.label_2Cell4 = new System.Windows.Forms.Label();
            this.label_2Cell2 = new System.Windows.Forms.Label();
            this.label_2Cell3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.tabPageC = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_3Status = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label_3_BattTemp = new System.Windows.Forms.Label();
            this.label_3BattTemp = new System.Windows.Forms.Label();
            this.label_3SysTemp = new System.Windows.Forms.Label();
            this.label_3Watt_Hour = new System.Windows.Forms.Label();
            this.label_3Wattage = new System.Windows.Forms.Label();
            this.label_3DisplayCurrent = new System.Windows.Forms.Label();
            this.label_3DispalyVoltage = new System.Windows.Forms.Label();
            this.label_3_SysTemp = new System.Windows.Forms.Label();
            this.label_3_WattHour = new System.Windows.Forms.Label();
            this.label_3_Wattage = new System.Windows.Forms.Label();
            this.label_3_Capacity = new System.Windows.Forms.Label();
            this.label_3_Current = new System.Windows.Forms.Label();
            this.label_3_Voltage = new System.Windows.Forms.Label();
            this.label_3DisplayCapacity = new System.Windows.Forms.Label();
            this.label_3DispalyTime = new System.Windows.Forms.Label();
            this.label_3_Time = new System.Windows.Forms.Label();
            this.chart3 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_3Start = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Cells_C = new System.Windows.Forms.TableLayoutPanel();
            this.label_3Cell6 = new System.Windows.Forms.Label();
            this.label_3Cell5 = new System.Windows.Forms.Label();
            this.label_3Cell1 = new System.Windows.Forms.Label();
            this.label_3Cell4 = new System.Windows.Forms.Label();
            this.label_3Cell2 = new System.Windows.Forms.Label();
            this.label_3Cell3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.tabPageD = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.label39 = new System.Windows.Forms.Label();
            this.label_4Status = new System.Windows.Forms.Label();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label_4_BattTemp = new System.Windows.Forms.Label();
            this.label_4BattTemp = new System.Windows.Forms.Label();
            this.label_4SysTemp = new System.Windows.Forms.Label();
            this.label_4Watt_Hour = new System.Windows.Forms.Label();
            this.label_4Wattage = new System.Windows.Forms.Label();
            this.label_4DisplayCurrent = new System.Windows.Forms.Label();
            this.label_4DispalyVoltage = new System.Windows.Forms.Label();
            this.label_4_SysTemp = new System.Windows.Forms.Label();
            this.label_4_WattHour = new System.Windows.Forms.Label();
            this.label_4_Wattage = new System.Windows.Forms.Label();
            this.label_4_Capacity = new System.Windows.Forms.Label();
            this.label_4_Current = new System.Windows.Forms.Label();
            this.label_4_Voltage = new System.Windows.Forms.Label();
            this.label_4DisplayCapacity = new System.Windows.Forms.Label();
            this.label_4DispalyTime = new System.Windows.Forms.Label();
            this.label_4_Time = new System.Windows.Forms.Label();
            this.chart4 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_4Start = new System.Windows.Forms.Button();
            this.tableLayoutPanel_Cells_D = new System.Windows.Forms.TableLayoutPanel();
            this.label_4Cell6 = new System.Windows.Forms.Label();
            this.label_4Cell5 = new System.Windows.Forms.Label();
            this.label_4Cell1 = new System.Windows.Forms.Label();
            this.label_4Cell4 = new System.Windows.Forms.Label();
            this.label_4Cell2 = new System.Windows.Forms.Label();
            this.label_4Cell3 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.tableLayoutPanel_Cells_A.SuspendLayout();
            this.panelA.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.tabPageA.SuspendLayout();
            this.tabPageB.SuspendLayout();
            this.panelB.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).BeginInit();
            this.tableLayoutPanel_Cells_B.SuspendLayout();
            this.tabPageC.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).BeginInit();
            this.tableLayoutPanel_Cells_C.SuspendLayout();
            this.tabPageD.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).BeginInit();
            this.tableLayoutPanel_Cells_D.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_1Start
            // 
            this.button_1Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.button_1Start, "button_1Start");
            this.button_1Start.ForeColor = System.Drawing.Color.Black;
            this.button_1Start.Name = "button_1Start";
            this.button_1Start.UseVisualStyleBackColor = false;
            this.button_1Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // label_1Status
            // 
            resources.ApplyResources(this.label_1Status, "label_1Status");
            this.label_1Status.ForeColor = System.Drawing.Color.Black;
            this.label_1Status.Name = "label_1Status";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Name = "label3";
            // 
            // label_1Cell1
            // 
            resources.ApplyResources(this.label_1Cell1, "label_1Cell1");
            this.label_1Cell1.ForeColor = System.Drawing.Color.Gray;
            this.label_1Cell1.Name = "label_1Cell1";
            // 
            // label_1Cell2
            // 
            resources.ApplyResources(this.label_1Cell2, "label_1Cell2");
            this.label_1Cell2.ForeColor = System.Drawing.Color.Gray;
            this.label_1Cell2.Name = "label_1Cell2";
            // 
            // label_1Cell3
            // 
            resources.ApplyResources(this.label_1Cell3, "label_1Cell3");
            this.label_1Cell3.ForeColor = System.Drawing.Color.Gray;
            this.label_1Cell3.Name = "label_1Cell3";
            // 
            // label_1Cell4
            // 
            resources.ApplyResources(this.label_1Cell4, "label_1Cell4");
            this.label_1Cell4.ForeColor = System.Drawing.Color.Gray;
            this.label_1Cell4.Name = "label_1Cell4";
            // 
            // label_1Cell5
            // 
            resources.ApplyResources(this.label_1Cell5, "label_1Cell5");
            this.label_1Cell5.ForeColor = System.Drawing.Color.Gray;
            this.label_1Cell5.Name = "label_1Cell5";
            // 
            // label_1Cell6
            // 
            resources.ApplyResources(this.label_1Cell6, "label_1Cell6");
            this.label_1Cell6.ForeColor = System.Drawing.Color.Gray;
            this.label_1Cell6.Name = "label_1Cell6";
            // 
            // chart1
            // 
            this.chart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.chart1.BackSecondaryColor = System.Drawing.Color.White;
            this.chart1.BorderlineColor = System.Drawing.Color.MidnightBlue;
            this.chart1.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart1.BorderSkin.BackColor = System.Drawing.Color.Transparent;
            this.chart1.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            this.chart1.BorderSkin.PageColor = System.Drawing.Color.Azure;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea1.AxisX.ScaleView.Size = 5D;
            chartArea1.AxisX.ScrollBar.Enabled = false;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea1.AxisY.IsLabelAutoFit = false;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea1.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.IsStartedFromZero = false;
            chartArea1.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea1.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.Minimum = 0D;
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackSecondaryColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            chartArea1.Position.Auto = false;
            chartArea1.Position.Height = 95F;
            chartArea1.Position.Width = 100F;
            chartArea1.Position.Y = 5F;
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("Arial", 8F);
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.Position.Auto = false;
            legend1.Position.Height = 15.09434F;
            legend1.Position.Width = 16.77215F;
            legend1.Position.X = 8.567552F;
            this.chart1.Legends.Add(legend1);
            resources.ApplyResources(this.chart1, "chart1");
            this.chart1.Name = "chart1";
            series1.BackSecondaryColor = System.Drawing.Color.White;
            series1.BorderColor = System.Drawing.Color.Red;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.Blue;
            series1.Legend = "Legend1";
            series1.Name = "V";
            series1.ShadowColor = System.Drawing.Color.Silver;
            series1.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series2.BorderColor = System.Drawing.Color.Transparent;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Red;
            series2.Legend = "Legend1";
            series2.Name = "A";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            // 
            // tableLayoutPanel_Cells_A
            // 
            resources.ApplyResources(this.tableLayoutPanel_Cells_A, "tableLayoutPanel_Cells_A");
            this.tableLayoutPanel_Cells_A.Controls.Add(this.label_1Cell6, 0, 5);
            this.tableLayoutPanel_Cells_A.Controls.Add(this.label_1Cell1, 0, 0);
            this.tableLayoutPanel_Cells_A.Controls.Add(this.label_1Cell5, 0, 4);
            this.tableLayoutPanel_Cells_A.Controls.Add(this.label_1Cell2, 0, 1);
            this.tableLayoutPanel_Cells_A.Controls.Add(this.label_1Cell4, 0, 3);
            this.tableLayoutPanel_Cells_A.Controls.Add(this.label_1Cell3, 0, 2);
            this.tableLayoutPanel_Cells_A.Name = "tableLayoutPanel_Cells_A";
            // 
            // panelA
            // 
            this.panelA.Controls.Add(this.tableLayoutPanel4);
            this.panelA.Controls.Add(this.tableLayoutPanel3);
            this.panelA.Controls.Add(this.chart1);
            this.panelA.Controls.Add(this.tableLayoutPanel_Cells_A);
            this.panelA.Controls.Add(this.button_1Start);
            this.panelA.Controls.Add(this.button1);
            resources.ApplyResources(this.panelA, "panelA");
            this.panelA.Name = "panelA";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_1Status, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.label_1SysTemp, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1_SysTemp, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1_WattHour, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1Watt_Hour, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1Wattage, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1_Wattage, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1_Capacity, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1DisplayCurrent, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1_Voltage, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1DispalyVoltage, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1DisplayCapacity, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1_Current, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_1DispalyTime, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1_Time, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1BattTemp, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_1_BattTemp, 4, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // label_1SysTemp
            // 
            resources.ApplyResources(this.label_1SysTemp, "label_1SysTemp");
            this.label_1SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_1SysTemp.Name = "label_1SysTemp";
            // 
            // label_1_SysTemp
            // 
            resources.ApplyResources(this.label_1_SysTemp, "label_1_SysTemp");
            this.label_1_SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_1_SysTemp.Name = "label_1_SysTemp";
            // 
            // label_1_WattHour
            // 
            resources.ApplyResources(this.label_1_WattHour, "label_1_WattHour");
            this.label_1_WattHour.ForeColor = System.Drawing.Color.Gray;
            this.label_1_WattHour.Name = "label_1_WattHour";
            // 
            // label_1Watt_Hour
            // 
            resources.ApplyResources(this.label_1Watt_Hour, "label_1Watt_Hour");
            this.label_1Watt_Hour.ForeColor = System.Drawing.Color.Gray;
            this.label_1Watt_Hour.Name = "label_1Watt_Hour";
            // 
            // label_1Wattage
            // 
            resources.ApplyResources(this.label_1Wattage, "label_1Wattage");
            this.label_1Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_1Wattage.Name = "label_1Wattage";
            // 
            // label_1_Wattage
            // 
            resources.ApplyResources(this.label_1_Wattage, "label_1_Wattage");
            this.label_1_Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_1_Wattage.Name = "label_1_Wattage";
            // 
            // label_1_Capacity
            // 
            resources.ApplyResources(this.label_1_Capacity, "label_1_Capacity");
            this.label_1_Capacity.ForeColor = System.Drawing.Color.Gray;
            this.label_1_Capacity.Name = "label_1_Capacity";
            // 
            // label_1DisplayCurrent
            // 
            resources.ApplyResources(this.label_1DisplayCurrent, "label_1DisplayCurrent");
            this.label_1DisplayCurrent.ForeColor = System.Drawing.Color.Gray;
            this.label_1DisplayCurrent.Name = "label_1DisplayCurrent";
            // 
            // label_1_Voltage
            // 
            resources.ApplyResources(this.label_1_Voltage, "label_1_Voltage");
            this.label_1_Voltage.ForeColor = System.Drawing.Color.Gray;
            this.label_1_Voltage.Name = "label_1_Voltage";
            // 
            // label_1DispalyVoltage
            // 
            resources.ApplyResources(this.label_1DispalyVoltage, "label_1DispalyVoltage");
            this.label_1DispalyVoltage.ForeColor = System.Drawing.Color.Gray;
            this.label_1DispalyVoltage.Name = "label_1DispalyVoltage";
            // 
            // label_1DisplayCapacity
            // 
            resources.ApplyResources(this.label_1DisplayCapacity, "label_1DisplayCapacity");
            this.label_1DisplayCapacity.ForeColor = System.Drawing.Color.Gray;
            this.label_1DisplayCapacity.Name = "label_1DisplayCapacity";
            // 
            // label_1_Current
            // 
            resources.ApplyResources(this.label_1_Current, "label_1_Current");
            this.label_1_Current.ForeColor = System.Drawing.Color.Gray;
            this.label_1_Current.Name = "label_1_Current";
            // 
            // label_1DispalyTime
            // 
            resources.ApplyResources(this.label_1DispalyTime, "label_1DispalyTime");
            this.label_1DispalyTime.ForeColor = System.Drawing.Color.Gray;
            this.label_1DispalyTime.Name = "label_1DispalyTime";
            // 
            // label_1_Time
            // 
            resources.ApplyResources(this.label_1_Time, "label_1_Time");
            this.label_1_Time.ForeColor = System.Drawing.Color.Gray;
            this.label_1_Time.Name = "label_1_Time";
            // 
            // label_1BattTemp
            // 
            resources.ApplyResources(this.label_1BattTemp, "label_1BattTemp");
            this.label_1BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_1BattTemp.Name = "label_1BattTemp";
            // 
            // label_1_BattTemp
            // 
            resources.ApplyResources(this.label_1_BattTemp, "label_1_BattTemp");
            this.label_1_BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_1_BattTemp.Name = "label_1_BattTemp";
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.tabPageA);
            this.TabControl1.Controls.Add(this.tabPageB);
            this.TabControl1.Controls.Add(this.tabPageC);
            this.TabControl1.Controls.Add(this.tabPageD);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // tabPageA
            // 
            this.tabPageA.BackColor = System.Drawing.Color.Transparent;
            this.tabPageA.Controls.Add(this.panelA);
            this.tabPageA.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.tabPageA, "tabPageA");
            this.tabPageA.Name = "tabPageA";
            // 
            // tabPageB
            // 
            this.tabPageB.Controls.Add(this.panelB);
            resources.ApplyResources(this.tabPageB, "tabPageB");
            this.tabPageB.Name = "tabPageB";
            this.tabPageB.UseVisualStyleBackColor = true;
            // 
            // panelB
            // 
            this.panelB.Controls.Add(this.tableLayoutPanel6);
            this.panelB.Controls.Add(this.tableLayoutPanel5);
            this.panelB.Controls.Add(this.chart2);
            this.panelB.Controls.Add(this.button_2Start);
            this.panelB.Controls.Add(this.tableLayoutPanel_Cells_B);
            this.panelB.Controls.Add(this.button2);
            resources.ApplyResources(this.panelB, "panelB");
            this.panelB.Name = "panelB";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label_2Status, 1, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Gray;
            this.label24.Name = "label24";
            // 
            // label_2Status
            // 
            resources.ApplyResources(this.label_2Status, "label_2Status");
            this.label_2Status.ForeColor = System.Drawing.Color.Black;
            this.label_2Status.Name = "label_2Status";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.label_2_BattTemp, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2BattTemp, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2SysTemp, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2Watt_Hour, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2Wattage, 7, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2DisplayCurrent, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2DispalyVoltage, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2_SysTemp, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2_WattHour, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2_Wattage, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2_Capacity, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2_Current, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2_Voltage, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2DisplayCapacity, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.label_2DispalyTime, 7, 1);
            this.tableLayoutPanel5.Controls.Add(this.label_2_Time, 6, 1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // label_2_BattTemp
            // 
            resources.ApplyResources(this.label_2_BattTemp, "label_2_BattTemp");
            this.label_2_BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_2_BattTemp.Name = "label_2_BattTemp";
            // 
            // label_2BattTemp
            // 
            resources.ApplyResources(this.label_2BattTemp, "label_2BattTemp");
            this.label_2BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_2BattTemp.Name = "label_2BattTemp";
            // 
            // label_2SysTemp
            // 
            resources.ApplyResources(this.label_2SysTemp, "label_2SysTemp");
            this.label_2SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_2SysTemp.Name = "label_2SysTemp";
            // 
            // label_2Watt_Hour
            // 
            resources.ApplyResources(this.label_2Watt_Hour, "label_2Watt_Hour");
            this.label_2Watt_Hour.ForeColor = System.Drawing.Color.Gray;
            this.label_2Watt_Hour.Name = "label_2Watt_Hour";
            // 
            // label_2Wattage
            // 
            resources.ApplyResources(this.label_2Wattage, "label_2Wattage");
            this.label_2Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_2Wattage.Name = "label_2Wattage";
            // 
            // label_2DisplayCurrent
            // 
            resources.ApplyResources(this.label_2DisplayCurrent, "label_2DisplayCurrent");
            this.label_2DisplayCurrent.ForeColor = System.Drawing.Color.Gray;
            this.label_2DisplayCurrent.Name = "label_2DisplayCurrent";
            // 
            // label_2DispalyVoltage
            // 
            resources.ApplyResources(this.label_2DispalyVoltage, "label_2DispalyVoltage");
            this.label_2DispalyVoltage.ForeColor = System.Drawing.Color.Gray;
            this.label_2DispalyVoltage.Name = "label_2DispalyVoltage";
            // 
            // label_2_SysTemp
            // 
            resources.ApplyResources(this.label_2_SysTemp, "label_2_SysTemp");
            this.label_2_SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_2_SysTemp.Name = "label_2_SysTemp";
            // 
            // label_2_WattHour
            // 
            resources.ApplyResources(this.label_2_WattHour, "label_2_WattHour");
            this.label_2_WattHour.ForeColor = System.Drawing.Color.Gray;
            this.label_2_WattHour.Name = "label_2_WattHour";
            // 
            // label_2_Wattage
            // 
            resources.ApplyResources(this.label_2_Wattage, "label_2_Wattage");
            this.label_2_Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_2_Wattage.Name = "label_2_Wattage";
            // 
            // label_2_Capacity
            // 
            resources.ApplyResources(this.label_2_Capacity, "label_2_Capacity");
            this.label_2_Capacity.ForeColor = System.Drawing.Color.Gray;
            this.label_2_Capacity.Name = "label_2_Capacity";
            // 
            // label_2_Current
            // 
            resources.ApplyResources(this.label_2_Current, "label_2_Current");
            this.label_2_Current.ForeColor = System.Drawing.Color.Gray;
            this.label_2_Current.Name = "label_2_Current";
            // 
            // label_2_Voltage
            // 
            resources.ApplyResources(this.label_2_Voltage, "label_2_Voltage");
            this.label_2_Voltage.ForeColor = System.Drawing.Color.Gray;
            this.label_2_Voltage.Name = "label_2_Voltage";
            // 
            // label_2DisplayCapacity
            // 
            resources.ApplyResources(this.label_2DisplayCapacity, "label_2DisplayCapacity");
            this.label_2DisplayCapacity.ForeColor = System.Drawing.Color.Gray;
            this.label_2DisplayCapacity.Name = "label_2DisplayCapacity";
            // 
            // label_2DispalyTime
            // 
            resources.ApplyResources(this.label_2DispalyTime, "label_2DispalyTime");
            this.label_2DispalyTime.ForeColor = System.Drawing.Color.Gray;
            this.label_2DispalyTime.Name = "label_2DispalyTime";
            // 
            // label_2_Time
            // 
            resources.ApplyResources(this.label_2_Time, "label_2_Time");
            this.label_2_Time.ForeColor = System.Drawing.Color.Gray;
            this.label_2_Time.Name = "label_2_Time";
            // 
            // chart2
            // 
            this.chart2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.chart2.BackSecondaryColor = System.Drawing.Color.White;
            this.chart2.BorderlineColor = System.Drawing.Color.MidnightBlue;
            this.chart2.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart2.BorderSkin.BackColor = System.Drawing.Color.Transparent;
            this.chart2.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            this.chart2.BorderSkin.PageColor = System.Drawing.Color.Azure;
            chartArea2.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisX.IsLabelAutoFit = false;
            chartArea2.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.ScaleView.Size = 5D;
            chartArea2.AxisX.ScrollBar.Enabled = false;
            chartArea2.AxisX.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea2.AxisY.IsLabelAutoFit = false;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea2.AxisY.Maximum = 100D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea2.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea2.AxisY2.IsLabelAutoFit = false;
            chartArea2.AxisY2.IsStartedFromZero = false;
            chartArea2.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea2.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY2.MajorGrid.Enabled = false;
            chartArea2.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY2.Minimum = 0D;
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.BackSecondaryColor = System.Drawing.Color.White;
            chartArea2.Name = "ChartArea1";
            chartArea2.Position.Auto = false;
            chartArea2.Position.Height = 95F;
            chartArea2.Position.Width = 100F;
            chartArea2.Position.Y = 5F;
            this.chart2.ChartAreas.Add(chartArea2);
            legend2.BackColor = System.Drawing.Color.Transparent;
            legend2.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend2.Font = new System.Drawing.Font("Arial", 8F);
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            legend2.Position.Auto = false;
            legend2.Position.Height = 15.09434F;
            legend2.Position.Width = 16.77215F;
            legend2.Position.X = 8.567552F;
            this.chart2.Legends.Add(legend2);
            resources.ApplyResources(this.chart2, "chart2");
            this.chart2.Name = "chart2";
            series3.BackSecondaryColor = System.Drawing.Color.White;
            series3.BorderColor = System.Drawing.Color.Red;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Color = System.Drawing.Color.Blue;
            series3.Legend = "Legend1";
            series3.Name = "V";
            series3.ShadowColor = System.Drawing.Color.Silver;
            series3.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series4.BorderColor = System.Drawing.Color.Transparent;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.Red;
            series4.Legend = "Legend1";
            series4.Name = "A";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series4.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series4.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart2.Series.Add(series3);
            this.chart2.Series.Add(series4);
            // 
            // button_2Start
            // 
            this.button_2Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.button_2Start, "button_2Start");
            this.button_2Start.ForeColor = System.Drawing.Color.Black;
            this.button_2Start.Name = "button_2Start";
            this.button_2Start.UseVisualStyleBackColor = false;
            this.button_2Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // tableLayoutPanel_Cells_B
            // 
            resources.ApplyResources(this.tableLayoutPanel_Cells_B, "tableLayoutPanel_Cells_B");
            this.tableLayoutPanel_Cells_B.Controls.Add(this.label_2Cell6, 0, 5);
            this.tableLayoutPanel_Cells_B.Controls.Add(this.label_2Cell5, 0, 4);
            this.tableLayoutPanel_Cells_B.Controls.Add(this.label_2Cell1, 0, 0);
            this.tableLayoutPanel_Cells_B.Controls.Add(this.label_2Cell4, 0, 3);
            this.tableLayoutPanel_Cells_B.Controls.Add(this.label_2Cell2, 0, 1);
            this.tableLayoutPanel_Cells_B.Controls.Add(this.label_2Cell3, 0, 2);
            this.tableLayoutPanel_Cells_B.Name = "tableLayoutPanel_Cells_B";
            // 
            // label_2Cell6
            // 
            resources.ApplyResources(this.label_2Cell6, "label_2Cell6");
            this.label_2Cell6.ForeColor = System.Drawing.Color.Gray;
            this.label_2Cell6.Name = "label_2Cell6";
            // 
            // label_2Cell5
            // 
            resources.ApplyResources(this.label_2Cell5, "label_2Cell5");
            this.label_2Cell5.ForeColor = System.Drawing.Color.Gray;
            this.label_2Cell5.Name = "label_2Cell5";
            // 
            // label_2Cell1
            // 
            resources.ApplyResources(this.label_2Cell1, "label_2Cell1");
            this.label_2Cell1.ForeColor = System.Drawing.Color.Gray;
            this.label_2Cell1.Name = "label_2Cell1";
            // 
            // label_2Cell4
            // 
            resources.ApplyResources(this.label_2Cell4, "label_2Cell4");
            this.label_2Cell4.ForeColor = System.Drawing.Color.Gray;
            this.label_2Cell4.Name = "label_2Cell4";
            // 
            // label_2Cell2
            // 
            resources.ApplyResources(this.label_2Cell2, "label_2Cell2");
            this.label_2Cell2.ForeColor = System.Drawing.Color.Gray;
            this.label_2Cell2.Name = "label_2Cell2";
            // 
            // label_2Cell3
            // 
            resources.ApplyResources(this.label_2Cell3, "label_2Cell3");
            this.label_2Cell3.ForeColor = System.Drawing.Color.Gray;
            this.label_2Cell3.Name = "label_2Cell3";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPageC
            // 
            this.tabPageC.Controls.Add(this.panel1);
            resources.ApplyResources(this.tabPageC, "tabPageC");
            this.tabPageC.Name = "tabPageC";
            this.tabPageC.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel7);
            this.panel1.Controls.Add(this.tableLayoutPanel8);
            this.panel1.Controls.Add(this.chart3);
            this.panel1.Controls.Add(this.button_3Start);
            this.panel1.Controls.Add(this.tableLayoutPanel_Cells_C);
            this.panel1.Controls.Add(this.button3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label_3Status, 1, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Name = "label1";
            // 
            // label_3Status
            // 
            resources.ApplyResources(this.label_3Status, "label_3Status");
            this.label_3Status.ForeColor = System.Drawing.Color.Black;
            this.label_3Status.Name = "label_3Status";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.label_3_BattTemp, 4, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3BattTemp, 5, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3SysTemp, 3, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3Watt_Hour, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3Wattage, 7, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3DisplayCurrent, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3DispalyVoltage, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3_SysTemp, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3_WattHour, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3_Wattage, 6, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3_Capacity, 4, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3_Current, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3_Voltage, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3DisplayCapacity, 5, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_3DispalyTime, 7, 1);
            this.tableLayoutPanel8.Controls.Add(this.label_3_Time, 6, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // label_3_BattTemp
            // 
            resources.ApplyResources(this.label_3_BattTemp, "label_3_BattTemp");
            this.label_3_BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_3_BattTemp.Name = "label_3_BattTemp";
            // 
            // label_3BattTemp
            // 
            resources.ApplyResources(this.label_3BattTemp, "label_3BattTemp");
            this.label_3BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_3BattTemp.Name = "label_3BattTemp";
            // 
            // label_3SysTemp
            // 
            resources.ApplyResources(this.label_3SysTemp, "label_3SysTemp");
            this.label_3SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_3SysTemp.Name = "label_3SysTemp";
            // 
            // label_3Watt_Hour
            // 
            resources.ApplyResources(this.label_3Watt_Hour, "label_3Watt_Hour");
            this.label_3Watt_Hour.ForeColor = System.Drawing.Color.Gray;
            this.label_3Watt_Hour.Name = "label_3Watt_Hour";
            // 
            // label_3Wattage
            // 
            resources.ApplyResources(this.label_3Wattage, "label_3Wattage");
            this.label_3Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_3Wattage.Name = "label_3Wattage";
            // 
            // label_3DisplayCurrent
            // 
            resources.ApplyResources(this.label_3DisplayCurrent, "label_3DisplayCurrent");
            this.label_3DisplayCurrent.ForeColor = System.Drawing.Color.Gray;
            this.label_3DisplayCurrent.Name = "label_3DisplayCurrent";
            // 
            // label_3DispalyVoltage
            // 
            resources.ApplyResources(this.label_3DispalyVoltage, "label_3DispalyVoltage");
            this.label_3DispalyVoltage.ForeColor = System.Drawing.Color.Gray;
            this.label_3DispalyVoltage.Name = "label_3DispalyVoltage";
            // 
            // label_3_SysTemp
            // 
            resources.ApplyResources(this.label_3_SysTemp, "label_3_SysTemp");
            this.label_3_SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_3_SysTemp.Name = "label_3_SysTemp";
            // 
            // label_3_WattHour
            // 
            resources.ApplyResources(this.label_3_WattHour, "label_3_WattHour");
            this.label_3_WattHour.ForeColor = System.Drawing.Color.Gray;
            this.label_3_WattHour.Name = "label_3_WattHour";
            // 
            // label_3_Wattage
            // 
            resources.ApplyResources(this.label_3_Wattage, "label_3_Wattage");
            this.label_3_Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_3_Wattage.Name = "label_3_Wattage";
            // 
            // label_3_Capacity
            // 
            resources.ApplyResources(this.label_3_Capacity, "label_3_Capacity");
            this.label_3_Capacity.ForeColor = System.Drawing.Color.Gray;
            this.label_3_Capacity.Name = "label_3_Capacity";
            // 
            // label_3_Current
            // 
            resources.ApplyResources(this.label_3_Current, "label_3_Current");
            this.label_3_Current.ForeColor = System.Drawing.Color.Gray;
            this.label_3_Current.Name = "label_3_Current";
            // 
            // label_3_Voltage
            // 
            resources.ApplyResources(this.label_3_Voltage, "label_3_Voltage");
            this.label_3_Voltage.ForeColor = System.Drawing.Color.Gray;
            this.label_3_Voltage.Name = "label_3_Voltage";
            // 
            // label_3DisplayCapacity
            // 
            resources.ApplyResources(this.label_3DisplayCapacity, "label_3DisplayCapacity");
            this.label_3DisplayCapacity.ForeColor = System.Drawing.Color.Gray;
            this.label_3DisplayCapacity.Name = "label_3DisplayCapacity";
            // 
            // label_3DispalyTime
            // 
            resources.ApplyResources(this.label_3DispalyTime, "label_3DispalyTime");
            this.label_3DispalyTime.ForeColor = System.Drawing.Color.Gray;
            this.label_3DispalyTime.Name = "label_3DispalyTime";
            // 
            // label_3_Time
            // 
            resources.ApplyResources(this.label_3_Time, "label_3_Time");
            this.label_3_Time.ForeColor = System.Drawing.Color.Gray;
            this.label_3_Time.Name = "label_3_Time";
            // 
            // chart3
            // 
            this.chart3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.chart3.BackSecondaryColor = System.Drawing.Color.White;
            this.chart3.BorderlineColor = System.Drawing.Color.MidnightBlue;
            this.chart3.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart3.BorderSkin.BackColor = System.Drawing.Color.Transparent;
            this.chart3.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            this.chart3.BorderSkin.PageColor = System.Drawing.Color.Azure;
            chartArea3.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisX.IsLabelAutoFit = false;
            chartArea3.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea3.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.ScaleView.Size = 5D;
            chartArea3.AxisX.ScrollBar.Enabled = false;
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea3.AxisY.IsLabelAutoFit = false;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea3.AxisY.Maximum = 100D;
            chartArea3.AxisY.Minimum = 0D;
            chartArea3.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea3.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisY2.IsLabelAutoFit = false;
            chartArea3.AxisY2.IsStartedFromZero = false;
            chartArea3.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea3.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY2.MajorGrid.Enabled = false;
            chartArea3.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY2.Minimum = 0D;
            chartArea3.BackColor = System.Drawing.Color.Transparent;
            chartArea3.BackSecondaryColor = System.Drawing.Color.White;
            chartArea3.Name = "ChartArea1";
            chartArea3.Position.Auto = false;
            chartArea3.Position.Height = 95F;
            chartArea3.Position.Width = 100F;
            chartArea3.Position.Y = 5F;
            this.chart3.ChartAreas.Add(chartArea3);
            legend3.BackColor = System.Drawing.Color.Transparent;
            legend3.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend3.Font = new System.Drawing.Font("Arial", 8F);
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            legend3.Position.Auto = false;
            legend3.Position.Height = 15.09434F;
            legend3.Position.Width = 16.77215F;
            legend3.Position.X = 8.567552F;
            this.chart3.Legends.Add(legend3);
            resources.ApplyResources(this.chart3, "chart3");
            this.chart3.Name = "chart3";
            series5.BackSecondaryColor = System.Drawing.Color.White;
            series5.BorderColor = System.Drawing.Color.Red;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.Blue;
            series5.Legend = "Legend1";
            series5.Name = "V";
            series5.ShadowColor = System.Drawing.Color.Silver;
            series5.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series5.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series5.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series6.BorderColor = System.Drawing.Color.Transparent;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.Red;
            series6.Legend = "Legend1";
            series6.Name = "A";
            series6.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series6.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart3.Series.Add(series5);
            this.chart3.Series.Add(series6);
            // 
            // button_3Start
            // 
            this.button_3Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.button_3Start, "button_3Start");
            this.button_3Start.ForeColor = System.Drawing.Color.Black;
            this.button_3Start.Name = "button_3Start";
            this.button_3Start.UseVisualStyleBackColor = false;
            this.button_3Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // tableLayoutPanel_Cells_C
            // 
            resources.ApplyResources(this.tableLayoutPanel_Cells_C, "tableLayoutPanel_Cells_C");
            this.tableLayoutPanel_Cells_C.Controls.Add(this.label_3Cell6, 0, 5);
            this.tableLayoutPanel_Cells_C.Controls.Add(this.label_3Cell5, 0, 4);
            this.tableLayoutPanel_Cells_C.Controls.Add(this.label_3Cell1, 0, 0);
            this.tableLayoutPanel_Cells_C.Controls.Add(this.label_3Cell4, 0, 3);
            this.tableLayoutPanel_Cells_C.Controls.Add(this.label_3Cell2, 0, 1);
            this.tableLayoutPanel_Cells_C.Controls.Add(this.label_3Cell3, 0, 2);
            this.tableLayoutPanel_Cells_C.Name = "tableLayoutPanel_Cells_C";
            // 
            // label_3Cell6
            // 
            resources.ApplyResources(this.label_3Cell6, "label_3Cell6");
            this.label_3Cell6.ForeColor = System.Drawing.Color.Gray;
            this.label_3Cell6.Name = "label_3Cell6";
            // 
            // label_3Cell5
            // 
            resources.ApplyResources(this.label_3Cell5, "label_3Cell5");
            this.label_3Cell5.ForeColor = System.Drawing.Color.Gray;
            this.label_3Cell5.Name = "label_3Cell5";
            // 
            // label_3Cell1
            // 
            resources.ApplyResources(this.label_3Cell1, "label_3Cell1");
            this.label_3Cell1.ForeColor = System.Drawing.Color.Gray;
            this.label_3Cell1.Name = "label_3Cell1";
            // 
            // label_3Cell4
            // 
            resources.ApplyResources(this.label_3Cell4, "label_3Cell4");
            this.label_3Cell4.ForeColor = System.Drawing.Color.Gray;
            this.label_3Cell4.Name = "label_3Cell4";
            // 
            // label_3Cell2
            // 
            resources.ApplyResources(this.label_3Cell2, "label_3Cell2");
            this.label_3Cell2.ForeColor = System.Drawing.Color.Gray;
            this.label_3Cell2.Name = "label_3Cell2";
            // 
            // label_3Cell3
            // 
            resources.ApplyResources(this.label_3Cell3, "label_3Cell3");
            this.label_3Cell3.ForeColor = System.Drawing.Color.Gray;
            this.label_3Cell3.Name = "label_3Cell3";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.button3, "button3");
            this.button3.ForeColor = System.Drawing.Color.Black;
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPageD
            // 
            this.tabPageD.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPageD, "tabPageD");
            this.tabPageD.Name = "tabPageD";
            this.tabPageD.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel10);
            this.panel2.Controls.Add(this.tableLayoutPanel11);
            this.panel2.Controls.Add(this.chart4);
            this.panel2.Controls.Add(this.button_4Start);
            this.panel2.Controls.Add(this.tableLayoutPanel_Cells_D);
            this.panel2.Controls.Add(this.button4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this.label39, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.label_4Status, 1, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ForeColor = System.Drawing.Color.Gray;
            this.label39.Name = "label39";
            // 
            // label_4Status
            // 
            resources.ApplyResources(this.label_4Status, "label_4Status");
            this.label_4Status.ForeColor = System.Drawing.Color.Black;
            this.label_4Status.Name = "label_4Status";
            // 
            // tableLayoutPanel11
            // 
            resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
            this.tableLayoutPanel11.Controls.Add(this.label_4_BattTemp, 4, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4BattTemp, 5, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4SysTemp, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4Watt_Hour, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4Wattage, 7, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4DisplayCurrent, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4DispalyVoltage, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4_SysTemp, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4_WattHour, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4_Wattage, 6, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4_Capacity, 4, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4_Current, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4_Voltage, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4DisplayCapacity, 5, 0);
            this.tableLayoutPanel11.Controls.Add(this.label_4DispalyTime, 7, 1);
            this.tableLayoutPanel11.Controls.Add(this.label_4_Time, 6, 1);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            // 
            // label_4_BattTemp
            // 
            resources.ApplyResources(this.label_4_BattTemp, "label_4_BattTemp");
            this.label_4_BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_4_BattTemp.Name = "label_4_BattTemp";
            // 
            // label_4BattTemp
            // 
            resources.ApplyResources(this.label_4BattTemp, "label_4BattTemp");
            this.label_4BattTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_4BattTemp.Name = "label_4BattTemp";
            // 
            // label_4SysTemp
            // 
            resources.ApplyResources(this.label_4SysTemp, "label_4SysTemp");
            this.label_4SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_4SysTemp.Name = "label_4SysTemp";
            // 
            // label_4Watt_Hour
            // 
            resources.ApplyResources(this.label_4Watt_Hour, "label_4Watt_Hour");
            this.label_4Watt_Hour.ForeColor = System.Drawing.Color.Gray;
            this.label_4Watt_Hour.Name = "label_4Watt_Hour";
            // 
            // label_4Wattage
            // 
            resources.ApplyResources(this.label_4Wattage, "label_4Wattage");
            this.label_4Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_4Wattage.Name = "label_4Wattage";
            // 
            // label_4DisplayCurrent
            // 
            resources.ApplyResources(this.label_4DisplayCurrent, "label_4DisplayCurrent");
            this.label_4DisplayCurrent.ForeColor = System.Drawing.Color.Gray;
            this.label_4DisplayCurrent.Name = "label_4DisplayCurrent";
            // 
            // label_4DispalyVoltage
            // 
            resources.ApplyResources(this.label_4DispalyVoltage, "label_4DispalyVoltage");
            this.label_4DispalyVoltage.ForeColor = System.Drawing.Color.Gray;
            this.label_4DispalyVoltage.Name = "label_4DispalyVoltage";
            // 
            // label_4_SysTemp
            // 
            resources.ApplyResources(this.label_4_SysTemp, "label_4_SysTemp");
            this.label_4_SysTemp.ForeColor = System.Drawing.Color.Gray;
            this.label_4_SysTemp.Name = "label_4_SysTemp";
            // 
            // label_4_WattHour
            // 
            resources.ApplyResources(this.label_4_WattHour, "label_4_WattHour");
            this.label_4_WattHour.ForeColor = System.Drawing.Color.Gray;
            this.label_4_WattHour.Name = "label_4_WattHour";
            // 
            // label_4_Wattage
            // 
            resources.ApplyResources(this.label_4_Wattage, "label_4_Wattage");
            this.label_4_Wattage.ForeColor = System.Drawing.Color.Gray;
            this.label_4_Wattage.Name = "label_4_Wattage";
            // 
            // label_4_Capacity
            // 
            resources.ApplyResources(this.label_4_Capacity, "label_4_Capacity");
            this.label_4_Capacity.ForeColor = System.Drawing.Color.Gray;
            this.label_4_Capacity.Name = "label_4_Capacity";
            // 
            // label_4_Current
            // 
            resources.ApplyResources(this.label_4_Current, "label_4_Current");
            this.label_4_Current.ForeColor = System.Drawing.Color.Gray;
            this.label_4_Current.Name = "label_4_Current";
            // 
            // label_4_Voltage
            // 
            resources.ApplyResources(this.label_4_Voltage, "label_4_Voltage");
            this.label_4_Voltage.ForeColor = System.Drawing.Color.Gray;
            this.label_4_Voltage.Name = "label_4_Voltage";
            // 
            // label_4DisplayCapacity
            // 
            resources.ApplyResources(this.label_4DisplayCapacity, "label_4DisplayCapacity");
            this.label_4DisplayCapacity.ForeColor = System.Drawing.Color.Gray;
            this.label_4DisplayCapacity.Name = "label_4DisplayCapacity";
            // 
            // label_4DispalyTime
            // 
            resources.ApplyResources(this.label_4DispalyTime, "label_4DispalyTime");
            this.label_4DispalyTime.ForeColor = System.Drawing.Color.Gray;
            this.label_4DispalyTime.Name = "label_4DispalyTime";
            // 
            // label_4_Time
            // 
            resources.ApplyResources(this.label_4_Time, "label_4_Time");
            this.label_4_Time.ForeColor = System.Drawing.Color.Gray;
            this.label_4_Time.Name = "label_4_Time";
            // 
            // chart4
            // 
            this.chart4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.chart4.BackSecondaryColor = System.Drawing.Color.White;
            this.chart4.BorderlineColor = System.Drawing.Color.MidnightBlue;
            this.chart4.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.chart4.BorderSkin.BackColor = System.Drawing.Color.Transparent;
            this.chart4.BorderSkin.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            this.chart4.BorderSkin.PageColor = System.Drawing.Color.Azure;
            chartArea4.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisX.IsLabelAutoFit = false;
            chartArea4.AxisX.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisX.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea4.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea4.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea4.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Seconds;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.ScaleView.Size = 5D;
            chartArea4.AxisX.ScrollBar.Enabled = false;
            chartArea4.AxisX.TitleFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisX2.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea4.AxisY.IsLabelAutoFit = false;
            chartArea4.AxisY.IsStartedFromZero = false;
            chartArea4.AxisY.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea4.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea4.AxisY.Maximum = 100D;
            chartArea4.AxisY.Minimum = 0D;
            chartArea4.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 35;
            chartArea4.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea4.AxisY2.IsLabelAutoFit = false;
            chartArea4.AxisY2.IsStartedFromZero = false;
            chartArea4.AxisY2.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea4.AxisY2.LabelStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea4.AxisY2.MajorGrid.Enabled = false;
            chartArea4.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea4.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisY2.Minimum = 0D;
            chartArea4.BackColor = System.Drawing.Color.Transparent;
            chartArea4.BackSecondaryColor = System.Drawing.Color.White;
            chartArea4.Name = "ChartArea1";
            chartArea4.Position.Auto = false;
            chartArea4.Position.Height = 95F;
            chartArea4.Position.Width = 100F;
            chartArea4.Position.Y = 5F;
            this.chart4.ChartAreas.Add(chartArea4);
            legend4.BackColor = System.Drawing.Color.Transparent;
            legend4.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            legend4.DockedToChartArea = "ChartArea1";
            legend4.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend4.Font = new System.Drawing.Font("Arial", 8F);
            legend4.IsTextAutoFit = false;
            legend4.Name = "Legend1";
            legend4.Position.Auto = false;
            legend4.Position.Height = 15.09434F;
            legend4.Position.Width = 16.77215F;
            legend4.Position.X = 8.567552F;
            this.chart4.Legends.Add(legend4);
            resources.ApplyResources(this.chart4, "chart4");
            this.chart4.Name = "chart4";
            series7.BackSecondaryColor = System.Drawing.Color.White;
            series7.BorderColor = System.Drawing.Color.Red;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Blue;
            series7.Legend = "Legend1";
            series7.Name = "V";
            series7.ShadowColor = System.Drawing.Color.Silver;
            series7.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series7.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            series8.BorderColor = System.Drawing.Color.Transparent;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Color = System.Drawing.Color.Red;
            series8.Legend = "Legend1";
            series8.Name = "A";
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series8.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart4.Series.Add(series7);
            this.chart4.Series.Add(series8);
            // 
            // button_4Start
            // 
            this.button_4Start.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            resources.ApplyResources(this.button_4Start, "button_4Start");
            this.button_4Start.ForeColor = System.Drawing.Color.Black;
            this.button_4Start.Name = "button_4Start";
            this.button_4Start.UseVisualStyleBackColor = false;
            this.button_4Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // tableLayoutPanel_Cells_D
            // 
            resources.ApplyResources(this.tableLayoutPanel_Cells_D, "tableLayoutPanel_Cells_D");
            this.tableLayoutPanel_Cells_D.Controls.Add(this.label_4Cell6, 0, 5);
            this.tableLayoutPanel_Cells_D.Controls.Add(this.label_4Cell5, 0, 4);
            this.tableLayoutPanel_Cells_D.Controls.Add(this.label_4Cell1, 0, 0);
            this.tableLayoutPanel_Cells_D.Controls.Add(this.label_4Cell4, 0, 3);
            this.tableLayoutPanel_Cells_D.Controls.Add(this.label_4Cell2, 0, 1);
            this.tableLayoutPanel_Cells_D.Controls.Add(this.label_4Cell3, 0, 2);
            this.tableLayoutPanel_Cells_D.Name = "tableLayoutPanel_Cells_D";
            // 
            // label_4Cell6
            // 
            resources.ApplyResources(this.label_4Cell6, "label_4Cell6");
            this.label_4Cell6.ForeColor = System.Drawing.Color.Gray;
            this.label_4Cell6.Name = "label_4Cell6";
            // 
            // label_4Cell5
            // 
            resources.ApplyResources(this.label_4Cell5, "label_4Cell5");
            this.label_4Cell5.ForeColor = System.Drawing.Color.Gray;
            this.label_4Cell5.Name = "label_4Cell5";
            // 
            // label_4Cell1
            // 
            resources.ApplyResources(this.label_4Cell1, "label_4Cell1");
            this.label_4Cell1.ForeColor = System.Drawing.Color.Gray;
            this.label_4Cell1.Name = "label_4Cell1";
            // 
            // label_4Cell4
            // 
            resources.ApplyResources(this.label_4Cell4, "label_4Cell4");
            this.label_4Cell4.ForeColor = System.Drawing.Color.Gray;
            this.label_4Cell4.Name = "label_4Cell4";
            // 
            // label_4Cell2
            // 
            resources.ApplyResources(this.label_4Cell2, "label_4Cell2");
            this.label_4Cell2.ForeColor = System.Drawing.Color.Gray;
            this.label_4Cell2.Name = "label_4Cell2";
            // 
            // label_4Cell3
            // 
            resources.ApplyResources(this.label_4Cell3, "label_4Cell3");
            this.label_4Cell3.ForeColor = System.Drawing.Color.Gray;
            this.label_4Cell3.Name = "label_4Cell3";
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.button4, "button4");
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // ChargeWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.TabControl1);
            this.ForeColor = System.Drawing.Color.Gray;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ChargeWindow";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ChargeWindow_Load);
            this.Shown += new System.EventHandler(this.ChargeWindow_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tableLayoutPanel_Cells_A.ResumeLayout(false);
            this.tableLayoutPanel_Cells_A.PerformLayout();
            this.panelA.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.tabPageA.ResumeLayout(false);
            this.tabPageB.ResumeLayout(false);
            this.panelB.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart2)).EndInit();
            this.tableLayoutPanel_Cells_B.ResumeLayout(false);
            this.tableLayoutPanel_Cells_B.PerformLayout();
            this.tabPageC.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart3)).EndInit();
            this.tableLayoutPanel_Cells_C.ResumeLayout(false);
            this.tableLayoutPanel_Cells_C.PerformLayout();
            this.tabPageD.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart4)).EndInit();
            this.tableLayoutPanel_Cells_D.ResumeLayout(false);
            this.tableLayoutPanel_Cells_D.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
