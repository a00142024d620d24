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

        /// <summary>
        /// The chosen patient, whose data every screen shows.
        /// </summary>
        public int patientID;
        public string deviceNo;
        public string userName;

        public TorvonoMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for the patient once the empty window shows, until one is chosen. Closing the
        /// start dialog without a choice ends the program.
        /// </summary>
        private void TorvonoMain_Shown(object sender, EventArgs e)
        {
            while (true)
            {
                TorvonoStart start = new TorvonoStart();
                start.ShowDialog(this);

                if (start.SelectedItem == 1)
                {
                    PatientList list = new PatientList();
                    if (list.ShowDialog(this) == DialogResult.OK)
                    {
                        SetPatient(list.PatientID, list.DeviceNo, list.UserName);
                        return;
                    }
                }
                else if (start.SelectedItem == 2)
                {
                    PatientNew patient = new PatientNew();
                    if (patient.ShowDialog(this) == DialogResult.OK)
                    {
                        SetPatient(patient.PatientID, patient.DeviceNo, patient.UserName);
                        return;
                    }
                }
                else
                {
                    this.Close();
                    return;
                }
            }
        }

        private void SetPatient(int patientID, string deviceNo, string userName)
        {
            this.patientID = patientID;
            this.deviceNo = deviceNo;
            this.userName = userName;
            this.Text = String.Format("Torvono - {0} ({1})", userName, deviceNo);
        }
    }
}
