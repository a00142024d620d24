/*
 * Runs the main window. Once it is shown, the user picks or creates a patient, and SetPatient
 * stores that patient's ID, device number and name and builds a serial engine and a pump object on
 * the port named in the settings. Chart screens open as child windows of this form that do not
 * block it. The sync, settings and upload dialogs open modally. The settings dialogs open only
 * after the pump has been read through the engine. Every toolbar handler except upload reads the
 * fields SetPatient fills, so those handlers depend on a patient having been chosen first.
 */
using System;
using System.Windows.Forms;
using Torvono.Record;
using Torvono.Serial;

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
        /// <summary>
        /// Set together with patientID by SetPatient and passed to each screen. deviceNo also
        /// builds the pump and appears in the window title.
        /// </summary>
        public string deviceNo;
        public string userName;

        /// <summary>
        /// The chosen patient's pump, over the serial port that the pumpPort setting names.
        /// </summary>
        public SerialEngine engine;
        /// <summary>
        /// Built from the same port setting as engine. The sync and settings dialogs receive both
        /// objects and use them together.
        /// </summary>
        public InsulinPump pump;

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
            // A cancelled list or new-patient dialog does not return, so the loop shows the start
            // dialog again. For example, choosing 1 and then cancelling PatientList brings
            // TorvonoStart back.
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
                    // Any SelectedItem other than 1 or 2 ends up here, including a start dialog
                    // closed without a choice. Closing the main window ends the program.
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
            // For userName "user1" and deviceNo "D1", the title reads "Torvono - user1 (D1)".
            this.Text = String.Format("Torvono - {0} ({1})", userName, deviceNo);

            string port = Torvono.Properties.Settings.Default.pumpPort;
            // The port name is read from the settings each time a patient is set, and a new engine
            // is made for it. The pump is given the same port string.
            this.engine = new SerialEngine(port);
            this.pump = new InsulinPump(deviceNo, port, userName);
        }

        private void ShowScreen(Form screen)
        {
            // The screen opens as a child window without blocking. Each toolbar click builds a new
            // instance, so the same screen can be open more than once.
            screen.MdiParent = this;
            screen.Show();
        }

        /// <summary>
        /// Opens the port when it is closed and reads the pump, so a settings dialog shows the
        /// pump's values. An error is shown and the dialog is not opened.
        /// </summary>
        private void ShowSetting(Form setting)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The port is opened only when it is closed, so a port already opened by an
                // earlier settings dialog is reused rather than opened again.
                if (!engine.isOpen())
                    engine.Open();
                pump.Sync(engine);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // The settings form was never shown, so it is disposed here. The return then skips
                // ShowDialog.
                setting.Dispose();
                return;
            }
            finally
            {
                // This runs on both the success path and the error path before any dialog appears,
                // so the wait cursor does not stay on while the user works in the dialog.
                this.Cursor = Cursors.Default;
            }
            setting.ShowDialog(this);
        }

        private void toolStripButtonLogBook_Click(object sender, EventArgs e)
        {
            ShowScreen(new LogBook(patientID, deviceNo, userName));
        }

        private void toolStripButtonBloodGlucose_Click(object sender, EventArgs e)
        {
            ShowScreen(new BloodGlocose(patientID, deviceNo, userName));
        }

        private void toolStripButtonBloodGlucoseOld_Click(object sender, EventArgs e)
        {
            ShowScreen(new BloodGlocoseOld(patientID, deviceNo, userName));
        }

        private void toolStripButtonStandardDay_Click(object sender, EventArgs e)
        {
            ShowScreen(new BloodGlucoseStandardDay(patientID, deviceNo, userName));
        }

        private void toolStripButtonCarbohydrate_Click(object sender, EventArgs e)
        {
            ShowScreen(new Carbohydrate(patientID, deviceNo, userName));
        }

        private void toolStripButtonInsulinBolus_Click(object sender, EventArgs e)
        {
            ShowScreen(new InsulinBolus(patientID, deviceNo, userName));
        }

        private void toolStripButtonCombination_Click(object sender, EventArgs e)
        {
            ShowScreen(new Combination(patientID, deviceNo, userName));
        }

        private void toolStripButtonSyncPump_Click(object sender, EventArgs e)
        {
            // Unlike ShowSetting, this handler neither opens the port nor syncs the pump. The
            // engine is passed as it is, open or not.
            new SyncPump(pump, engine, patientID, deviceNo).ShowDialog(this);
        }

        private void toolStripButtonSyncHistory_Click(object sender, EventArgs e)
        {
            new SyncHistory(pump, engine, patientID, deviceNo).ShowDialog(this);
        }

        private void toolStripButtonProfile_Click(object sender, EventArgs e)
        {
            ShowSetting(new SettingProfile(pump, engine));
        }

        private void toolStripButtonBGZone_Click(object sender, EventArgs e)
        {
            ShowSetting(new SettingBGZone(pump, engine));
        }

        private void toolStripButtonDoctor_Click(object sender, EventArgs e)
        {
            ShowSetting(new SettingDoctor(pump, engine));
        }

        private void toolStripButtonUpload_Click(object sender, EventArgs e)
        {
            // The upload dialog receives no patient, pump or engine from this window.
            new DataUpload().ShowDialog(this);
        }
    }
}
