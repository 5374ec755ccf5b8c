namespace ChargeMaster3
{
    partial class BatteryAnalyzer
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Tools;
        public System.Windows.Forms.PictureBox pictureBox_newTest;
        public System.Windows.Forms.Label label_newTest;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label20;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel_Setting;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox comboBox_BatteryType;
        public System.Windows.Forms.Label label13;
        public System.Windows.Forms.NumericUpDown numericUpDown_Cells;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.NumericUpDown numericUpDown_Current;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.NumericUpDown numericUpDown_CutOff;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.ComboBox comboBox_Graph;
        private System.Windows.Forms.PictureBox pictureBox_start;
        private System.Windows.Forms.Label label_start;
        public System.Windows.Forms.Label label_status;
        public System.Windows.Forms.Label label_;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox textBox_V;
        private System.Windows.Forms.Label label_unitV;
        public System.Windows.Forms.TextBox textBox_A;
        private System.Windows.Forms.Label label_unitA;
        public System.Windows.Forms.TextBox textBox_W;
        private System.Windows.Forms.Label label_unitW;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox textBox_sec;
        public System.Windows.Forms.Label label_C1;
        public System.Windows.Forms.TextBox textBox_C1;
        public System.Windows.Forms.Label label_C2;
        public System.Windows.Forms.TextBox textBox_C2;
        public System.Windows.Forms.Label label_C3;
        public System.Windows.Forms.TextBox textBox_C3;
        public System.Windows.Forms.Label label_C4;
        public System.Windows.Forms.TextBox textBox_C4;
        public System.Windows.Forms.Label label_C5;
        public System.Windows.Forms.TextBox textBox_C5;
        public System.Windows.Forms.Label label_C6;
        public System.Windows.Forms.TextBox textBox_C6;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_statusStr;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_work;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.flowLayoutPanel_Tools = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox_newTest = new System.Windows.Forms.PictureBox();
            this.label_newTest = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.panel_Setting = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_BatteryType = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown_Cells = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.numericUpDown_Current = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown_CutOff = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_Graph = new System.Windows.Forms.ComboBox();
            this.pictureBox_start = new System.Windows.Forms.PictureBox();
            this.label_start = new System.Windows.Forms.Label();
            this.label_status = new System.Windows.Forms.Label();
            this.label_ = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_V = new System.Windows.Forms.TextBox();
            this.label_unitV = new System.Windows.Forms.Label();
            this.textBox_A = new System.Windows.Forms.TextBox();
            this.label_unitA = new System.Windows.Forms.Label();
            this.textBox_W = new System.Windows.Forms.TextBox();
            this.label_unitW = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox_sec = new System.Windows.Forms.TextBox();
            this.label_C1 = new System.Windows.Forms.Label();
            this.textBox_C1 = new System.Windows.Forms.TextBox();
            this.label_C2 = new System.Windows.Forms.Label();
            this.textBox_C2 = new System.Windows.Forms.TextBox();
            this.label_C3 = new System.Windows.Forms.Label();
            this.textBox_C3 = new System.Windows.Forms.TextBox();
            this.label_C4 = new System.Windows.Forms.Label();
            this.textBox_C4 = new System.Windows.Forms.TextBox();
            this.label_C5 = new System.Windows.Forms.Label();
            this.textBox_C5 = new System.Windows.Forms.TextBox();
            this.label_C6 = new System.Windows.Forms.Label();
            this.textBox_C6 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_statusStr = new System.Windows.Forms.TextBox();
            this.chart_work = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.chart_work)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel_Tools
            // 
            this.flowLayoutPanel_Tools.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Tools.Size = new System.Drawing.Size(1010, 40);
            this.flowLayoutPanel_Tools.Padding = new System.Windows.Forms.Padding(6, 4, 0, 0);
            this.flowLayoutPanel_Tools.Name = "flowLayoutPanel_Tools";
            // 
            // pictureBox_newTest
            // 
            this.pictureBox_newTest.Size = new System.Drawing.Size(28, 28);
            this.pictureBox_newTest.Enabled = false;
            this.pictureBox_newTest.TabStop = false;
            this.pictureBox_newTest.Name = "pictureBox_newTest";
            // 
            // label_newTest
            // 
            this.label_newTest.AutoSize = true;
            this.label_newTest.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label_newTest.Text = "New";
            this.label_newTest.Enabled = false;
            this.label_newTest.Name = "label_newTest";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label19.Text = "Open";
            this.label19.Name = "label19";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label20.Text = "Close";
            this.label20.Name = "label20";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label21.Text = "Delete";
            this.label21.Name = "label21";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label22.Text = "Rename";
            this.label22.Name = "label22";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label25.Text = "Append";
            this.label25.Name = "label25";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label26.Text = "Save";
            this.label26.Name = "label26";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label27.Text = "Save as";
            this.label27.Name = "label27";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label23.Text = "Print";
            this.label23.Name = "label23";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Margin = new System.Windows.Forms.Padding(4, 8, 12, 0);
            this.label28.Text = "Export";
            this.label28.Name = "label28";
            // 
            // panel_Setting
            // 
            this.panel_Setting.Location = new System.Drawing.Point(10, 50);
            this.panel_Setting.Size = new System.Drawing.Size(300, 140);
            this.panel_Setting.Name = "panel_Setting";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(0, 8);
            this.label12.Size = new System.Drawing.Size(135, 20);
            this.label12.Text = "Battery type";
            this.label12.Name = "label12";
            // 
            // comboBox_BatteryType
            // 
            this.comboBox_BatteryType.Location = new System.Drawing.Point(140, 5);
            this.comboBox_BatteryType.Size = new System.Drawing.Size(150, 21);
            this.comboBox_BatteryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BatteryType.SelectedIndexChanged += new System.EventHandler(this.comboBox_BatteryType_SelectedIndexChanged);
            this.comboBox_BatteryType.Name = "comboBox_BatteryType";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(0, 43);
            this.label13.Size = new System.Drawing.Size(135, 20);
            this.label13.Text = "Cells";
            this.label13.Name = "label13";
            // 
            // numericUpDown_Cells
            // 
            this.numericUpDown_Cells.Location = new System.Drawing.Point(140, 40);
            this.numericUpDown_Cells.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_Cells.Name = "numericUpDown_Cells";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(0, 78);
            this.label16.Size = new System.Drawing.Size(135, 20);
            this.label16.Text = "Current(A)";
            this.label16.Name = "label16";
            // 
            // numericUpDown_Current
            // 
            this.numericUpDown_Current.Location = new System.Drawing.Point(140, 75);
            this.numericUpDown_Current.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_Current.DecimalPlaces = 1;
            this.numericUpDown_Current.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_Current.Name = "numericUpDown_Current";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(0, 113);
            this.label15.Size = new System.Drawing.Size(135, 20);
            this.label15.Text = "Cut-off voltage(V)";
            this.label15.Name = "label15";
            // 
            // numericUpDown_CutOff
            // 
            this.numericUpDown_CutOff.Location = new System.Drawing.Point(140, 110);
            this.numericUpDown_CutOff.Size = new System.Drawing.Size(150, 21);
            this.numericUpDown_CutOff.DecimalPlaces = 2;
            this.numericUpDown_CutOff.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDown_CutOff.Name = "numericUpDown_CutOff";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 203);
            this.label17.Size = new System.Drawing.Size(135, 20);
            this.label17.Text = "Graph";
            this.label17.Name = "label17";
            // 
            // comboBox_Graph
            // 
            this.comboBox_Graph.Location = new System.Drawing.Point(150, 200);
            this.comboBox_Graph.Size = new System.Drawing.Size(150, 21);
            this.comboBox_Graph.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Graph.Name = "comboBox_Graph";
            // 
            // pictureBox_start
            // 
            this.pictureBox_start.Location = new System.Drawing.Point(10, 240);
            this.pictureBox_start.Size = new System.Drawing.Size(140, 44);
            this.pictureBox_start.BackColor = System.Drawing.Color.FromArgb(0, 150, 80);
            this.pictureBox_start.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_start.TabStop = false;
            this.pictureBox_start.Click += new System.EventHandler(this.pictureBox_start_Click);
            this.pictureBox_start.Name = "pictureBox_start";
            // 
            // label_start
            // 
            this.label_start.BackColor = System.Drawing.Color.Transparent;
            this.label_start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_start.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.label_start.ForeColor = System.Drawing.Color.White;
            this.label_start.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_start.Click += new System.EventHandler(this.pictureBox_start_Click);
            this.label_start.Name = "label_start";
            // 
            // label_status
            // 
            this.label_status.Location = new System.Drawing.Point(160, 242);
            this.label_status.Size = new System.Drawing.Size(150, 20);
            this.label_status.Name = "label_status";
            // 
            // label_
            // 
            this.label_.Location = new System.Drawing.Point(160, 264);
            this.label_.Size = new System.Drawing.Size(150, 20);
            this.label_.Text = "Complete";
            this.label_.Name = "label_";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 300);
            this.label31.Size = new System.Drawing.Size(290, 22);
            this.label31.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.label31.Text = "Live Data";
            this.label31.Name = "label31";
            // 
            // textBox_V
            // 
            this.textBox_V.Location = new System.Drawing.Point(10, 330);
            this.textBox_V.Size = new System.Drawing.Size(90, 20);
            this.textBox_V.ReadOnly = true;
            this.textBox_V.Name = "textBox_V";
            // 
            // label_unitV
            // 
            this.label_unitV.Location = new System.Drawing.Point(104, 333);
            this.label_unitV.Size = new System.Drawing.Size(30, 20);
            this.label_unitV.Text = "V";
            this.label_unitV.Name = "label_unitV";
            // 
            // textBox_A
            // 
            this.textBox_A.Location = new System.Drawing.Point(10, 362);
            this.textBox_A.Size = new System.Drawing.Size(90, 20);
            this.textBox_A.ReadOnly = true;
            this.textBox_A.Name = "textBox_A";
            // 
            // label_unitA
            // 
            this.label_unitA.Location = new System.Drawing.Point(104, 365);
            this.label_unitA.Size = new System.Drawing.Size(30, 20);
            this.label_unitA.Text = "A";
            this.label_unitA.Name = "label_unitA";
            // 
            // textBox_W
            // 
            this.textBox_W.Location = new System.Drawing.Point(10, 394);
            this.textBox_W.Size = new System.Drawing.Size(90, 20);
            this.textBox_W.ReadOnly = true;
            this.textBox_W.Name = "textBox_W";
            // 
            // label_unitW
            // 
            this.label_unitW.Location = new System.Drawing.Point(104, 397);
            this.label_unitW.Size = new System.Drawing.Size(30, 20);
            this.label_unitW.Text = "W";
            this.label_unitW.Name = "label_unitW";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 429);
            this.label34.Size = new System.Drawing.Size(60, 20);
            this.label34.Text = "Time";
            this.label34.Name = "label34";
            // 
            // textBox_sec
            // 
            this.textBox_sec.Location = new System.Drawing.Point(70, 426);
            this.textBox_sec.Size = new System.Drawing.Size(80, 20);
            this.textBox_sec.ReadOnly = true;
            this.textBox_sec.Name = "textBox_sec";
            // 
            // label_C1
            // 
            this.label_C1.Location = new System.Drawing.Point(165, 333);
            this.label_C1.Size = new System.Drawing.Size(40, 20);
            this.label_C1.Text = "C1";
            this.label_C1.Visible = false;
            this.label_C1.Name = "label_C1";
            // 
            // textBox_C1
            // 
            this.textBox_C1.Location = new System.Drawing.Point(210, 330);
            this.textBox_C1.Size = new System.Drawing.Size(80, 20);
            this.textBox_C1.ReadOnly = true;
            this.textBox_C1.Visible = false;
            this.textBox_C1.Name = "textBox_C1";
            // 
            // label_C2
            // 
            this.label_C2.Location = new System.Drawing.Point(165, 363);
            this.label_C2.Size = new System.Drawing.Size(40, 20);
            this.label_C2.Text = "C2";
            this.label_C2.Visible = false;
            this.label_C2.Name = "label_C2";
            // 
            // textBox_C2
            // 
            this.textBox_C2.Location = new System.Drawing.Point(210, 360);
            this.textBox_C2.Size = new System.Drawing.Size(80, 20);
            this.textBox_C2.ReadOnly = true;
            this.textBox_C2.Visible = false;
            this.textBox_C2.Name = "textBox_C2";
            // 
            // label_C3
            // 
            this.label_C3.Location = new System.Drawing.Point(165, 393);
            this.label_C3.Size = new System.Drawing.Size(40, 20);
            this.label_C3.Text = "C3";
            this.label_C3.Visible = false;
            this.label_C3.Name = "label_C3";
            // 
            // textBox_C3
            // 
            this.textBox_C3.Location = new System.Drawing.Point(210, 390);
            this.textBox_C3.Size = new System.Drawing.Size(80, 20);
            this.textBox_C3.ReadOnly = true;
            this.textBox_C3.Visible = false;
            this.textBox_C3.Name = "textBox_C3";
            // 
            // label_C4
            // 
            this.label_C4.Location = new System.Drawing.Point(165, 423);
            this.label_C4.Size = new System.Drawing.Size(40, 20);
            this.label_C4.Text = "C4";
            this.label_C4.Visible = false;
            this.label_C4.Name = "label_C4";
            // 
            // textBox_C4
            // 
            this.textBox_C4.Location = new System.Drawing.Point(210, 420);
            this.textBox_C4.Size = new System.Drawing.Size(80, 20);
            this.textBox_C4.ReadOnly = true;
            this.textBox_C4.Visible = false;
            this.textBox_C4.Name = "textBox_C4";
            // 
            // label_C5
            // 
            this.label_C5.Location = new System.Drawing.Point(165, 453);
            this.label_C5.Size = new System.Drawing.Size(40, 20);
            this.label_C5.Text = "C5";
            this.label_C5.Visible = false;
            this.label_C5.Name = "label_C5";
            // 
            // textBox_C5
            // 
            this.textBox_C5.Location = new System.Drawing.Point(210, 450);
            this.textBox_C5.Size = new System.Drawing.Size(80, 20);
            this.textBox_C5.ReadOnly = true;
            this.textBox_C5.Visible = false;
            this.textBox_C5.Name = "textBox_C5";
            // 
            // label_C6
            // 
            this.label_C6.Location = new System.Drawing.Point(165, 483);
            this.label_C6.Size = new System.Drawing.Size(40, 20);
            this.label_C6.Text = "C6";
            this.label_C6.Visible = false;
            this.label_C6.Name = "label_C6";
            // 
            // textBox_C6
            // 
            this.textBox_C6.Location = new System.Drawing.Point(210, 480);
            this.textBox_C6.Size = new System.Drawing.Size(80, 20);
            this.textBox_C6.ReadOnly = true;
            this.textBox_C6.Visible = false;
            this.textBox_C6.Name = "textBox_C6";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 520);
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "Status";
            this.label2.Name = "label2";
            // 
            // textBox_statusStr
            // 
            this.textBox_statusStr.Location = new System.Drawing.Point(10, 545);
            this.textBox_statusStr.Size = new System.Drawing.Size(290, 22);
            this.textBox_statusStr.ReadOnly = true;
            this.textBox_statusStr.Name = "textBox_statusStr";
            // 
            // chart_work
            // 
            this.chart_work.Location = new System.Drawing.Point(320, 50);
            this.chart_work.Size = new System.Drawing.Size(680, 590);
            this.chart_work.Name = "chart_work";
            chartArea1.Name = "ChartArea1";
            this.chart_work.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_work.Legends.Add(legend1);
            foreach (string name in new string[] { "V", "A", "C1", "C2", "C3", "C4", "C5", "C6" })
            {
                System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series(name);
                series.ChartArea = "ChartArea1";
                series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
                series.Legend = "Legend1";
                if (name == "A")
                {
                    series.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
                }
                this.chart_work.Series.Add(series);
            }
            this.flowLayoutPanel_Tools.Controls.Add(this.pictureBox_newTest);
            this.flowLayoutPanel_Tools.Controls.Add(this.label_newTest);
            this.flowLayoutPanel_Tools.Controls.Add(this.label19);
            this.flowLayoutPanel_Tools.Controls.Add(this.label20);
            this.flowLayoutPanel_Tools.Controls.Add(this.label21);
            this.flowLayoutPanel_Tools.Controls.Add(this.label22);
            this.flowLayoutPanel_Tools.Controls.Add(this.label25);
            this.flowLayoutPanel_Tools.Controls.Add(this.label26);
            this.flowLayoutPanel_Tools.Controls.Add(this.label27);
            this.flowLayoutPanel_Tools.Controls.Add(this.label23);
            this.flowLayoutPanel_Tools.Controls.Add(this.label28);
            this.panel_Setting.Controls.Add(this.label12);
            this.panel_Setting.Controls.Add(this.comboBox_BatteryType);
            this.panel_Setting.Controls.Add(this.label13);
            this.panel_Setting.Controls.Add(this.numericUpDown_Cells);
            this.panel_Setting.Controls.Add(this.label16);
            this.panel_Setting.Controls.Add(this.numericUpDown_Current);
            this.panel_Setting.Controls.Add(this.label15);
            this.panel_Setting.Controls.Add(this.numericUpDown_CutOff);
            this.pictureBox_start.Controls.Add(this.label_start);
            // 
            // BatteryAnalyzer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(1010, 651);
            this.Controls.Add(this.flowLayoutPanel_Tools);
            this.Controls.Add(this.panel_Setting);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.comboBox_Graph);
            this.Controls.Add(this.pictureBox_start);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.label_);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.textBox_V);
            this.Controls.Add(this.label_unitV);
            this.Controls.Add(this.textBox_A);
            this.Controls.Add(this.label_unitA);
            this.Controls.Add(this.textBox_W);
            this.Controls.Add(this.label_unitW);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.textBox_sec);
            this.Controls.Add(this.label_C1);
            this.Controls.Add(this.textBox_C1);
            this.Controls.Add(this.label_C2);
            this.Controls.Add(this.textBox_C2);
            this.Controls.Add(this.label_C3);
            this.Controls.Add(this.textBox_C3);
            this.Controls.Add(this.label_C4);
            this.Controls.Add(this.textBox_C4);
            this.Controls.Add(this.label_C5);
            this.Controls.Add(this.textBox_C5);
            this.Controls.Add(this.label_C6);
            this.Controls.Add(this.textBox_C6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_statusStr);
            this.Controls.Add(this.chart_work);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BatteryAnalyzer";
            this.Load += new System.EventHandler(this.BatteryAnalyzer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_work)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
