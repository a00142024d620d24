/*
 * Runs the pump dialogs from the main window against PumpStandIn over a PumpLine, then checks the
 * messages shown and, through raw SQL, what the local database holds. Run chooses the first
 * patient and clicks one toolbar button. Tests that open a dialog twice, first to write and then
 * to read back, call Ui.RunMain directly and count the openings. The last two tests cover a pump
 * reporting another serial number and a line where nothing answers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Torvono.Tests
{
    /// <summary>
    /// The pump dialogs as TorvonoMain opens them, against the pump stand-in over a socat line.
    /// </summary>
    public class PumpTests
    {
        /// <summary>
        /// The pump's history. Amounts with two decimals are stored in hundredths: bolus 3.80 as
        /// 380, and DAILY 21.80 and 13.40 as basal 2180, bolus 1340, total 3520.
        /// </summary>
        const string History = @"
SET glucoseUnit 1
BOLUS   2026-12-07 07:40 S 3.80
BOLUS   2026-12-07 12:40 E 5.00 1:30
BOLUS   2026-12-08 18:45 DS 4.50 3:15
BOLUS   2026-12-08 18:45 DE 3.00 3:15
BG      2026-12-07 04:30:20 94
CARB    2026-12-07 07:38:20 45
DAILY   2026-12-07 21.80 13.40
SUSPEND 2026-12-07 14:00:15 ON
SUSPEND 2026-12-07 15:10:40 OFF
BASAL   2026-12-07 05:00 1.10
TB      2026-12-07 16:00:00 S 150
ALARM   2026-12-08 21:05:33 B
";

        /// <summary>
        /// Rows of a query on the local database, each row's values joined by "|".
        /// </summary>
        static List<string> Rows(string sql)
        {
            // The same database file that DBA uses.
            string db = Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "torvono.db");
            List<string> rows = new List<string>();
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + db))
            {
                connection.Open();
                using (SqliteDataReader reader = new SqliteCommand(sql, connection).ExecuteReader())
                    while (reader.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i)))));
            }
            return rows;
        }

        /// <summary>
        /// Runs the main window for patient 1, clicks the tool strip button and hands every dialog
        /// it opens to answer.
        /// </summary>
        static void Run(string button, Action<Form> answer)
        {
            // Every form goes first to ChooseFirstPatient and then to answer; the second callback
            // clicks the button on the open main window.
            Ui.RunMain(form =>
            {
                Ui.ChooseFirstPatient(form);
                answer(form);
            }, main => Ui.Click(main, button));
        }

        [Fact]
        public void SyncPumpStoresEveryKindAndTheUnit()
        {
            Seed.Patients();
            // The line is disposed after Run returns, so the processes are killed once the window
            // has closed.
            using (new PumpLine(History))
                Run("toolStripButtonSyncPump", form => { });

            Assert.Equal(new[] { "Download is completed." }, Ui.Messages);
            // Unit 1 comes from the SET line; the download stores no zone, so bgHigh and bgLow
            // stay NULL.
            Assert.Equal(new[] { "TV00012345|1||" }, Rows("SELECT deviceNo, unit, bgHigh, bgLow FROM Configures"));
            // Sorted by date and then type, so DE comes before DS at 18:45; the plain S bolus has
            // duration 00:00.
            Assert.Equal(new[] {
                "2026-12-07 07:40:00|S|00:00|380|1",
                "2026-12-07 12:40:00|E|01:30|500|1",
                "2026-12-08 18:45:00|DE|03:15|300|1",
                "2026-12-08 18:45:00|DS|03:15|450|1" },
                Rows("SELECT strftime('%Y-%m-%d %H:%M:%S', onDate), type, duration, amount, patientID FROM Bolus ORDER BY onDate, type"));
            Assert.Equal(new[] { "94|1" }, Rows("SELECT amount, patientID FROM BloodGlucoses"));
            Assert.Equal(new[] { "45|1" }, Rows("SELECT amount, patientID FROM Carbohydrates"));
            Assert.Equal(new[] { "2180|1340|3520|1" }, Rows("SELECT basal, bolus, total, patientID FROM Daily"));
            // The pump's ON and OFF are stored as On and Off, in time order.
            Assert.Equal(new[] { "On|1", "Off|1" }, Rows("SELECT code, patientID FROM Suspends ORDER BY onDate"));
            Assert.Equal(new[] { "110|1" }, Rows("SELECT amount, patientID FROM BasalHour"));
            Assert.Equal(new[] { "S|150|1" }, Rows("SELECT code, amount, patientID FROM TempBasal"));
            // The pump's alarm code B is stored as the text Low Battery.
            Assert.Equal(new[] { "Low Battery|1" }, Rows("SELECT alarm, patientID FROM Alarms"));
        }
    
        [Fact]
        public void SyncHistoryDownloadsOnItsButton()
        {
            Seed.Patients();
            using (new PumpLine(History))
                Run("toolStripButtonSyncHistory", form =>
                {
                    // This download starts only from the dialog's own button.
                    if (form is SyncHistory)
                        Ui.Click(form, "toolStripButtonDown");
                });

            Assert.Equal(new[] { "Download is completed." }, Ui.Messages);
            // All four boluses of the history are stored for patient 1.
            Assert.Equal(new[] { "4" }, Rows("SELECT COUNT(*) FROM Bolus WHERE patientID = 1"));
        }

        [Fact]
        public void SettingProfileWritesTheEditedHourThatANewReadReturns()
        {
            Seed.Patients();
            double[] rates = null;
            int opened = 0;
            // An empty history: the pump serves only its default settings and profiles.
            using (new PumpLine(""))
                Ui.RunMain(form =>
                {
                    Ui.ChooseFirstPatient(form);
                    if (!(form is SettingProfile))
                        return;
                    // The first opening edits and applies; the second only reads the pump back.
                    if (++opened == 1)
                    {
                        Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                        // Choosing hour 4 on the way to hour 5 only shows its rate.
                        Ui.Get<ComboBox>(form, "comboBoxHour").SelectedIndex = 4;
                        Ui.Get<ComboBox>(form, "comboBoxHour").SelectedIndex = 5;
                        // Index 25 reads back as 2.5.
                        Ui.Get<ComboBox>(form, "comboBoxBasal").SelectedIndex = 25;
                        Ui.Click(form, "toolStripButtonApply");
                    }
                    else
                    {
                        ChartFX.WinForms.Chart chart = Ui.Get<ChartFX.WinForms.Chart>(form, "chart2");
                        // Hours 4 to 6 in hundredths: day rates 95, 110 and 120 times 8/10 give
                        // 76, 88 and 96.
                        rates = Enumerable.Range(4, 3).Select(h => chart.Data.Y[h]).ToArray();
                    }
                    // Closed in both cases, so the second click on the main window can open the
                    // dialog again.
                    Ui.Click(form, "toolStripButtonClose");
                }, main =>
                {
                    // The second opening reads the profile fresh from the pump and so shows what
                    // the first wrote.
                    Ui.Click(main, "toolStripButtonProfile");
                    Ui.Click(main, "toolStripButtonProfile");
                });

            // One message only, since the second opening applies nothing.
            Assert.Equal(new[] { "Profile Setting is applied." }, Ui.Messages);
            // Profile 2 of the stand-in is 0.76, 0.88, 0.96 at hours 4 to 6; hour 5 is now 2.5.
            Assert.Equal(new[] { 0.76, 2.5, 0.96 }, rates);
        }

        [Fact]
        public void SettingBGZoneStoresAnMmolPumpsZoneInMgPerDl()
        {
            Seed.Patients();
            // The zone kept while the pump was still on mg/dL shows in the pump's mmol/L.
            new Record.DBA().setGlucoseUnit(Seed.DeviceNo, 0);
            // Kept in mg/dL: 160 and 70.
            new Record.DBA().setGlucoseZone(Seed.DeviceNo, 160, 70);
            decimal[] shown = null;
            using (new PumpLine("SET glucoseUnit 1"))
                Run("toolStripButtonBGZone", form =>
                {
                    if (!(form is SettingBGZone))
                        return;
                    // Shown in mmol/L: 160/18 = 8.888… as 8.9 and 70/18 = 3.888… as 3.9.
                    shown = new[] { Ui.Get<NumericUpDown>(form, "numericUpDownHigh").Value, Ui.Get<NumericUpDown>(form, "numericUpDownLow").Value };
                    Ui.Get<NumericUpDown>(form, "numericUpDownHigh").Value = 10.0m;
                    Ui.Get<NumericUpDown>(form, "numericUpDownLow").Value = 3.9m;
                    Ui.Click(form, "toolStripButtonStart");
                });

            Assert.Equal(new[] { "Glucose Zone Setting is applied." }, Ui.Messages);
            Assert.Equal(new[] { 8.9m, 3.9m }, shown);
            // Stored back in mg/dL: 10.0 × 18 = 180 and 3.9 × 18 = 70.2, stored as 70.
            Assert.Equal(new[] { "180|70" }, Rows("SELECT bgHigh, bgLow FROM Configures WHERE deviceNo = 'TV00012345'"));
        }

        [Fact]
        public void SettingDoctorRefusesAWrongPasswordThenWritesWhatThePumpReports()
        {
            Seed.Patients();
            decimal[] reported = null;
            int opened = 0;
            using (new PumpLine(""))
                Ui.RunMain(form =>
                {
                    Ui.ChooseFirstPatient(form);
                    // A wrong password shows a message and keeps the dialog open; the right one
                    // lets the settings dialog open.
                    if (form is InputPassword)
                    {
                        Ui.Get<TextBox>(form, "textBoxPassword").Text = "wrong";
                        Ui.Click(form, "btnOK");
                        Assert.True(form.Visible);
                        Ui.Get<TextBox>(form, "textBoxPassword").Text = "torvono";
                        Ui.Click(form, "btnOK");
                    }
                    else if (form is SettingDoctor && ++opened == 1)
                    {
                        // Max bolus is read-only when the dialog opens; the edits below come after
                        // the first Apply click.
                        Assert.False(Ui.Get<NumericUpDown>(form, "numericUpDownMaxBolus").Enabled);
                        Ui.Click(form, "toolStripButtonApply");
                        // 54 mg/dL, edited before the switch, is 3.0 mmol/L after it.
                        Ui.Get<NumericUpDown>(form, "numericUpDownCFNight").Value = 54;
                        // Switching to mmol/L converts the CF already edited: 54/18 = 3.0.
                        Ui.Get<ComboBox>(form, "comboBoxGlucoseUnit").SelectedIndex = 1;
                        Ui.Get<NumericUpDown>(form, "numericUpDownMaxBolus").Value = 25;
                        Ui.Get<NumericUpDown>(form, "numericUpDownCIRMorning").Value = 12;
                        Ui.Get<NumericUpDown>(form, "numericUpDownAIDR").Value = 40;
                        Ui.Click(form, "toolStripButtonApply");
                    }
                    else if (form is SettingDoctor)
                    {
                        // The second opening shows the values read back from the pump.
                        reported = new[] { "numericUpDownMaxBolus", "numericUpDownCIRMorning", "numericUpDownCFNight", "numericUpDownAIDR" }
                            .Select(name => Ui.Get<NumericUpDown>(form, name).Value).ToArray();
                        Ui.Click(form, "toolStripButtonClose");
                    }
                }, main =>
                {
                    Ui.Click(main, "toolStripButtonDoctor");
                    Ui.Click(main, "toolStripButtonDoctor");
                });

            Assert.Equal(new[] { "The password is wrong.", "Setting is applied." }, Ui.Messages);
            // The values as edited, with the night CF in mmol/L.
            Assert.Equal(new[] { 25m, 12m, 3.0m, 40m }, reported);
            // Applying also stores the new unit in Configures.
            Assert.Equal(new[] { "1" }, Rows("SELECT unit FROM Configures WHERE deviceNo = 'TV00012345'"));
        }
    
        [Fact]
        public void AnotherPumpStoresNothing()
        {
            Seed.Patients();
            // The pump reports a serial number other than the patient's.
            using (new PumpLine(History, "TV99999999"))
                Run("toolStripButtonSyncPump", form => { });

            Assert.Equal(new[] { "[TV99999999] Check pump serial no!!." }, Ui.Messages);
            // Not even the configuration row is written for the wrong pump.
            Assert.Equal(new[] { "0|0|0" }, Rows("SELECT (SELECT COUNT(*) FROM Configures), (SELECT COUNT(*) FROM Bolus), (SELECT COUNT(*) FROM BloodGlucoses)"));
        }

        [Fact]
        public void NoPumpOnTheLineEndsInTheConnectionMessage()
        {
            Seed.Patients();
            byte[] sent = new byte[256];
            int count;
            // No pump program runs; the test reads what the program sent from the pump's end of
            // the line.
            using (PumpLine line = new PumpLine(null))
            using (FileStream pumpEnd = new FileStream(line.PumpEnd, FileMode.Open, FileAccess.Read))
            {
                Run("toolStripButtonSyncPump", form => { });
                // Read after Run returns, when all tries have been sent.
                count = pumpEnd.Read(sent, 0, sent.Length);
            }

            Assert.Equal(new[] { "Command is lost.\r\n\r\nPlease check the insulin pump." }, Ui.Messages);
            // Each of the four tries sends the same 10-byte request.
            Assert.Equal(Enumerable.Repeat(sent.Take(10), 4).SelectMany(frame => frame), sent.Take(count));
            // A failed connection stores no configuration.
            Assert.Equal(new[] { "0" }, Rows("SELECT COUNT(*) FROM Configures"));
        }
    }
}
