/*
 * Drives the start dialog. The first test has the new-patient form refuse a name left empty, then
 * save and choose the patient; a second start picks the patient from the list. The second test, on
 * an empty database, shows a message from the patient list and gets the start dialog back; closing
 * it leaves no patient chosen. Start clicks the given start button and hands every other form to
 * answer.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Torvono.Tests
{
    public class PatientTests
    {
        /// <summary>
        /// Starts the program as a user does and answers the start dialog with the given button.
        /// </summary>
        static TorvonoMain Start(string button, Action<Form> answer)
        {
            return Ui.RunMain(form =>
            {
                if (form is TorvonoStart)
                    Ui.Click(form, button);
                else
                    answer(form);
            });
        }

        [Fact]
        public void NewPatientIsRefusedWhenEmptyThenSavedListedAndChosen()
        {
            // An empty database, so the list later holds only the patient made here.
            Ui.FreshDatabase();

            TorvonoMain main = Start("btnPatientNew", form =>
            {
                Ui.Get<TextBox>(form, "textBoxDeviceNo").Text = "TV00012345";
                // With only the serial number filled in, OK shows the message and the form stays
                // open.
                Ui.Click(form, "btnOK");
                Assert.True(form.Visible);

                Ui.Get<TextBox>(form, "textBoxName").Text = "Kim";
                Ui.Click(form, "btnOK");
            });
            // The message appears once, for the first OK only.
            Assert.Equal(new[] { "Please enter the patient's name and the pump serial no." }, Ui.Messages);
            Assert.Equal("Kim", main.userName);
            Assert.Equal("TV00012345", main.deviceNo);

            int rows = 0;
            TorvonoMain again = Start("btnPatientList", form =>
            {
                rows = Ui.Get<DataGridView>(form, "dataGridViewPatient").Rows.Count;
                Ui.Click(form, "btnOK");
            });
            Assert.Equal(1, rows);
            // The listed patient is the one the first start saved.
            Assert.Equal(main.patientID, again.patientID);
            Assert.Equal("Kim", again.userName);
            Assert.Equal("TV00012345", again.deviceNo);
        }

        [Fact]
        public void PatientListSaysSoWhenNoPatientIsSaved()
        {
            Ui.FreshDatabase();

            // With no patient, the list closes and the start dialog asks again; closing it ends.
            TorvonoMain main = new TorvonoMain();
            int starts = 0;
            // starts tells the first start dialog, which opens the list, from the second, which is
            // closed to end the run.
            Ui.Answer(() => Application.Run(main), form =>
            {
                if (form is TorvonoStart && ++starts == 1)
                    Ui.Click(form, "btnPatientList");
                else if (form is TorvonoStart)
                    form.Close();
            });

            Assert.Equal(new[] { "No patient is saved yet. Please add a new patient." }, Ui.Messages);
            // 0 means that no patient was chosen.
            Assert.Equal(0, main.patientID);
        }
    }
}
