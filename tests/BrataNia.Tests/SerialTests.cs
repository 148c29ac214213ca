/*
 * Runs the main form against a simulated board on a real port. The tests cover the handshake,
 * sampling ticks, logging, plotting and CSV export. They also check pause, continue and stop, and
 * the message shown for each kind of failed answer or port. Open writes the board's port into the
 * config file before the form starts, so the form picks that port up.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrataNia.Tests
{
    // The board's side is played here with frames built by the test; the port opens on a
    // pseudo-terminal only with stubs/ptyioctl.so preloaded (the README's test command).
    public class SerialTests : TestKit
    {
        /// <summary>
        /// The channel count that the board reports in answer to command 0x81.
        /// </summary>
        const int N = 7;
        readonly Board board = new Board(Answer);

        // channel ch: sample 1000+ch, filter 3000+10ch, baseline 2000+ch, so diff = 1000+9ch
        static byte[] Answer(byte cmd) =>
            cmd == 0x81 ? Board.Frame(cmd, N) :
            Board.Frame(cmd, Board.Words(Enumerable.Range(0, N).Select(ch => cmd == 0x82 ? 1000 + ch : cmd == 0x83 ? 3000 + 10 * ch : 2000 + ch)));

        /// <summary>
        /// Raises the last byte of an otherwise valid answer by one, so the answer fails the form's
        /// check and is refused.
        /// </summary>
        static byte[] BadChecksum(byte cmd)
        {
            byte[] frame = Answer(cmd);
            frame[frame.Length - 1]++;
            return frame;
        }

        FrmMain Open()
        {
            // The port must be in the config file before Start, because it is not set afterwards.
            new IniFiles(Ini).IniWriteValue("PORT", "PortName", board.Port);
            FrmMain form = Start();
            Get<ToolStripComboBox>(form, "cmb_chart_num").SelectedIndex = 1;     //2 charts
            // Opening the port runs the handshake, and a successful handshake shows no message
            // box.
            Assert.Empty(Modal(() => Click(form, "tbUARTOpenClose_Click")));
            return form;
        }

        /// <summary>
        /// The board is disposed before the base teardown runs.
        /// </summary>
        public override void Dispose()
        {
            board.Dispose();
            base.Dispose();
        }

        [Fact]
        public void Handshake_sets_the_channel_count_everywhere()
        {
            using (FrmMain form = Open())
            {
                Assert.Equal("有效通道：7", Get<ToolStripLabel>(form, "tblabCHCount").Text);
                Assert.Equal("关闭串口", Get<ToolStripButton>(form, "tbUARTOpenClose").Text);
                Assert.Equal(N, Get<ComboBox>(form, "cmbTKChannel").Items.Count);
                // The form's channel list and every chart's list take their length from the
                // handshake answer, which is 7.
                Assert.All(Charts(form), c => Assert.Equal(N, Get<ComboBox>(c, "cmbTK").Items.Count));

                Click(form, "tbUARTOpenClose_Click");
                Assert.Equal("打开串口", Get<ToolStripButton>(form, "tbUARTOpenClose").Text);
                Assert.False(Get<FrmUART>(form, "uart").serialPort1.IsOpen);
            }
        }

        [Fact]
        public void A_tick_logs_plots_and_saves_every_channel_and_stop_clears_it()
        {
            using (FrmMain form = Open())
            {
                Click(form, "btnStart_Click");
                // Pausing stops timer1 from ticking on its own, so only the explicit tick below
                // takes a sample.
                Click(form, "tbStartPause_Click");      //暂停: no tick of the timer's own
                System.Timers.Timer handshake = Get<System.Timers.Timer>(form, "timer2");
                // Each answer waits 50 ms and fires timer2's handler in the middle of the wait.
                // The manual tick must still finish without showing any message.
                board.Answer = cmd => { System.Threading.Thread.Sleep(50); Call(form, "timer_Elapsed", handshake, null); return Answer(cmd); };     //an old timer fires late, mid-wait
                Assert.Empty(Modal(() => Click(form, "timer1_Tick")));

                // Each channel adds a tab and four five-digit values (sample, filter, baseline,
                // difference), followed by a space.
                string row = string.Concat(Enumerable.Range(0, N).Select(ch => $"\t{1000 + ch:D5}\t{3000 + 10 * ch:D5}\t{2000 + ch:D5}\t{1000 + 9 * ch:D5} "));
                RichTextBox log = Get<RichTextBox>(form, "richTextBox1");
                Assert.Equal("0" + row, log.Lines[1]);
                UserCon_Chart chart = Charts(form)[1];      //TK1
                // Chart 1 shows TK1: sample 1001, filter 3010, baseline 2001, and difference 3010
                // − 2001 = 1009.
                Assert.Equal(new[] { new[] { 1001.0 }, new[] { 3010.0 }, new[] { 2001.0 }, new[] { 1009.0 } }, Enumerable.Range(0, 4).Select(s => Plotted(chart, s)));

                string csv = Path.Combine(Dir, "tk.csv");
                Assert.Equal(new[] { "生成成功！" }, Modal(() => Call(form, "save_csv", csv)));
                string[] lines = File.ReadAllLines(csv);
                Assert.Equal(2, lines.Length);
                Assert.StartsWith("TK0采样数据,TK0滤波数据,TK0基准数据,TK0差值,,TK1采样数据,", lines[0]);
                // Channels are separated by one empty cell, and the row also ends with a comma.
                Assert.Equal(string.Join(",,", Enumerable.Range(0, N).Select(ch => $"{1000 + ch},{3000 + 10 * ch},{2000 + ch},{1000 + 9 * ch}")) + ",", lines[1]);
                // With N = 7, each row has 35 cells: four values plus one empty cell per channel.
                Assert.All(CsvFiles.ReadCSV(csv), r => Assert.Equal(5 * N, r.Length));     //the empty cell at a row's end is read back
                Assert.Throws<NullReferenceException>(() => CsvFiles.WriteCSV(csv, new System.Collections.Generic.List<string[]> { new[] { "a" }, null }, false));
                // Writing again after the NullReferenceException above shows that the failed write
                // did not keep the file locked.
                CsvFiles.WriteCSV(csv, new System.Collections.Generic.List<string[]> { new[] { "a,b", "" } }, false);     //a failed write leaves the file free
                // The quoted "a,b" comes back as a single cell, and the empty cell is read back as
                // a single space.
                Assert.Equal(new[] { "a,b", " " }, CsvFiles.ReadCSV(csv)[0]);
                File.WriteAllText(csv, "\"a,b\" ,c\n\"x\" ,\"y\",z\n");     //a space between a quoted cell and its comma
                // A space between a closing quote and its comma is still read as the end of that
                // cell.
                Assert.Equal(new[] { new[] { "a,b", "c" }, new[] { "x", "y", "z" } }, CsvFiles.ReadCSV(csv));

                // Stopping clears the log, the stored samples and every plot.
                Click(form, "btnStart_Click");      //停止采样
                Assert.Equal("", log.Text);
                Assert.Empty(Get<System.Collections.ArrayList>(form, "arrList1"));
                Assert.Empty(Plotted(chart, 0));
            }
        }

        [Fact]
        public void Pause_stops_the_ticks_and_continue_restarts_them()
        {
            using (FrmMain form = Open())
            {
                Timer timer1 = Get<Timer>(form, "timer1");
                ToolStripButton pause = Get<ToolStripButton>(form, "tbStartPause");
                Click(form, "btnStart_Click");
                Assert.True(timer1.Enabled);

                // Pause turns timer1 off and relabels the button; pressing it again turns the
                // timer back on and restores the label.
                Click(form, "tbStartPause_Click");
                Assert.False(timer1.Enabled);
                Assert.Equal("继续", pause.Text);

                Click(form, "tbStartPause_Click");
                Assert.True(timer1.Enabled);
                Assert.Equal("暂停", pause.Text);
                Click(form, "btnStart_Click");
            }
        }

        [Fact]
        public void Bad_answers_missing_ports_and_a_closed_port_are_refused()
        {
            using (FrmMain form = Open())
            {
                board.Answer = BadChecksum;
                Click(form, "btnStart_Click");
                // A refused answer stores nothing and leaves sampling paused.
                Assert.Equal(new[] { "数据校验失败!" }, Modal(() => Click(form, "timer1_Tick")));
                Assert.Empty(Get<System.Collections.ArrayList>(form, "arrList1"));
                Assert.Equal("继续", Get<ToolStripButton>(form, "tbStartPause").Text);
                Click(form, "btnStart_Click");
                Click(form, "tbUARTOpenClose_Click");

                // Starting while the port is closed shows an error, and timer1 stays off.
                Assert.Equal(new[] { "串口打开失败!" }, Modal(() => Click(form, "btnStart_Click")));
                Assert.False(Get<Timer>(form, "timer1").Enabled);

                // The port now opens, but its handshake answer fails the check.
                Assert.Equal(new[] { "数据校验失败!" }, Modal(() => Click(form, "tbUARTOpenClose_Click")));
                board.Answer = cmd => null;
                // If the board gives no answer at all, opening reports a failed port open.
                Assert.Equal(new[] { "端口打开失败，请重新插拔或重新选择端口!" }, Modal(() => Click(form, "tbUARTOpenClose_Click")));
                Get<FrmUART>(form, "uart").serialPort1.PortName = board.Port + "x";
                // A port name that does not exist gets its own message.
                Assert.Equal(new[] { "当前所选的端口不存在，请重新选择端口！" }, Modal(() => Click(form, "tbUARTOpenClose_Click")));

                Assert.Equal("有效通道：", Get<ToolStripLabel>(form, "tblabCHCount").Text);
                // After all these refusals, the channel count label is blank again and the port is
                // closed.
                Assert.False(Get<FrmUART>(form, "uart").serialPort1.IsOpen);
            }
        }
    }
}
