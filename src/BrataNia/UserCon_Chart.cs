/*
 * Plots one chosen TK channel as four rolling line series in one cell of the chart grid. The
 * constructor sizes the control for the grid and fills the channel list. Picking a channel clears
 * the plot and records the choice in FrmMain.TK_array and Config.ini. After that, each data_change
 * call adds one point per series, and stop_event empties all four series.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BrataNia
{
    public partial class UserCon_Chart : UserControl
    {
        private int index;      //图表序号

        public UserCon_Chart(int channelNum, int index, int TK_num, int num, int width, int height)
        {
            InitializeComponent();
            // The index is this chart's slot in FrmMain.TK_array and the key suffix in Config.ini.
            // Chart counts other than 1, 2, 3, 4, 6 and 9 match no branch below, so the control
            // keeps the designer's 400x300 size.
            this.index = index;

            //与FrmMain.setControls相同的网格尺寸
            if (num == 1)
            {
                this.Size = new System.Drawing.Size(width - 5, height - 5);
            }
            else if (num == 2)
            {
                this.Size = new System.Drawing.Size((width / 2) - 6, height - 6);
            }
            else if (num == 3)
            {
                this.Size = new System.Drawing.Size((width / 3) - 6, height - 5);
            }
            else if (num == 4)
            {
                this.Size = new System.Drawing.Size((width / 2) - 6, (height / 2) - 5);
            }
            else if (num == 6)
            {
                this.Size = new System.Drawing.Size((width / 3) - 6, (height / 2) - 5);
            }
            else if (num == 9)
            {
                // For example, a 900x600 panel holding nine charts gives each chart a 294x195
                // cell.
                this.Size = new System.Drawing.Size((width / 3) - 6, (height / 3) - 5);
            }

            TK_list_fill(channelNum, TK_num);
        }

        public void channelNum_change(int channelNum)
        {
            // The current index is read before TK_list_fill clears the list. The selection is
            // therefore kept when it is still below the new channel count, and otherwise falls
            // back to TK0.
            TK_list_fill(channelNum, cmbTK.SelectedIndex);
        }

        private void TK_list_fill(int channelNum, int TK_num)
        {
            cmbTK.Items.Clear();
            for (int k = 0; k < channelNum; k++)
            {
                cmbTK.Items.Add("TK" + k.ToString());
            }
            // A request that is out of range, such as TK5 when only four channels exist, selects
            // TK0 instead.
            cmbTK.SelectedIndex = (TK_num >= 0 && TK_num < channelNum) ? TK_num : 0;
        }

        public void data_change(int[,] TK_num_data)
        {
            for (int j = 0; j < 4; j++)
            {
                DataPointCollection points = chart1.Series[j].Points;
                // Row j of the array feeds series j in designer order, and the column is the
                // channel: TK4 reads column 4 of every row.
                points.AddY(TK_num_data[j, cmbTK.SelectedIndex]);

                //超过X轴最大值时移除最早的点
                if (points.Count > chart1.ChartAreas[0].AxisX.Maximum)
                {
                    // The axis maximum is 100, so the 101st point pushes out the first one and
                    // each series holds the latest 100 samples.
                    points.RemoveAt(0);
                }
            }
        }

        public void stop_event()
        {
            for (int j = 0; j < 4; j++)
            {
                chart1.Series[j].Points.Clear();
            }
        }

        private void cmbTK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTK.SelectedIndex < 0)
            {
                return;
            }

            // Points from the previous channel would otherwise carry on in the same lines.
            stop_event();
            chart1.Titles[0].Text = cmbTK.Items[cmbTK.SelectedIndex].ToString() + " 波形显示";

            // Because the choice is kept both in memory and in Config.ini, it survives a rebuild
            // of the charts.
            FrmMain.TK_array[index] = cmbTK.SelectedIndex;
            IniFiles ini = new IniFiles(System.IO.Directory.GetCurrentDirectory() + "\\Config.ini");
            ini.IniWriteValue("Chart_TK", "Chart" + index, cmbTK.SelectedIndex.ToString());
        }
    }
}
