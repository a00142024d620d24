/*
 * Start dialog where each button stores its choice, sets DialogResult to OK and closes.
 */
using System;
using System.Windows.Forms;

namespace Torvono
{
    public partial class TorvonoStart : Form
    {
        /// <summary>
        /// 0 until a button is pressed, 1 for the patient list, 2 for a new patient.
        /// </summary>
        public int SelectedItem = 0;

        public TorvonoStart()
        {
            InitializeComponent();
        }

        private void btnPatientList_Click(object sender, EventArgs e)
        {
            this.SelectedItem = 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnPatientNew_Click(object sender, EventArgs e)
        {
            this.SelectedItem = 2;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
