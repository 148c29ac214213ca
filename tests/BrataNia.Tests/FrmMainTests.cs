/*
 * Drives the main form through its handlers and controls and checks their visible results. The
 * tests cover the start-up layout, chart grid sizing on resize, channel choice and sample
 * plotting, port settings saved from the dialog, and the version shown in the about box.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrataNia.Tests
{
    public class FrmMainTests : TestKit
    {
        [Fact]
        public void Starts_on_the_debug_tab_with_one_chart()
        {
            using (FrmMain form = Start())
            {
                Assert.Equal("RalviMex TK Debugger", form.Text);
                Assert.Equal("调试", Get<TabControl>(form, "tabControl1").SelectedTab.Text);
                Assert.Equal("1", Get<ToolStripComboBox>(form, "cmb_chart_num").Text);
                // A new form shows a single chart.
                Assert.Single(Charts(form));
            }
        }

        [Fact]
        public void Chart_count_lays_out_that_many_charts_and_resize_follows()
        {
            using (FrmMain form = Start())
            {
                FlowLayoutPanel panel = Get<FlowLayoutPanel>(form, "flowLayoutPanel2");
                // Index 5 of the chart count list is nine charts, which takes the three-by-three
                // branch of the UserCon_Chart constructor.
                Get<ToolStripComboBox>(form, "cmb_chart_num").SelectedIndex = 5;     //9
                Assert.Equal(9, Charts(form).Count);
                Assert.All(Charts(form), c => Assert.Equal(new System.Drawing.Size(panel.Width / 3 - 6, panel.Height / 3 - 5), c.Size));

                // Widening the form must resize every existing chart to the new panel width
                // divided by three, minus 6.
                form.Width += 300;
                Assert.All(Charts(form), c => Assert.Equal(panel.Width / 3 - 6, c.Width));
            }
        }

        [Fact]
        public void A_chart_plots_its_chosen_channel_and_keeps_the_last_100_samples()
        {
            using (FrmMain form = Start())
            {
                Get<ToolStripComboBox>(form, "cmb_chart_num").SelectedIndex = 1;     //2
                UserCon_Chart chart = Charts(form)[1];
                // Chart 1 picks TK4, so slot 1 of FrmMain.TK_array and key Chart1 in the config
                // file both become 4.
                Get<ComboBox>(chart, "cmbTK").SelectedIndex = 4;
                Assert.Equal(4, FrmMain.TK_array[1]);
                Assert.Equal("4", new IniFiles(Ini).IniReadValue("Chart_TK", "Chart1"));

                for (int n = 0; n < 101; n++)
                {
                    // Each cell is 1000·row + 100·channel + n, so the value shows which row,
                    // channel and tick it came from.
                    int[,] data = new int[4, 6];
                    for (int ch = 0; ch < 6; ch++)
                        for (int row = 0; row < 4; row++)
                            data[row, ch] = 1000 * row + 100 * ch + n;
                    chart.data_change(data);
                }
                for (int row = 0; row < 4; row++)
                    Assert.Equal(Enumerable.Range(1, 100).Select(n => 1000.0 * row + 400 + n), Plotted(chart, row));

                // Dropping to one chart and back to two rebuilds chart 1, which must reopen on
                // TK4.
                Get<ToolStripComboBox>(form, "cmb_chart_num").SelectedIndex = 0;     //the choice outlives a new chart count
                Get<ToolStripComboBox>(form, "cmb_chart_num").SelectedIndex = 1;
                Assert.Equal("TK4", Get<ComboBox>(Charts(form)[1], "cmbTK").Text);
            }
        }

        [Fact]
        public void Port_settings_chosen_in_the_dialog_reach_config_and_port()
        {
            using (FrmMain form = Start())
            {
                // When the dialog is closed without OK, the port keeps SerialPort's default name,
                // COM1.
                Modal(() => Click(form, "tbUARTConfig_Click"), dialog => dialog.Close());
                Assert.Equal("COM1", Get<FrmUART>(form, "uart").serialPort1.PortName);

                Modal(() => Click(form, "tbUARTConfig_Click"), dialog =>
                {
                    Get<ComboBox>(dialog, "cmbPortName").Text = "/dev/ttyUSB7";
                    // Index 3 of the baud list is 9600.
                    Get<ComboBox>(dialog, "cmbBaudRate").SelectedIndex = 3;
                    Get<Button>(dialog, "btnOK").PerformClick();
                });
                IniFiles ini = new IniFiles(Ini);
                Assert.Equal("/dev/ttyUSB7", ini.IniReadValue("PORT", "PortName"));
                Assert.Equal("3", ini.IniReadValue("PORT", "BaudRate"));
                Assert.Equal("/dev/ttyUSB7", Get<FrmUART>(form, "uart").serialPort1.PortName);
                // The config file stores the list index 3, while the port itself gets the rate
                // 9600.
                Assert.Equal(9600, Get<FrmUART>(form, "uart").serialPort1.BaudRate);
            }
        }

        [Fact]
        public void About_shows_the_assembly_version()
        {
            using (FrmMain form = Start())
            {
                string version = null;
                Modal(() => Call(form, "about_LinkClicked", null, null), dialog =>
                {
                    version = Get<Label>(dialog, "labVersion").Text;
                    Get<Button>(dialog, "btnOK").PerformClick();
                });
                // The version label is the label's own prefix followed by the assembly version.
                Assert.Equal("版本：1.0.0.8", version);
            }
        }
    }
}
