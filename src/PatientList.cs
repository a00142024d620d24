/*
 * Loads the saved patients into a read-only, single-selection grid and returns the chosen one
 * through public fields. On load, an empty table makes the dialog cancel itself. OK copies the
 * current row's ID, serial number and name, so callers should read the fields only after
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Torvono
{
    /// <summary>
    /// Lists every saved patient; OK chooses the selected one.
    /// </summary>
    public partial class PatientList : Form
    {
        /// <summary>
        /// Set only by OK; after Cancel these fields keep their defaults of 0 and null.
        /// </summary>
        public int PatientID;
        public string DeviceNo;
        public string UserName;

        public PatientList()
        {
            InitializeComponent();
        }

        private void PatientList_Load(object sender, EventArgs e)
        {
            patientsTableAdapter.Fill(torvonoDataSet.Patients);

            if (torvonoDataSet.Patients.Count == 0)
            {
                MessageBox.Show("No patient is saved yet. Please add a new patient.");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The grid's DataSource is this binding source, so Current is the selected grid row.
            torvonoDataSet.PatientsRow patient = (torvonoDataSet.PatientsRow)((DataRowView)bindingSourcePatient.Current).Row;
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
