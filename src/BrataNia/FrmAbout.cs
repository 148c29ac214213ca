/*
 * Shows the about dialog, labelling it with the running assembly's version number.
 */
using System.Windows.Forms;

namespace BrataNia
{
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            labVersion.Text = "版本：" + typeof(FrmAbout).Assembly.GetName().Version;
        }
    }
}
