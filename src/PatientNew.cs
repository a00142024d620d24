using System;
using System.Windows.Forms;

namespace Torvono
{
    /// <summary>
    /// Saves a new patient: the name and the pump's serial number, which the pump reports as 10
    /// characters and the download compares exactly.
    /// </summary>
    public partial class PatientNew : Form
    {
        public int PatientID;
        public string DeviceNo;
        public string UserName;

        public PatientNew()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (textBoxName.Text.Trim().Length == 0 || textBoxDeviceNo.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter the patient's name and the pump serial no.");
                return;
            }

            patientsTableAdapter.Insert(textBoxName.Text.Trim(), textBoxDeviceNo.Text.Trim(), DateTime.Now);

            // The new patient is the one with the highest ID.
            patientsTableAdapter.Fill(torvonoDataSet.Patients);
            torvonoDataSet.PatientsRow patient = torvonoDataSet.Patients[torvonoDataSet.Patients.Count - 1];
            PatientID = patient.ID;
            DeviceNo = patient.device_no;
            UserName = patient.user_name;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
