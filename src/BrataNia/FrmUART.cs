/*
 * Dialog for choosing serial port settings, which it keeps in the PORT section of Config.ini. On
 * load it lists the ports present now and restores the saved choices. OK writes them back and sets
 * DialogResult.OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BrataNia
{
    public partial class FrmUART : Form
    {
        /// <summary>
        /// The path is resolved against the working directory when the form is created, which need
        /// not be the executable's folder.
        /// </summary>
        private IniFiles ini = new IniFiles(System.IO.Directory.GetCurrentDirectory() + "\\Config.ini");

        public FrmUART()
        {
            InitializeComponent();
        }

        private void FrmUART_Load(object sender, EventArgs e)
        {
            cmbPortName.Items.AddRange(SerialPort.GetPortNames());
            cmbPortName.Text = ini.IniReadValue("PORT", "PortName");
            // Baud rate, data bits, parity and stop bits are saved as list positions, not values.
            // A missing key reads as "", which int.Parse rejects.
            cmbBaudRate.SelectedIndex = int.Parse(ini.IniReadValue("PORT", "BaudRate"));
            cmbDataBits.SelectedIndex = int.Parse(ini.IniReadValue("PORT", "DataBits"));
            cmbParity.SelectedIndex = int.Parse(ini.IniReadValue("PORT", "Parity"));
            cmbStopBits.SelectedIndex = int.Parse(ini.IniReadValue("PORT", "StopBits"));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ini.IniWriteValue("PORT", "PortName", cmbPortName.Text);
            ini.IniWriteValue("PORT", "BaudRate", cmbBaudRate.SelectedIndex.ToString());
            ini.IniWriteValue("PORT", "DataBits", cmbDataBits.SelectedIndex.ToString());
            ini.IniWriteValue("PORT", "Parity", cmbParity.SelectedIndex.ToString());
            ini.IniWriteValue("PORT", "StopBits", cmbStopBits.SelectedIndex.ToString());
            this.DialogResult = DialogResult.OK;
        }
    }
}
