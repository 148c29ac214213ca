/*
 * Runs the main window of a serial touch-key debugger. It opens a serial port configured from
 * Config.ini and asks the device for its channel count. On each timer1 tick it sends three 4-byte
 * read commands (0x82, 0x83, 0x84) and waits for each checksummed reply. Each poll fills an int[4,
 * channelNum] snapshot of sample, filter, baseline and filter-minus-baseline; the snapshot goes to
 * every chart control in flowLayoutPanel2, is appended as a text row, and is kept in arrList1 for
 * CSV, text or Excel export. The toolbar button texts double as the open/closed, running/stopped
 * and paused state. Each wait is a busy loop that a System.Timers.Timer ends by clearing a shared
 * volatile flag, and window resizing rescales the chart area from size tags recorded by setTag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using System.Timers;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Office.Interop.Excel;
using System.IO.Ports;
using System.Reflection;


namespace BrataNia
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Timeout timer for one reply wait. It is replaced with a new instance before every wait,
        /// and timer_Elapsed compares the sender against this field.
        /// </summary>
        private System.Timers.Timer timer2;
        private System.Timers.Timer timer3;

        /// <summary>
        /// Shared between the thread-pool Elapsed handler and the UI-thread wait loops: true while
        /// a reply is still awaited, false once the timeout fired. It is volatile so the spinning
        /// loop sees the change.
        /// </summary>
        private static volatile bool Timer2_Flag = true;

        /// <summary>
        /// Point buffers for chart1's four series; the 100 is only an initial capacity, trimming is
        /// done by UpdateQueueValue.
        /// </summary>
        Queue<double> dataQueue = new Queue<double>(100);
        Queue<double> dataQueue2 = new Queue<double>(100);
        Queue<double> dataQueue3 = new Queue<double>(100);
        Queue<double> dataQueue4 = new Queue<double>(100);
        /// <summary>
        /// Phase in degrees for the sine values in UpdateQueueValue, kept in 0..350 by the modulo
        /// there.
        /// </summary>
        int curValue = 0;

        /// <summary>
        /// Channel index per chart slot, read from the Chart0..Chart8 keys of Config.ini; nine
        /// entries match the largest chart count offered by cmb_chart_num.
        /// </summary>
        public static int[] TK_array = new int[9];

        /// <summary>
        /// Index of the channel whose values are picked out as TK_sample/TK_filter/TK_sbase_line
        /// and whose settings are stored in Config.ini.
        /// </summary>
        int TK_select = 0;
        /// <summary>
        /// Holds the serialPort1 used for every read and write in this form; the settings dialog
        /// opened from the toolbar is a different instance.
        /// </summary>
        FrmUART uart = new FrmUART();
        /// <summary>
        /// Default until a port is opened, when the device's reported count replaces it; it sizes
        /// the snapshots, the text header and the export columns.
        /// </summary>
        int channelNum = 6;
        /// <summary>
        /// Number of points UpdateQueueValue adds to, and trims from, each queue per call.
        /// </summary>
        int num = 5;
        float X, Y; //定义当前窗体的宽度和高度；

        /// <summary>
        /// Row counter printed at the start of each text line; reset on start and wrapped to 0
        /// after 65535.
        /// </summary>
        long nlen = 0;
        string str_tk = null;

        bool IsFirst = true;

        public class queue_sample
        {
            private int num;
            Queue<double> dataQueue = new Queue<double>(100);
        }

        #region 通讯协议缓冲
        /// <summary>
        /// Every reply frame must fit here: 3 header bytes + 2 per channel + 1 checksum, so at most
        /// 48 channels (3 + 96 + 1 = 100).
        /// </summary>
        public byte[] ReadBuffer = new byte[100];              //接收缓冲
        /// <summary>
        /// Commands use only the first 4 bytes: 'i', command, length 0, and a checksum equal to the
        /// command byte because command + 0 is the command itself.
        /// </summary>
        public byte[] SendBuffer = new byte[10];               //发送缓冲
        #endregion

        public FrmMain()
        {
            InitializeComponent();
            // Starts on the debug page; setting the config page's Parent to null removes that tab
            // from tabControl1 altogether.
            tabControl1.SelectedIndex = 0;                      //打开软件显示调试页面
            TKCfg.Parent = null;                               //触控配置页面
            // Must run before cmb_chart_num is set below, because building the charts reads
            // TK_array.
            Chart_Array_Read();
            Port_Param_Read();

            // Setting the index raises SelectedIndexChanged, which builds one chart; FrmMain_Load
            // later rebuilds it after the size tags exist.
            cmb_chart_num.SelectedIndex = 0;
        }

        private void tbUARTOpenClose_Click(object sender, EventArgs e)
        {
            // The button text is the open/closed state: "打开串口" means the port is closed and this
            // click opens it.
            if (tbUARTOpenClose.Text == "打开串口")
            {
                if (!uart.serialPort1.IsOpen)
                {
                    bool isExist = true;

                    // isExist stays true when the configured name is absent from the system's port
                    // list, and false once a match is found.
                    string[] ports = SerialPort.GetPortNames();
                    foreach (string port in ports) //获取有效的串口名字
                    {
                        if (this.uart.serialPort1.PortName == port)
                        {
                            isExist = false;
                            break;
                        }
                    }
                    if (isExist)
                    {
                        MessageBox.Show("当前所选的端口不存在，请重新选择端口！", "警告", MessageBoxButtons.OK);
                    }
                    else
                    {
                        //创建定时器对象设置定时时间
                        timer2 = new System.Timers.Timer(1000);

                        //设置定时器对象时间到时的处理程序
                        timer2.Elapsed += new ElapsedEventHandler(timer_Elapsed);

                        try
                        {
                            uart.serialPort1.Open();
                            uart.serialPort1.DiscardInBuffer();//丢弃来自串口驱动程序的接受缓冲区的数据

                            // Channel-count request 'i', 0x81, 0x00, 0x81; the reply's first
                            // payload byte becomes channelNum.
                            SendBuffer[0] = (byte)('i');
                            SendBuffer[1] = 0x81;
                            SendBuffer[2] = 0x00;
                            SendBuffer[3] = 0x81;

                            uart.serialPort1.Write(SendBuffer, 0, 4);   //发送读取通道数命令
                        }
                        catch
                        {
                            // A write or open failure resets the whole toolbar to the closed state
                            // through error_port before warning.
                            timer1.Stop();
                            error_port();
                            MessageBox.Show("数据传输失败！请检查串口！", "警告", MessageBoxButtons.OK);
                            return;
                        }

                        timer2.Start();
                        Timer2_Flag = true;

                        // Spins on the UI thread until more than 4 bytes arrived (header, one
                        // payload byte and checksum) or timer2's 1000 ms Elapsed clears the flag;
                        // the flag is set right after Start, which is safe because Elapsed cannot
                        // fire before the interval.
                        while (Timer2_Flag && (uart.serialPort1.BytesToRead <= 4))
                        { }
                        timer2.Stop();     //关闭定时器

                        // A timeout leaves the button text unchanged, so the port is closed again
                        // and the next click retries the open.
                        if (Timer2_Flag == false)           //如果超时则说明端口打开失败，关闭串口
                        {
                            MessageBox.Show("端口打开失败，请重新插拔或重新选择端口!", "警告", MessageBoxButtons.OK);
                            uart.serialPort1.Close();
                        }
                        else
                        {
                            // Reads every byte that has arrived; read_cs_check returns true for a
                            // bad frame, so the true branch is the failure path.
                            uart.serialPort1.Read(ReadBuffer, 0, uart.serialPort1.BytesToRead);
                            if (read_cs_check(ReadBuffer))     //如果校验不对则提示数据错误，关闭串口
                            {
                                MessageBox.Show("数据校验失败!", "警告", MessageBoxButtons.OK);
                                uart.serialPort1.Close();
                            }
                            else                //如果校验对则设置串口状态为开启状态
                            {
                                // Example: a reply 'i', 0x81, 0x01, 0x06, 0x88 passes the checksum
                                // and yields 6 channels.
                                tblabCHCount.Text = "有效通道：" + ReadBuffer[3];
                                channelNum = ReadBuffer[3];

                                str_tk = null;
                                str_tk += "NUM:   ";
                                // The channel list is rebuilt to exactly channelNum entries,
                                // TK0..TK(n-1); save_csv and save_excel read one name per channel
                                // from it.
                                cmbTKChannel.Items.Clear();
                                for (int k = 0; k < channelNum; k++)
                                {
                                    cmbTKChannel.Items.Add("TK" + k.ToString());
                                    str_tk += "TK" + k.ToString() + ":                       ";
                                    // Integer division makes this true from k = 2 on, so channels
                                    // TK2 and later get one extra space in the label4 header.
                                    if (k / 2 > 0)
                                    {
                                        str_tk += " ";
                                    }
                                }
                                label4.Text = str_tk;

                                // Every chart control is told the new channel count before any
                                // sampling can start.
                                for (int k = 0; k < flowLayoutPanel2.Controls.Count; k++)
                                {
                                    ((UserCon_Chart)flowLayoutPanel2.Controls[k]).channelNum_change(channelNum);
                                }

                                tbUARTOpenClose.Text = "关闭串口";
                                tbUARTOpenClose.Image = Properties.Resources.error2;

                                // Checked = true is what btnStart_Click tests to allow sampling;
                                // the config button is locked while the port is open.
                                tbUARTOpenClose.Checked = true;
                                tbUARTConfig.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请重新选择端口!", "警告", MessageBoxButtons.OK);
                }
            }
            else
            {
                tblabCHCount.Text = "有效通道：";
                tbUARTOpenClose.Text = "打开串口";
                tbUARTOpenClose.Image = Properties.Resources.good2;

                tbUARTOpenClose.Checked = false;
                tbUARTConfig.Enabled = true;

                // The close branch mirrors error_port and also resets the pause button, so a later
                // start begins from "暂停" with pause disabled.
                uart.serialPort1.Close();
                timer1.Stop();

                tbStartStop.Text = "开始采样";
                tbStartStop.Image = Properties.Resources.start;
                tbStartStop.Checked = false;

                tbStartPause.Text = "暂停";
                tbStartPause.Image = Properties.Resources.pause;
                tbStartPause.Checked = false;
                tbStartPause.Enabled = false;
            }
        }

        /// <summary>
        /// Frame layout: [0] 'i', [1] command, [2] payload length N, [3..N+2] payload, [N+3]
        /// checksum. Returns true when the frame is bad, meaning a wrong header byte or a checksum
        /// mismatch, and false when it is good.
        /// </summary>
        private bool read_cs_check(byte[] data)
        {
            int len_data = data[2];
            byte data_cs_check = 0x00;

            if (data[0] != 'i')
            {
                return true;
            }

            // Byte addition wraps modulo 256. For 'i', 0x81, 0x01, 0x06 the sum is 0x81 + 0x01 +
            // 0x06 = 0x88, which must equal data[4].
            data_cs_check += (byte)(data[1] + data[2]);

            for (int i = 0; i < len_data; i++)
            {
                data_cs_check += data[i + 3];
            }

            if (data_cs_check != data[len_data + 3])
            {
                return true;
            }

            return false;
        }

        private void tbStartPause_Click(object sender, EventArgs e)
        {
            // Pause and resume act only while sampling runs; the button text tells which way the
            // toggle goes.
            if (tbStartStop.Checked)
            {
                if (tbStartPause.Text == "暂停")
                {
                    timer1.Stop();
                    tbStartPause.Text = "继续";
                    tbStartPause.Image = Properties.Resources.contin;
                    tbStartPause.Checked = true;
                }
                else
                {
                    timer1.Start();
                    tbStartPause.Text = "暂停";
                    tbStartPause.Image = Properties.Resources.pause;
                    tbStartPause.Checked = false;
                }
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (tbStartStop.Text == "开始采样")
            {

                // Sampling requires the open state set by a successful handshake in
                // tbUARTOpenClose_Click.
                if (tbUARTOpenClose.Checked == false)
                {
                    MessageBox.Show("串口打开失败!", "警告", MessageBoxButtons.OK);
                }
                else
                {
                    timer1.Start();
                    tbStartStop.Text = "停止采样";
                    tbStartStop.Image = Properties.Resources.stop1;
                    tbStartStop.Checked = true;

                    tbStartPause.Enabled = true;

                    // Writes a header naming each channel, with tab-padded columns for its four
                    // values, before the first data row.
                    nlen = 0;
                    string str = "NUM:\t";
                    for (int k = 0; k < channelNum; k++)
                    {
                        str += "TK" + k.ToString() + ":  \t     \t     \t     \t";
                    }
                    richTextBox1.AppendText(str + "\r\n");
                }
            }
            else
            {
                // Stopping discards all collected data: arrList1, the text box, the queues and the
                // chart points are all cleared, so saving must happen before stop.
                timer1.Stop();
                tbStartStop.Text = "开始采样";
                tbStartStop.Image = Properties.Resources.start1;
                tbStartStop.Checked = false;
                tbStartPause.Text = "暂停";
                tbStartPause.Image = Properties.Resources.pause;
                tbStartPause.Checked = false;
                tbStartPause.Enabled = false;

                arrList1.Clear();
                richTextBox1.Clear();

                dataQueue.Clear();
                dataQueue2.Clear();
                dataQueue3.Clear();
                dataQueue4.Clear();

                chart1.Series[0].Points.Clear();
                chart1.Series[1].Points.Clear();
                chart1.Series[2].Points.Clear();
                chart1.Series[3].Points.Clear();

                for (int k = 0; k < flowLayoutPanel2.Controls.Count; k++)
                {
                    ((UserCon_Chart)flowLayoutPanel2.Controls[k]).stop_event();
                }
            }
        }

        /// <summary>
        /// One int[4, channelNum] snapshot per successful poll, rows being sample, filter, baseline
        /// and difference. save_csv and save_excel read from it.
        /// </summary>
        ArrayList arrList1 = new ArrayList();


        /// <summary>
        /// One poll per tick: three request/reply rounds in a fixed order. The baseline comes last
        /// because the difference row needs both the filter and the baseline rows.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // No device traffic happens while the window is minimized.
            if (this.WindowState == FormWindowState.Minimized)
            {
                return;
            }

            int TK_sample = 0, TK_filter = 0, TK_sbase_line = 0, TK_sdiff = 0;
            // Bytes needed before reading: the loop waits for more than nDataLen bytes, i.e.
            // nDataLen + 1, which covers header, data and checksum. With 6 channels nDataLen = 15
            // and 16 bytes are awaited.
            int nDataLen = 3 + channelNum * 2;
            // A new array each tick, because arrList1 keeps a reference to it; reusing one array
            // would make every stored snapshot show the last values.
            int[,] TK_num_data = new int[4, channelNum];

            // Caps the history: once it holds more than 65535 snapshots it is emptied before the
            // next one is added.
            if (arrList1.Count > 65535)
            {
                arrList1.Clear();
            }

            //采样值数据物包，发送读取命令
            try
            {
                // Drops stale bytes so BytesToRead counts only the reply to this request.
                uart.serialPort1.DiscardInBuffer();//丢弃来自串口驱动程序的接受缓冲区的数据

                SendBuffer[0] = (byte)('i');
                SendBuffer[1] = 0x82;
                SendBuffer[2] = 0x00;
                SendBuffer[3] = 0x82;

                uart.serialPort1.Write(SendBuffer, 0, 4);   //发送读取采样值命令
            }
            catch
            {
                timer1.Stop();
                error_port();
                MessageBox.Show("数据传输失败！请检查串口！", "警告", MessageBoxButtons.OK);
                return;
            }

            // A fresh 200 ms timer per wait; timer_Elapsed ignores Elapsed events from earlier
            // instances because it compares the sender with the current field.
            timer2 = new System.Timers.Timer(200);      //保证设置控制器的时间小于采样时间
            //设置定时器对象时间到时的处理程序
            timer2.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            timer2.Start();
            Timer2_Flag = true;

            while (Timer2_Flag && (uart.serialPort1.BytesToRead <= nDataLen))
            { }
            timer2.Stop();     //关闭定时器

            // A timeout or bad checksum stops timer1 and shows the paused state, so "继续" restarts
            // polling.
            if (Timer2_Flag == false)
            {
                timer1.Stop();
                tbStartPause.Text = "继续";
                tbStartPause.Image = Properties.Resources.contin;
                tbStartPause.Checked = true;

                MessageBox.Show("采样数据读取失败!", "警告", MessageBoxButtons.OK);
                return;
            }

            uart.serialPort1.Read(ReadBuffer, 0, uart.serialPort1.BytesToRead);

            if (read_cs_check(ReadBuffer))
            {
                timer1.Stop();
                tbStartPause.Text = "继续";
                tbStartPause.Image = Properties.Resources.contin;
                tbStartPause.Checked = true;

                MessageBox.Show("数据校验失败!", "警告", MessageBoxButtons.OK);
                return;
            }

            // Each channel is a big-endian 16-bit value at offset 3 + 2n. For example, bytes 0x01,
            // 0x2C give 256 + 44 = 300.
            TK_sample = (ReadBuffer[3 + TK_select * 2] << 8) + ReadBuffer[4 + TK_select * 2];

            for (int n = 0; n < channelNum; n++)
            {
                TK_num_data[0, n] = (ReadBuffer[3 + n * 2] << 8) + ReadBuffer[4 + n * 2];
            }

            //滤波值数据物包，发送读取命令
            try
            {
                uart.serialPort1.DiscardInBuffer();//丢弃来自串口驱动程序的接受缓冲区的数据

                SendBuffer[0] = (byte)('i');
                SendBuffer[1] = 0x83;
                SendBuffer[2] = 0x00;
                SendBuffer[3] = 0x83;

                uart.serialPort1.Write(SendBuffer, 0, 4);   //发送读取滤波值命令
            }
            catch
            {
                timer1.Stop();
                error_port();
                MessageBox.Show("数据传输失败！请检查串口！", "警告", MessageBoxButtons.OK);
                return;
            }

            timer2 = new System.Timers.Timer(200);      //保证设置控制器的时间小于采样时间
            //设置定时器对象时间到时的处理程序
            timer2.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            timer2.Start();
            Timer2_Flag = true;

            while (Timer2_Flag && (uart.serialPort1.BytesToRead <= nDataLen))
            { }
            timer2.Stop();     //关闭定时器

            if (Timer2_Flag == false)
            {
                timer1.Stop();
                tbStartPause.Text = "继续";
                tbStartPause.Image = Properties.Resources.contin;
                tbStartPause.Checked = true;

                MessageBox.Show("滤波数据读取失败!", "警告", MessageBoxButtons.OK);
                return;
            }

            uart.serialPort1.Read(ReadBuffer, 0, uart.serialPort1.BytesToRead);

            if (read_cs_check(ReadBuffer))
            {
                timer1.Stop();
                tbStartPause.Text = "继续";
                tbStartPause.Image = Properties.Resources.contin;
                tbStartPause.Checked = true;

                MessageBox.Show("数据校验失败!", "警告", MessageBoxButtons.OK);
                return;
            }

            TK_filter = (ReadBuffer[3 + TK_select * 2] << 8) + ReadBuffer[4 + TK_select * 2];

            for (int n = 0; n < channelNum; n++)
            {
                TK_num_data[1, n] = (ReadBuffer[3 + n * 2] << 8) + ReadBuffer[4 + n * 2];
            }

            //基线值数据，发送读取命令
            try
            {
                uart.serialPort1.DiscardInBuffer();//丢弃来自串口驱动程序的接受缓冲区的数据

                SendBuffer[0] = (byte)('i');
                SendBuffer[1] = 0x84;
                SendBuffer[2] = 0x00;
                SendBuffer[3] = 0x84;

                uart.serialPort1.Write(SendBuffer, 0, 4);   //发送读取基线值命令
            }
            catch
            {
                timer1.Stop();
                error_port();
                MessageBox.Show("数据传输失败！请检查串口！", "警告", MessageBoxButtons.OK);
                return;
            }

            timer2 = new System.Timers.Timer(200);      //保证设置控制器的时间小于采样时间
            //设置定时器对象时间到时的处理程序
            timer2.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            timer2.Start();
            Timer2_Flag = true;

            while (Timer2_Flag && (uart.serialPort1.BytesToRead <= nDataLen))
            { }
            timer2.Stop();     //关闭定时器

            if (Timer2_Flag == false)
            {
                timer1.Stop();
                tbStartPause.Text = "继续";
                tbStartPause.Image = Properties.Resources.contin;
                tbStartPause.Checked = true;

                MessageBox.Show("基线数据读取失败!", "警告", MessageBoxButtons.OK);
                return;
            }

            uart.serialPort1.Read(ReadBuffer, 0, uart.serialPort1.BytesToRead);

            if (read_cs_check(ReadBuffer))
            {
                timer1.Stop();
                tbStartPause.Text = "继续";
                tbStartPause.Image = Properties.Resources.contin;
                tbStartPause.Checked = true;

                MessageBox.Show("数据校验失败!", "警告", MessageBoxButtons.OK);
                return;
            }

            TK_sbase_line = (ReadBuffer[3 + TK_select * 2] << 8) + ReadBuffer[4 + TK_select * 2];

            for (int n = 0; n < channelNum; n++)
            {
                TK_num_data[2, n] = (ReadBuffer[3 + n * 2] << 8) + ReadBuffer[4 + n * 2];
                // The difference is filter minus baseline and goes negative when the baseline is
                // higher, e.g. 300 - 320 = -20.
                TK_num_data[3, n] = TK_num_data[1, n] - TK_num_data[2, n];
            }

            // Every chart control gets the same snapshot, whichever channel it displays.
            for (int i = 0; i < flowLayoutPanel2.Controls.Count; i++)
            {
                ((UserCon_Chart)flowLayoutPanel2.Controls[i]).data_change(TK_num_data);
            }

            string data = null;
            for (int i = 0; i < channelNum; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    data = data + '\t';

                    // Pads both signs to five characters so the columns line up: -20 with D4 gives
                    // "-0020" and 300 with D5 gives "00300".
                    if (TK_num_data[j, i] < 0)
                    {
                        data += TK_num_data[j, i].ToString("D4");
                    }
                    else
                    {
                        data += TK_num_data[j, i].ToString("D5");
                    }
                }

                data = data + " ";
            }
            richTextBox1.AppendText(nlen.ToString() + data + "\r\n");


            nlen++;
            if (nlen > 65535)
            {
                nlen = 0;
            }

            // Added only when all three replies passed, so every stored snapshot is complete.
            arrList1.Add(TK_num_data);
        }

        private void error_port()
        {
            // Returns the toolbar to the closed state and stops polling after a serial write
            // failure.
            tblabCHCount.Text = "有效通道：";
            tbUARTOpenClose.Text = "打开串口";
            tbUARTOpenClose.Image = Properties.Resources.good2;

            tbUARTOpenClose.Checked = false;
            tbUARTConfig.Enabled = true;

            uart.serialPort1.Close();
            timer1.Stop();

            tbStartStop.Text = "开始采样";
            tbStartStop.Image = Properties.Resources.start;
            tbStartStop.Checked = false;
        }

        /// <summary>
        /// Bit-reflected CRC-16 with polynomial 0x8408, initial value 0 and no final XOR. It starts
        /// at index 1, so byte 0 (the 'i' header) is skipped, and length is an exclusive end index.
        /// </summary>
        ushort crc16_ccitt(byte[] data, uint length)
        {
            ushort crc = 0;
            for (int i = 1; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 1) == 1)
                        crc = (ushort)((crc >> 1) ^ 0x8408);
                    else
                        crc >>= 1;
                }
            }
            return crc;
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();

            sfd.Filter = "CSV文件|*.csv|文本文件(*.txt)|*.txt";
            sfd.RestoreDirectory = true;
            sfd.FilterIndex = 1;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // GetExtension includes the dot and the comparison is case-sensitive, so an
                // extension outside ".csv" and ".txt" saves nothing.
                string fileExtension = System.IO.Path.GetExtension(sfd.FileName);
                if (fileExtension == ".csv")
                {
                    save_csv(sfd.FileName);
                }
                else if (fileExtension == ".txt")
                {
                    save_txt(sfd.FileName);
                }
            }
        }

        private void save_csv(string file_name)
        {
            List<string[]> lst = new List<string[]>();
            // Five columns per channel, the fifth left blank as a separator; 2 channels give 10
            // columns: TK0 sample, filter, base, diff, "", then the same for TK1.
            string[] values = new string[5 * channelNum];

            string str_temp = null;

            for (int i = 0; i < channelNum; i++)
            {
                // Needs at least channelNum entries in cmbTKChannel; opening the port rebuilds the
                // list to exactly that count.
                str_temp = cmbTKChannel.Items[i].ToString();

                values[5 * i + 0] = str_temp + "采样数据";
                values[5 * i + 1] = str_temp + "滤波数据";
                values[5 * i + 2] = str_temp + "基准数据";
                values[5 * i + 3] = str_temp + "差值";
                values[5 * i + 4] = "";
            }

            lst.Add(values);

            for (int k = 0; k < arrList1.Count; k++)
            {
                values = new string[5 * channelNum];

                int[,] tmp_buff = arrList1[k] as int[,];

                for (int i = 0; i < channelNum; i++)
                {
                    // GetLength(0) is 4, the sample/filter/baseline/difference rows of the
                    // snapshot.
                    for (int j = 0; j < tmp_buff.GetLength(0); j++)
                    {
                        values[5 * i + j] = tmp_buff[j, i].ToString();
                    }
                    values[5 * i + 4] = "";
                }
                lst.Add(values);
            }

            try
            {
                // Any write exception is shown in a message box instead of propagating.
                CsvFiles.WriteCSV(file_name, lst, false);

                MessageBox.Show("生成成功！");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds an Excel workbook through Office interop, with one sheet per channel named after
        /// its cmbTKChannel entry, a header label for each of the four value kinds and one entry
        /// per stored snapshot.
        /// </summary>
        private void save_excel(string file_name)
        {
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook wBook;
            Microsoft.Office.Interop.Excel.Worksheet wSheet;

            // An existing file is removed first so SaveAs writes a new file at that path.
            if (File.Exists(file_name))
            {
                File.Delete(file_name);
            }

            wBook = app.Workbooks.Add(Missing.Value);
            for (int i = 0; i < channelNum; i++)         //添加通道个数的表格
            {
                // Adds channelNum sheets on top of those the new workbook already has; only the
                // first channelNum, 1-based, are filled.
                wSheet = wBook.Sheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }

            for (int i = 0; i < channelNum; i++)
            {
                wSheet = (Microsoft.Office.Interop.Excel.Worksheet)wBook.Sheets[i + 1];
                wSheet.Name = cmbTKChannel.Items[i].ToString();

                wSheet.Cells[1, Missing.Value][1] = "采样数据";
                wSheet.Cells[2, Missing.Value][1] = "滤波数据";
                wSheet.Cells[3, Missing.Value][1] = "基准数据";
                wSheet.Cells[4, Missing.Value][1] = "差值";

                for (int k = 0; k < arrList1.Count; k++)
                {
                    int[,] tmp_buff = arrList1[k] as int[,];

                    for (int j = 0; j < tmp_buff.GetLength(0); j++)
                    {
                        // Each value kind j uses the same first index as its header, j + 1, with
                        // snapshot k placed at k + 2, one past the header.
                        wSheet.Cells[j + 1, Missing.Value][k + 1 + 1] = tmp_buff[j, i].ToString();
                    }
                }
            }

            wBook.SaveAs(file_name, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            //关闭工作簿
            wSheet = null;
            wBook.Close(Missing.Value, Missing.Value, Missing.Value);
            wBook = null;
            //关闭Excel应用程序
            app.DisplayAlerts = false;
            app.Quit();
            app = null;

            MessageBox.Show("表格数据已生成!", "提示", MessageBoxButtons.OK);
        }

        private void save_txt(string file_name)
        {
            // Saves the text shown in richTextBox1 as plain text; this is the same data as
            // arrList1 until a stop clears both.
            richTextBox1.SaveFile(file_name, RichTextBoxStreamType.TextTextOleObjs);

            MessageBox.Show("文本数据已生成!", "提示", MessageBoxButtons.OK);
        }

        /*******************************************
        * 函数名: Chart_Array_Read(void)
        * 功能:   显示框通道读取 
        ******************************************/
        private void Chart_Array_Read()
        {
            // Config.ini is looked up in the process working directory.
            string CurDir = System.IO.Directory.GetCurrentDirectory() + "\\Config.ini";

            IniFiles ini = new IniFiles(CurDir);

            for (int i = 0; i < TK_array.Length; i++)
            {
                string TK_tmp = ini.IniReadValue("Chart_TK", "Chart" + i);
                // Each ChartN value must parse as an integer; int.Parse throws otherwise and the
                // form would fail during construction.
                TK_array[i] = int.Parse(TK_tmp);
            }

        }
        /*******************************************
        * 函数名: Port_Param_Read(void)
        * 功能:   读取串口设置参数 
        ******************************************/
        private void Port_Param_Read()
        {
            string CurDir = System.IO.Directory.GetCurrentDirectory() + "\\Config.ini";

            IniFiles ini = new IniFiles(CurDir);
            string port = ini.IniReadValue("PORT", "PortName");
            string baud_rate = ini.IniReadValue("PORT", "BaudRate");
            string data_bits = ini.IniReadValue("PORT", "DataBits");
            string parity = ini.IniReadValue("PORT", "Parity");
            string stop_bits = ini.IniReadValue("PORT", "StopBits");

            // Config.ini stores list indices rather than raw values: BaudRate "8" means 115200,
            // and any index outside the listed cases falls back to 9600, 8 data bits, no parity or
            // one stop bit.
            uart.serialPort1.PortName = port;

            switch (int.Parse(baud_rate))
            {
                case 0:
                    uart.serialPort1.BaudRate = 1200;
                    break;
                case 1:
                    uart.serialPort1.BaudRate = 2400;
                    break;
                case 2:
                    uart.serialPort1.BaudRate = 4800;
                    break;
                case 3:
                    uart.serialPort1.BaudRate = 9600;
                    break;
                case 4:
                    uart.serialPort1.BaudRate = 14400;
                    break;
                case 5:
                    uart.serialPort1.BaudRate = 19200;
                    break;
                case 6:
                    uart.serialPort1.BaudRate = 38400;
                    break;
                case 7:
                    uart.serialPort1.BaudRate = 56000;
                    break;
                case 8:
                    uart.serialPort1.BaudRate = 115200;
                    break;
                case 9:
                    uart.serialPort1.BaudRate = 256000;
                    break;
                default:
                    uart.serialPort1.BaudRate = 9600;
                    break;
            }

            switch (int.Parse(data_bits))
            {
                case 0:
                    uart.serialPort1.DataBits = 5;
                    break;
                case 1:
                    uart.serialPort1.DataBits = 6;
                    break;
                case 2:
                    uart.serialPort1.DataBits = 7;
                    break;
                case 3:
                    uart.serialPort1.DataBits = 8;
                    break;
                default:
                    uart.serialPort1.DataBits = 8;
                    break;
            }

            switch (int.Parse(parity))
            {
                case 0:
                    uart.serialPort1.Parity = System.IO.Ports.Parity.None;
                    break;
                case 1:
                    uart.serialPort1.Parity = System.IO.Ports.Parity.Even;
                    break;
                case 2:
                    uart.serialPort1.Parity = System.IO.Ports.Parity.Odd;
                    break;
                default:
                    uart.serialPort1.Parity = System.IO.Ports.Parity.None;
                    break;
            }

            switch (int.Parse(stop_bits))
            {
                case 0:
                    uart.serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    break;
                case 1:
                    uart.serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                    break;
                default:
                    uart.serialPort1.StopBits = System.IO.Ports.StopBits.One;
                    break;
            }
        }

        /*******************************************
        * 函数名: InitChart(void)
        * 功能:   初始化图表
        ******************************************/
        private void InitChart()
        {
            //设置Y轴的最小值的最大值
            chart1.ChartAreas[0].AxisY.Minimum = -100;
            // The Y range runs from -100 to the current num_y_max value; X spans 100 points in
            // steps of 10.
            chart1.ChartAreas[0].AxisY.Maximum = (double)num_y_max.Value;

            chart1.ChartAreas[0].AxisX.Interval = 10;
            chart1.ChartAreas[0].AxisX.Maximum = 100;

            chart1.ChartAreas[0].AxisY2.Maximum = 100;
            chart1.ChartAreas[0].AxisY2.Interval = 10;

            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Silver;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Silver;

            chart1.ChartAreas[0].AxisX.MinorTickMark.Enabled = false;
            chart1.ChartAreas[0].AxisX.MinorTickMark.LineDashStyle = ChartDashStyle.NotSet;
            chart1.ChartAreas[0].AxisX.MinorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;

            chart1.ChartAreas[0].AxisY.MinorTickMark.Enabled = false;
            chart1.ChartAreas[0].AxisY.MinorTickMark.LineDashStyle = ChartDashStyle.NotSet;
            chart1.ChartAreas[0].AxisY.MinorTickMark.TickMarkStyle = TickMarkStyle.InsideArea;

            chart1.ChartAreas[0].AxisX.MajorGrid.LineWidth = 0;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineWidth = 0;
            chart1.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 0;
            chart1.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 0;

            chart1.Titles.Clear();
            chart1.Titles.Add("S01");

            chart1.Titles[0].Text = "TK0 波形显示";
            chart1.Titles[0].ForeColor = Color.RoyalBlue;
            chart1.Titles[0].Font = new System.Drawing.Font("Microsoft Sans Serif", 12);

            chart1.Series[0].Color = Color.Red;
            chart1.Series[1].Color = Color.Blue;
            chart1.Series[2].Color = Color.Green;
            chart1.Series[3].Color = Color.Black;

            // All four series are drawn against the primary Y axis, overriding the secondary axis
            // the designer gave series 1 and 4.
            chart1.Series[0].YAxisType = AxisType.Primary;
            chart1.Series[1].YAxisType = AxisType.Primary;
            chart1.Series[2].YAxisType = AxisType.Primary;
            chart1.Series[3].YAxisType = AxisType.Primary;
        }

        /*******************************************
        * 函数名: UpdateQueueValue(void)
        * 功能:   生成随机数到图表
        ******************************************/
        private void UpdateQueueValue()
        {
            //队列数据超过X轴最大值，移除队列，否则图表X轴到达最大值之后就不刷新了
            if (dataQueue.Count > chart1.ChartAreas[0].AxisX.Maximum)
            {
                // Once a queue holds more points than the X axis maximum of 100, num points leave
                // the front before num new ones are added, keeping the plot scrolling.
                for (int i = 0; i < num; i++)
                {
                    dataQueue.Dequeue();
                    dataQueue2.Dequeue();
                }
            }

            //生成随机数存入队列
            Random rnd = new Random();
            for (int i = 0; i < num; i++)
            {
                dataQueue.Enqueue(rnd.Next(0, 100));
                dataQueue3.Enqueue(rnd.Next(0, 100));
            }
            //生成正弦曲线的Y值
            for (int i = 0; i < num; i++)
            {
                curValue %= 360;
                // Maps the phase into 0..100: 90 degrees gives 50 * 1 + 50 = 100, and 270 gives 0;
                // each point advances the phase by 10 degrees.
                dataQueue2.Enqueue((50 * Math.Sin(curValue * Math.PI / 180)) + 50);
                curValue += 10;
            }
        }

        private void cmbX_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region 寄存器设置滤波
        #region cmbBasicLineY_SelectedIndexChanged
        private void cmbBasicLineY_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region cmbSampleValue_SelectedIndexChanged
        private void cmbSampleValue_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region cmbDiffValue_SelectedIndexChanged
        private void cmbDiffValue_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region cmbFilterValue_SelectedIndexChanged
        private void cmbFilterValue_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region btSampleValueColor_Click
        private void btSampleValueColor_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btFilterColor_Click
        private void btFilterColor_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btBasicLineColor_Click
        private void btBasicLineColor_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region btDiffValueColor_Click
        private void btDiffValueColor_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region tbUARTConfig_Click
        private void tbUARTConfig_Click(object sender, EventArgs e)
        {
            FrmUART uart = new FrmUART();
            // The dialog is a separate FrmUART; on OK the field's port is reconfigured by
            // re-reading Config.ini, not from that dialog instance.
            if (uart.ShowDialog() == DialogResult.OK) Port_Param_Read();
        }
        #endregion
        #endregion

        #region timer_Elapsed(object sender, ElapsedEventArgs e)
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread; writing the volatile flag is what ends the UI thread's
            // wait loop.
            if (sender == timer2) Timer2_Flag = false;     //停止后迟到的旧定时器事件不算本次超时
        }
        #endregion

        private void cmbTKChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching channels clears the single-channel plot and loads that channel's axis
            // settings from Config.ini.
            TK_select = cmbTKChannel.SelectedIndex;
            if (TK_select < 0) { TK_select = 0; return; }     //清空通道列表时没有选中项，回到TK0

            dataQueue.Clear();
            dataQueue2.Clear();
            dataQueue3.Clear();
            dataQueue4.Clear();

            chart1.Titles[0].Text = cmbTKChannel.Items[TK_select].ToString() + " 波形显示";
            chart1.Series[0].Points.Clear();
            chart1.Series[1].Points.Clear();
            chart1.Series[2].Points.Clear();
            chart1.Series[3].Points.Clear();

            get_configure_value();
        }

        private void num_y_max_ValueChanged(object sender, EventArgs e)
        {

        }

        /*******************************************
        * 函数名: memory_configure_value(void)
        * 功能:   保存配置内容 
        ******************************************/
        private void memory_configure_value()
        {
            string CurDir = System.IO.Directory.GetCurrentDirectory() + "\\Config.ini";
            IniFiles ini = new IniFiles(CurDir);

            // Writes to a section named from the channel; for TK_select 2 the keys go under
            // "TK2_CONFIGURE", and "TK_ITEM" records the last channel.
            ini.IniWriteValue("TK", "TK_ITEM", TK_select.ToString());
            ini.IniWriteValue("TK" + TK_select.ToString() + "_CONFIGURE", "Y_Max", num_y_max.Value.ToString());
            ini.IniWriteValue("TK" + TK_select.ToString() + "_CONFIGURE", "Y_Min", num_y_min.Value.ToString());
            ini.IniWriteValue("TK" + TK_select.ToString() + "_CONFIGURE", "Diff_Stand", num_diff_stand.Value.ToString());
        }

        /*******************************************
        * 函数名: get_configure_value(void)
        * 功能:   获取配置内容 
        ******************************************/
        private void get_configure_value()
        {
            string CurDir = System.IO.Directory.GetCurrentDirectory() + "\\Config.ini";
            IniFiles ini = new IniFiles(CurDir);

            // Stored numbers must fit the controls' ranges (Y_Min -5000..100000, Y_Max 0..200000,
            // Diff_Stand -5000..100000), since assigning Value outside them throws; empty entries
            // get -100, 2000 and 0.
            string Y_Max = ini.IniReadValue("TK" + TK_select.ToString() + "_CONFIGURE", "Y_Max");
            string Y_Min = ini.IniReadValue("TK" + TK_select.ToString() + "_CONFIGURE", "Y_Min");
            string Diff_Stand = ini.IniReadValue("TK" + TK_select.ToString() + "_CONFIGURE", "Diff_Stand");

            if (Y_Min != "")
            {
                num_y_max.Value = 200000;
            }
            if (Y_Min != "")
            {
                num_y_min.Value = int.Parse(Y_Min);
            }
            else
            {
                num_y_min.Value = -100;
            }

            if (Y_Max != "")
            {
                num_y_max.Value = int.Parse(Y_Max);
            }
            else
            {
                num_y_max.Value = 2000;
            }

            if (Diff_Stand != "")
            {
                num_diff_stand.Value = int.Parse(Diff_Stand);
            }
            else
            {
                num_diff_stand.Value = 0;
            }
        }


        private void FrmMain_Load(object sender, EventArgs e)
        {
            //以下是为了让窗体缩放时，其控件能自动跟着变化 
            X = this.Width;     //获取窗体的宽度
            // X and Y hold the reference size that the next Resize compares against.
            Y = this.Height;    //获取窗体的高度
            setTag(this);       //调用方法

            //为了第一次显示
            cmb_chart_num_SelectedIndexChanged(null, null);
        }

        private void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // Stores width:height:left:top:fontsize, e.g. a 75x23 button at (1158, -1) with a
                // 9 pt font becomes "75:23:1158:-1:9".
                con.Tag = con.Width + ":" + con.Height + ":" + con.Left + ":" + con.Top + ":" + con.Font.Size;
                if (con.Controls.Count > 0)
                    setTag(con);  //递归为控件设置tag属性 
            }
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
            // Resize can be raised before Load records the size; with X still 0 the division would
            // give infinity.
            if (X == 0) return;                 //Load之前没有可缩放的尺寸
            // A ratio against the previous size, e.g. a width going from 1249 to 1873 gives about
            // 1.5.
            float newx = (this.Width) / X;    //窗体变化后的尺寸/窗体原始尺寸
            float newy = this.Height / Y;     //获取窗体的高度
            setControls(newx, newy, this);    //新控件按照原始控件的比例大小设置，
            // The size and tags are re-recorded so the next resize scales from the current layout,
            // not from the original one.
            X = this.Width;     //当前窗体新尺寸设为原窗体尺寸（当窗体值变化后重复此过程）
            Y = this.Height;
            setTag(this);       //再调用方法
        }

        private void setControls(float newx, float newy, Control cons)
        {
            int mm = flowLayoutPanel2.Controls.Count;

            foreach (Control con in cons.Controls)
            {
                // Only the chart panel and the text panel are scaled from their tags; other
                // controls keep their designer geometry.
                if ((con == (flowLayoutPanel2)) || (con == splitContainer1.Panel2))
                {
                    string[] mytag = con.Tag.ToString().Split(new char[] { ':' }); //获取控件的tag属性值，并分割后存储字符串数组

                    float a = Convert.ToSingle(mytag[0]) * newx;      //根据窗体缩放的比例确定控件的值  
                    con.Width = (int)a;                               //宽度     
                    a = Convert.ToSingle(mytag[1]) * newy;            //高度  
                    con.Height = (int)(a);
                    a = Convert.ToSingle(mytag[2]) * newx;            //左边距   
                    con.Left = (int)a;
                    a = Convert.ToSingle(mytag[3]) * newy;            //顶边距  
                    con.Top = (int)(a);
                }

                for (int i = 0; i < mm; i++)
                {
                    if (con == flowLayoutPanel2.Controls[i])
                    {
                        string[] mytag = con.Tag.ToString().Split(new char[] { ':' }); //获取控件的tag属性值，并分割后存储字符串数组

                        float a = Convert.ToSingle(mytag[0]) * newx;      //根据窗体缩放的比例确定控件的值  

                        // The chart count picks the grid: 4 charts on a 1241x600 panel become 2x2
                        // at 614x295 each, and 9 become 3x3 at 407x195. Other counts keep their
                        // size, but the combo box offers only 1, 2, 3, 4, 6 and 9.
                        if (mm == 1)
                        {
                            con.Width = flowLayoutPanel2.Width - 5;
                            con.Height = flowLayoutPanel2.Height - 5;
                        }
                        else if (mm == 2)
                        {
                            con.Width = (flowLayoutPanel2.Width / 2) - 6;
                            con.Height = flowLayoutPanel2.Height - 6;
                        }
                        else if (mm == 3)
                        {
                            con.Width = (flowLayoutPanel2.Width / 3) - 6;
                            con.Height = flowLayoutPanel2.Height - 5;
                        }
                        else if (mm == 4)
                        {
                            con.Width = (flowLayoutPanel2.Width / 2) - 6;
                            con.Height = (flowLayoutPanel2.Height / 2) - 5;
                        }
                        else if (mm == 6)
                        {
                            con.Width = (flowLayoutPanel2.Width / 3) - 6;
                            con.Height = (flowLayoutPanel2.Height / 2) - 5;
                        }
                        else if (mm == 9)
                        {
                            con.Width = (flowLayoutPanel2.Width / 3) - 6;
                            con.Height = (flowLayoutPanel2.Height / 3) - 5;
                        }

                        a = Convert.ToSingle(mytag[2]) * newx;            //左边距   
                        con.Left = (int)a;
                        a = Convert.ToSingle(mytag[3]) * newy;            //顶边距  
                        con.Top = (int)(a);
                    }
                }

                // Parents are handled before their children, so the chart sizes above are computed
                // from flowLayoutPanel2's already scaled size.
                if (con.Controls.Count > 0)
                    setControls(newx, newy, con);
            }
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Moves the caret to the end so each appended row scrolls into view.
            richTextBox1.SelectionStart = richTextBox1.Text.Length;
            richTextBox1.ScrollToCaret();
        }

        private void AllTk_Ck_Click(object sender, EventArgs e)
        {

        }

        private void num_diff_stand_ValueChanged(object sender, EventArgs e)
        {
            // Persists the current channel's axis settings to Config.ini on each change.
            memory_configure_value();
        }

        private void cmb_chart_num_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes a selected item; the constructor sets index 0 before Load calls this with
            // null arguments.
            int num_tmp = int.Parse(cmb_chart_num.Items[cmb_chart_num.SelectedIndex].ToString());

            flowLayoutPanel2.Controls.Clear();
            for (int i = 0; i < num_tmp; i++)
            {
                // The largest offered count is 9, so i stays within the nine entries of TK_array.
                UserCon_Chart chart_con = new UserCon_Chart(channelNum, i, TK_array[i], num_tmp, flowLayoutPanel2.Width, flowLayoutPanel2.Height);
                flowLayoutPanel2.Controls.Add(chart_con);
                // Tagging after each add gives every new chart the base geometry that setControls
                // scales on resize.
                setTag(this);
            }

            // Pushes the current channel count to the new controls, which matters when a port was
            // already open.
            for (int i = 0; i < flowLayoutPanel2.Controls.Count; i++)
            {
                ((UserCon_Chart)flowLayoutPanel2.Controls[i]).channelNum_change(channelNum);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void about_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the about window modally.
            FrmAbout about = new FrmAbout();
            about.ShowDialog();
        }
    }
}
