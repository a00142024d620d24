using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Torvono.Properties;
using Xunit;

namespace Torvono.Tests
{
    /// <summary>
    /// Uploads the local patients to the clinic server stand-in (MariaDB, set up by
    /// stubs/ClinicServer/setup.sh).
    /// </summary>
    public class UploadTests
    {
        /// <summary>
        /// Runs any SQL against the server in the settings. Statements that return no rows give an
        /// empty list.
        /// </summary>
        static List<string> Query(string sql)
        {
            List<string> rows = new List<string>();
            using (MySqlConnection connection = new MySqlConnection(Settings.Default.myConnectionString))
            {
                connection.Open();
                using (MySqlDataReader reader = new MySqlCommand(sql, connection).ExecuteReader())
                    while (reader.Read())
                    {
                        string[] values = new string[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                            values[i] = reader.GetValue(i).ToString();
                        // Each row becomes one string, e.g. "doct|Kim", so the tests can compare
                        // whole rows as plain strings.
                        rows.Add(string.Join("|", values));
                    }
            }
            return rows;
        }

        /// <summary>
        /// Clicks upload on the main window, picks the first patient in any chooser, then confirms
        /// the DataUpload dialog.
        /// </summary>
        static void Upload()
        {
            Ui.RunMain(form =>
            {
                Ui.ChooseFirstPatient(form);
                if (form is DataUpload)
                    Ui.Click(form, "toolStripButtonOK");
            }, main => Ui.Click(main, "toolStripButtonUpload"));
        }

        [Fact]
        public void PatientsAreUploadedToUserInfoAndPatientList()
        {
            Seed.Patients("TV00099999");
            // The server tables are emptied first, so only rows from this upload are checked.
            Query("DELETE FROM USER_INFO");
            Query("DELETE FROM PATIENT_LIST");

            Upload();

            Assert.Equal(new[] { "Upload is completed." }, Ui.Messages);
            // CREATE_DATE IS NOT NULL reads back as "1" when the upload set a date.
            List<string> users = Query("SELECT USER_ID, USER_NAME, DEVICE_NO, CREATE_DATE IS NOT NULL FROM USER_INFO ORDER BY USER_ID");
            Assert.Equal(new[] { "Kim|Kim|TV00012345|1", "Lee TV00099999|Lee TV00099999|TV00099999|1" }, users);
            Assert.Equal(new[] { "doct|Kim", "doct|Lee TV00099999" }, Query("SELECT DOCTOR_ID, USER_ID FROM PATIENT_LIST ORDER BY USER_ID"));
        }

        [Fact]
        public void ANameTooLongForTheServerUploadsNobody()
        {
            Seed.Patients();
            // A 65-character name must make the server reject the upload.
            new torvonoDataSetTableAdapters.PatientsTableAdapter().Insert(new string('L', 65), "TV00099999", DateTime.Now);
            Query("DELETE FROM USER_INFO");
            Query("DELETE FROM PATIENT_LIST");

            Upload();

            Assert.Single(Ui.Messages);
            Assert.Contains("Data too long", Ui.Messages[0]);
            // Both tables stay empty, so the patients whose names fit are not uploaded either.
            Assert.Equal(new[] { "0|0" }, Query("SELECT (SELECT COUNT(*) FROM USER_INFO), (SELECT COUNT(*) FROM PATIENT_LIST)"));
        }

        [Fact]
        public void ClosedServerShowsTheConnectionError()
        {
            Seed.Patients();
            // Port 1 with a 2-second timeout makes the connection fail quickly.
            Settings.Default["myConnectionString"] = "server=127.0.0.1;port=1;database=torvono;user id=torvono;password=torvono;connection timeout=2";

            Upload();

            Assert.Single(Ui.Messages);
            Assert.Contains("Unable to connect", Ui.Messages[0]);
        }
    }
}
