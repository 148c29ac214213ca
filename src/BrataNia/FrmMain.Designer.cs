namespace BrataNia
{
    partial class FrmMain
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TKDchar = new System.Windows.Forms.TabPage();
            this.about = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.AllTk_Ck = new System.Windows.Forms.CheckBox();
            this.bt_save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbUARTConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbUARTOpenClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbStartStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbStartPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tblabCHCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cmb_chart_num = new System.Windows.Forms.ToolStripComboBox();
            this.TKCfg = new System.Windows.Forms.TabPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.num_diff_stand = new System.Windows.Forms.NumericUpDown();
            this.cmbX = new System.Windows.Forms.ComboBox();
            this.num_y_max = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.Diff_ck = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTKChannel = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Basic_ck = new System.Windows.Forms.CheckBox();
            this.num_y_min = new System.Windows.Forms.NumericUpDown();
            this.Filter_ck = new System.Windows.Forms.CheckBox();
            this.Sample_ck = new System.Windows.Forms.CheckBox();
            this.btFilterColor = new System.Windows.Forms.Button();
            this.cmbFilterValue = new System.Windows.Forms.ComboBox();
            this.btDiffValueColor = new System.Windows.Forms.Button();
            this.cmbBasicLineY = new System.Windows.Forms.ComboBox();
            this.btSampleValueColor = new System.Windows.Forms.Button();
            this.btBasicLineColor = new System.Windows.Forms.Button();
            this.cmbDiffValue = new System.Windows.Forms.ComboBox();
            this.cmbSampleValue = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.TKDchar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.TKCfg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_diff_stand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_y_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_y_min)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TKDchar);
            this.tabControl1.Controls.Add(this.TKCfg);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1249, 843);
            this.tabControl1.TabIndex = 0;
            // 
            // TKDchar
            // 
            this.TKDchar.Controls.Add(this.about);
            this.TKDchar.Controls.Add(this.splitContainer1);
            this.TKDchar.Controls.Add(this.toolStrip1);
            this.TKDchar.Font = new System.Drawing.Font("宋体", 9F);
            this.TKDchar.Location = new System.Drawing.Point(4, 22);
            this.TKDchar.Margin = new System.Windows.Forms.Padding(2);
            this.TKDchar.Name = "TKDchar";
            this.TKDchar.Size = new System.Drawing.Size(1241, 817);
            this.TKDchar.TabIndex = 2;
            this.TKDchar.Text = "调试";
            this.TKDchar.UseVisualStyleBackColor = true;
            // 
            // about
            // 
            this.about.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.about.AutoSize = true;
            this.about.BackColor = System.Drawing.Color.Transparent;
            this.about.Location = new System.Drawing.Point(1204, 10);
            this.about.Name = "about";
            this.about.Size = new System.Drawing.Size(29, 12);
            this.about.TabIndex = 20;
            this.about.TabStop = true;
            this.about.Text = "关于";
            this.about.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.about_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.DarkGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 48);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AllowDrop = true;
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.AllTk_Ck);
            this.splitContainer1.Panel2.Controls.Add(this.bt_save);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.richTextBox1);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer1.Size = new System.Drawing.Size(1241, 769);
            this.splitContainer1.SplitterDistance = 600;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1241, 600);
            this.flowLayoutPanel2.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1105, 12);
            this.label4.TabIndex = 39;
            // 
            // AllTk_Ck
            // 
            this.AllTk_Ck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllTk_Ck.AutoSize = true;
            this.AllTk_Ck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AllTk_Ck.Checked = true;
            this.AllTk_Ck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AllTk_Ck.Location = new System.Drawing.Point(962, 4);
            this.AllTk_Ck.Name = "AllTk_Ck";
            this.AllTk_Ck.Size = new System.Drawing.Size(173, 18);
            this.AllTk_Ck.TabIndex = 38;
            this.AllTk_Ck.Text = "仅保存200行数据(表格)";
            this.AllTk_Ck.UseVisualStyleBackColor = true;
            this.AllTk_Ck.Visible = false;
            this.AllTk_Ck.Click += new System.EventHandler(this.AllTk_Ck_Click);
            // 
            // bt_save
            // 
            this.bt_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_save.Location = new System.Drawing.Point(1158, -1);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(75, 23);
            this.bt_save.TabIndex = 37;
            this.bt_save.Text = "保存";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Left;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(322, 14);
            this.label3.TabIndex = 36;
            this.label3.Text = "数据输出：（采样数据+滤波数据+基准数据+差值）";
            // 
            // richTextBox1
            // 
            this.richTextBox1.AcceptsTab = true;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox1.HideSelection = false;
            this.richTextBox1.Location = new System.Drawing.Point(0, 28);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1241, 140);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            this.richTextBox1.WordWrap = false;
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbUARTConfig,
            this.toolStripSeparator5,
            this.tbUARTOpenClose,
            this.toolStripSeparator2,
            this.tbStartStop,
            this.toolStripSeparator3,
            this.tbStartPause,
            this.toolStripSeparator1,
            this.tblabCHCount,
            this.toolStripSeparator4,
            this.toolStripLabel1,
            this.cmb_chart_num});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(1241, 48);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbUARTConfig
            // 
            this.tbUARTConfig.Image = global::BrataNia.Properties.Resources.UART;
            this.tbUARTConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbUARTConfig.Name = "tbUARTConfig";
            this.tbUARTConfig.Size = new System.Drawing.Size(60, 45);
            this.tbUARTConfig.Text = "串口设置";
            this.tbUARTConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbUARTConfig.Click += new System.EventHandler(this.tbUARTConfig_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 48);
            // 
            // tbUARTOpenClose
            // 
            this.tbUARTOpenClose.Image = global::BrataNia.Properties.Resources.good2;
            this.tbUARTOpenClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbUARTOpenClose.Name = "tbUARTOpenClose";
            this.tbUARTOpenClose.Size = new System.Drawing.Size(60, 45);
            this.tbUARTOpenClose.Text = "打开串口";
            this.tbUARTOpenClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbUARTOpenClose.Click += new System.EventHandler(this.tbUARTOpenClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 48);
            // 
            // tbStartStop
            // 
            this.tbStartStop.Image = global::BrataNia.Properties.Resources.start1;
            this.tbStartStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbStartStop.Name = "tbStartStop";
            this.tbStartStop.Size = new System.Drawing.Size(60, 45);
            this.tbStartStop.Text = "开始采样";
            this.tbStartStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbStartStop.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 48);
            // 
            // tbStartPause
            // 
            this.tbStartPause.Enabled = false;
            this.tbStartPause.Image = global::BrataNia.Properties.Resources.pause;
            this.tbStartPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbStartPause.Name = "tbStartPause";
            this.tbStartPause.Size = new System.Drawing.Size(36, 45);
            this.tbStartPause.Text = "暂停";
            this.tbStartPause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tbStartPause.Click += new System.EventHandler(this.tbStartPause_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 48);
            // 
            // tblabCHCount
            // 
            this.tblabCHCount.Name = "tblabCHCount";
            this.tblabCHCount.Size = new System.Drawing.Size(68, 45);
            this.tblabCHCount.Text = "有效通道：";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 48);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 45);
            this.toolStripLabel1.Text = "图表数量：";
            // 
            // cmb_chart_num
            // 
            this.cmb_chart_num.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "9"});
            this.cmb_chart_num.Name = "cmb_chart_num";
            this.cmb_chart_num.Size = new System.Drawing.Size(75, 48);
            this.cmb_chart_num.SelectedIndexChanged += new System.EventHandler(this.cmb_chart_num_SelectedIndexChanged);
            // 
            // TKCfg
            // 
            this.TKCfg.Controls.Add(this.chart1);
            this.TKCfg.Controls.Add(this.groupBox1);
            this.TKCfg.Controls.Add(this.comboBox1);
            this.TKCfg.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TKCfg.Location = new System.Drawing.Point(4, 22);
            this.TKCfg.Margin = new System.Windows.Forms.Padding(2);
            this.TKCfg.Name = "TKCfg";
            this.TKCfg.Size = new System.Drawing.Size(1241, 817);
            this.TKCfg.TabIndex = 0;
            this.TKCfg.Text = "触控配置";
            this.TKCfg.UseVisualStyleBackColor = true;
            // 
            // chart1
            // 
            chartArea1.AxisX.MinorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.DashDot;
            chartArea1.AxisX.MinorTickMark.Enabled = true;
            chartArea1.AxisX.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY.MinorTickMark.Enabled = true;
            chartArea1.AxisY.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.AxisY2.MinorTickMark.Enabled = true;
            chartArea1.AxisY2.MinorTickMark.TickMarkStyle = System.Windows.Forms.DataVisualization.Charting.TickMarkStyle.InsideArea;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(540, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(2);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Name = "Series1";
            series1.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Name = "Series4";
            series4.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new System.Drawing.Size(583, 362);
            this.chart1.TabIndex = 20;
            this.chart1.Text = "chart1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.num_diff_stand);
            this.groupBox1.Controls.Add(this.cmbX);
            this.groupBox1.Controls.Add(this.num_y_max);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Diff_ck);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbTKChannel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Basic_ck);
            this.groupBox1.Controls.Add(this.num_y_min);
            this.groupBox1.Controls.Add(this.Filter_ck);
            this.groupBox1.Controls.Add(this.Sample_ck);
            this.groupBox1.Controls.Add(this.btFilterColor);
            this.groupBox1.Controls.Add(this.cmbFilterValue);
            this.groupBox1.Controls.Add(this.btDiffValueColor);
            this.groupBox1.Controls.Add(this.cmbBasicLineY);
            this.groupBox1.Controls.Add(this.btSampleValueColor);
            this.groupBox1.Controls.Add(this.btBasicLineColor);
            this.groupBox1.Controls.Add(this.cmbDiffValue);
            this.groupBox1.Controls.Add(this.cmbSampleValue);
            this.groupBox1.Location = new System.Drawing.Point(186, 33);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(232, 287);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "信号设置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 234);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 37;
            this.label5.Text = "差值纵坐标零轴：";
            // 
            // num_diff_stand
            // 
            this.num_diff_stand.Location = new System.Drawing.Point(150, 232);
            this.num_diff_stand.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_diff_stand.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            this.num_diff_stand.Name = "num_diff_stand";
            this.num_diff_stand.Size = new System.Drawing.Size(67, 21);
            this.num_diff_stand.TabIndex = 36;
            // 
            // cmbX
            // 
            this.cmbX.FormattingEnabled = true;
            this.cmbX.Items.AddRange(new object[] {
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000",
            "5000",
            "10000",
            "20000",
            "50000"});
            this.cmbX.Location = new System.Drawing.Point(115, 292);
            this.cmbX.Margin = new System.Windows.Forms.Padding(2);
            this.cmbX.Name = "cmbX";
            this.cmbX.Size = new System.Drawing.Size(82, 20);
            this.cmbX.TabIndex = 16;
            this.cmbX.Text = "0.1S/格";
            this.cmbX.Visible = false;
            // 
            // num_y_max
            // 
            this.num_y_max.Location = new System.Drawing.Point(149, 48);
            this.num_y_max.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.num_y_max.Name = "num_y_max";
            this.num_y_max.Size = new System.Drawing.Size(67, 21);
            this.num_y_max.TabIndex = 20;
            this.num_y_max.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 295);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "X轴时基设置:";
            this.label1.Visible = false;
            // 
            // Diff_ck
            // 
            this.Diff_ck.AutoSize = true;
            this.Diff_ck.Checked = true;
            this.Diff_ck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Diff_ck.Location = new System.Drawing.Point(10, 203);
            this.Diff_ck.Name = "Diff_ck";
            this.Diff_ck.Size = new System.Drawing.Size(48, 16);
            this.Diff_ck.TabIndex = 34;
            this.Diff_ck.Text = "差值";
            this.Diff_ck.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 53);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 28;
            this.label7.Text = "最大纵坐标:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 85);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "初始纵坐标：";
            // 
            // cmbTKChannel
            // 
            this.cmbTKChannel.FormattingEnabled = true;
            this.cmbTKChannel.Items.AddRange(new object[] {
            "TK0",
            "TK1",
            "TK2",
            "TK3"});
            this.cmbTKChannel.Location = new System.Drawing.Point(149, 18);
            this.cmbTKChannel.Margin = new System.Windows.Forms.Padding(2);
            this.cmbTKChannel.Name = "cmbTKChannel";
            this.cmbTKChannel.Size = new System.Drawing.Size(57, 20);
            this.cmbTKChannel.TabIndex = 26;
            this.cmbTKChannel.Text = "TK0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 21);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 27;
            this.label2.Text = "TK通道：";
            // 
            // Basic_ck
            // 
            this.Basic_ck.AutoSize = true;
            this.Basic_ck.Checked = true;
            this.Basic_ck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Basic_ck.Location = new System.Drawing.Point(10, 177);
            this.Basic_ck.Name = "Basic_ck";
            this.Basic_ck.Size = new System.Drawing.Size(72, 16);
            this.Basic_ck.TabIndex = 33;
            this.Basic_ck.Text = "基准数据";
            this.Basic_ck.UseVisualStyleBackColor = true;
            // 
            // num_y_min
            // 
            this.num_y_min.Location = new System.Drawing.Point(149, 83);
            this.num_y_min.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.num_y_min.Minimum = new decimal(new int[] {
            5000,
            0,
            0,
            -2147483648});
            this.num_y_min.Name = "num_y_min";
            this.num_y_min.Size = new System.Drawing.Size(67, 21);
            this.num_y_min.TabIndex = 21;
            this.num_y_min.Value = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            // 
            // Filter_ck
            // 
            this.Filter_ck.AutoSize = true;
            this.Filter_ck.Checked = true;
            this.Filter_ck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Filter_ck.Location = new System.Drawing.Point(10, 146);
            this.Filter_ck.Name = "Filter_ck";
            this.Filter_ck.Size = new System.Drawing.Size(72, 16);
            this.Filter_ck.TabIndex = 32;
            this.Filter_ck.Text = "滤波数据";
            this.Filter_ck.UseVisualStyleBackColor = true;
            // 
            // Sample_ck
            // 
            this.Sample_ck.AutoSize = true;
            this.Sample_ck.Checked = true;
            this.Sample_ck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Sample_ck.Location = new System.Drawing.Point(10, 117);
            this.Sample_ck.Name = "Sample_ck";
            this.Sample_ck.Size = new System.Drawing.Size(72, 16);
            this.Sample_ck.TabIndex = 31;
            this.Sample_ck.Text = "采样数据";
            this.Sample_ck.UseVisualStyleBackColor = true;
            // 
            // btFilterColor
            // 
            this.btFilterColor.BackColor = System.Drawing.Color.Blue;
            this.btFilterColor.Location = new System.Drawing.Point(106, 146);
            this.btFilterColor.Margin = new System.Windows.Forms.Padding(2);
            this.btFilterColor.Name = "btFilterColor";
            this.btFilterColor.Size = new System.Drawing.Size(26, 20);
            this.btFilterColor.TabIndex = 30;
            this.btFilterColor.UseVisualStyleBackColor = false;
            // 
            // cmbFilterValue
            // 
            this.cmbFilterValue.FormattingEnabled = true;
            this.cmbFilterValue.Items.AddRange(new object[] {
            "1/格",
            "2/格",
            "5/格",
            "10/格",
            "20/格",
            "50/格",
            "100/格",
            "200/格",
            "500/格",
            "1000/格",
            "2000/格",
            "5000/格",
            "10000/格",
            "20000/格",
            "50000/格",
            "100000/格",
            "200000/格",
            "500000/格"});
            this.cmbFilterValue.Location = new System.Drawing.Point(150, 146);
            this.cmbFilterValue.Margin = new System.Windows.Forms.Padding(2);
            this.cmbFilterValue.Name = "cmbFilterValue";
            this.cmbFilterValue.Size = new System.Drawing.Size(82, 20);
            this.cmbFilterValue.TabIndex = 29;
            this.cmbFilterValue.Text = "10/格";
            this.cmbFilterValue.Visible = false;
            // 
            // btDiffValueColor
            // 
            this.btDiffValueColor.BackColor = System.Drawing.Color.Black;
            this.btDiffValueColor.Location = new System.Drawing.Point(106, 203);
            this.btDiffValueColor.Margin = new System.Windows.Forms.Padding(2);
            this.btDiffValueColor.Name = "btDiffValueColor";
            this.btDiffValueColor.Size = new System.Drawing.Size(26, 20);
            this.btDiffValueColor.TabIndex = 25;
            this.btDiffValueColor.UseVisualStyleBackColor = false;
            // 
            // cmbBasicLineY
            // 
            this.cmbBasicLineY.FormattingEnabled = true;
            this.cmbBasicLineY.Items.AddRange(new object[] {
            "1/格",
            "2/格",
            "5/格",
            "10/格",
            "20/格",
            "50/格",
            "100/格",
            "200/格",
            "500/格",
            "1000/格",
            "2000/格",
            "5000/格",
            "10000/格",
            "20000/格",
            "50000/格",
            "100000/格",
            "200000/格",
            "500000/格"});
            this.cmbBasicLineY.Location = new System.Drawing.Point(150, 175);
            this.cmbBasicLineY.Margin = new System.Windows.Forms.Padding(2);
            this.cmbBasicLineY.Name = "cmbBasicLineY";
            this.cmbBasicLineY.Size = new System.Drawing.Size(82, 20);
            this.cmbBasicLineY.TabIndex = 17;
            this.cmbBasicLineY.Text = "10/格";
            this.cmbBasicLineY.Visible = false;
            // 
            // btSampleValueColor
            // 
            this.btSampleValueColor.BackColor = System.Drawing.Color.Red;
            this.btSampleValueColor.Location = new System.Drawing.Point(106, 117);
            this.btSampleValueColor.Margin = new System.Windows.Forms.Padding(2);
            this.btSampleValueColor.Name = "btSampleValueColor";
            this.btSampleValueColor.Size = new System.Drawing.Size(26, 20);
            this.btSampleValueColor.TabIndex = 24;
            this.btSampleValueColor.UseVisualStyleBackColor = false;
            // 
            // btBasicLineColor
            // 
            this.btBasicLineColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btBasicLineColor.Location = new System.Drawing.Point(106, 177);
            this.btBasicLineColor.Margin = new System.Windows.Forms.Padding(2);
            this.btBasicLineColor.Name = "btBasicLineColor";
            this.btBasicLineColor.Size = new System.Drawing.Size(26, 20);
            this.btBasicLineColor.TabIndex = 23;
            this.btBasicLineColor.UseVisualStyleBackColor = false;
            // 
            // cmbDiffValue
            // 
            this.cmbDiffValue.FormattingEnabled = true;
            this.cmbDiffValue.Items.AddRange(new object[] {
            "1/格",
            "2/格",
            "5/格",
            "10/格",
            "20/格",
            "50/格",
            "100/格",
            "200/格",
            "500/格",
            "1000/格",
            "2000/格",
            "5000/格",
            "10000/格",
            "20000/格",
            "50000/格",
            "100000/格",
            "200000/格",
            "500000/格"});
            this.cmbDiffValue.Location = new System.Drawing.Point(150, 203);
            this.cmbDiffValue.Margin = new System.Windows.Forms.Padding(2);
            this.cmbDiffValue.Name = "cmbDiffValue";
            this.cmbDiffValue.Size = new System.Drawing.Size(82, 20);
            this.cmbDiffValue.TabIndex = 22;
            this.cmbDiffValue.Text = "10/格";
            this.cmbDiffValue.Visible = false;
            // 
            // cmbSampleValue
            // 
            this.cmbSampleValue.FormattingEnabled = true;
            this.cmbSampleValue.Items.AddRange(new object[] {
            "1/格",
            "2/格",
            "5/格",
            "10/格",
            "20/格",
            "50/格",
            "100/格",
            "200/格",
            "500/格",
            "1000/格",
            "2000/格",
            "5000/格",
            "10000/格",
            "20000/格",
            "50000/格",
            "100000/格",
            "200000/格",
            "500000/格"});
            this.cmbSampleValue.Location = new System.Drawing.Point(150, 117);
            this.cmbSampleValue.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSampleValue.Name = "cmbSampleValue";
            this.cmbSampleValue.Size = new System.Drawing.Size(82, 20);
            this.cmbSampleValue.TabIndex = 20;
            this.cmbSampleValue.Text = "10/格";
            this.cmbSampleValue.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "6",
            "9"});
            this.comboBox1.Location = new System.Drawing.Point(3, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 20);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "XLS文件|*.xls|XLSX文件|*.xlsx";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1249, 843);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalviMex TK Debugger";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.tabControl1.ResumeLayout(false);
            this.TKDchar.ResumeLayout(false);
            this.TKDchar.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.TKCfg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_diff_stand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_y_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_y_min)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TKCfg;
        private System.Windows.Forms.TabPage TKDchar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbUARTOpenClose;
        private System.Windows.Forms.ToolStripButton tbStartStop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton tbUARTConfig;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel tblabCHCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.CheckBox AllTk_Ck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbStartPause;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cmb_chart_num;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_diff_stand;
        private System.Windows.Forms.ComboBox cmbX;
        private System.Windows.Forms.NumericUpDown num_y_max;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox Diff_ck;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTKChannel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox Basic_ck;
        private System.Windows.Forms.NumericUpDown num_y_min;
        private System.Windows.Forms.CheckBox Filter_ck;
        private System.Windows.Forms.CheckBox Sample_ck;
        private System.Windows.Forms.Button btFilterColor;
        private System.Windows.Forms.ComboBox cmbFilterValue;
        private System.Windows.Forms.Button btDiffValueColor;
        private System.Windows.Forms.ComboBox cmbBasicLineY;
        private System.Windows.Forms.Button btSampleValueColor;
        private System.Windows.Forms.Button btBasicLineColor;
        private System.Windows.Forms.ComboBox cmbDiffValue;
        private System.Windows.Forms.ComboBox cmbSampleValue;
        private System.Windows.Forms.LinkLabel about;
    }
}
