using System;
using System.Windows.Forms;

namespace Torvono
{
    public partial class TorvonoMain : Form
    {
        /// <summary>
        /// The date range that BloodGlocose hands back when it closes.
        /// </summary>
        public DateTime dtStart, dtEnd;

        public TorvonoMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for the patient once the empty window shows. Closing the start dialog without a choice ends the program.
        /// </summary>
        private void TorvonoMain_Shown(object sender, EventArgs e)
        {
            TorvonoStart start = new TorvonoStart();
            start.ShowDialog(this);

            if (start.SelectedItem == 0)
            {
                this.Close();
                return;
            }
        }
    }
}
