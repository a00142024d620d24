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
            using (new PumpLine(History))
                Run("toolStripButtonSyncPump", form => { });

            Assert.Equal(new[] { "Download is completed." }, Ui.Messages);
            Assert.Equal(new[] { "TV00012345|1||" }, Rows("SELECT deviceNo, unit, bgHigh, bgLow FROM Configures"));
            Assert.Equal(new[] {
                "2026-12-07 07:40:00|S|00:00|380|1",
                "2026-12-07 12:40:00|E|01:30|500|1",
                "2026-12-08 18:45:00|DE|03:15|300|1",
                "2026-12-08 18:45:00|DS|03:15|450|1" },
                Rows("SELECT strftime('%Y-%m-%d %H:%M:%S', onDate), type, duration, amount, patientID FROM Bolus ORDER BY onDate, type"));
            Assert.Equal(new[] { "94|1" }, Rows("SELECT amount, patientID FROM BloodGlucoses"));
            Assert.Equal(new[] { "45|1" }, Rows("SELECT amount, patientID FROM Carbohydrates"));
            Assert.Equal(new[] { "2180|1340|3520|1" }, Rows("SELECT basal, bolus, total, patientID FROM Daily"));
            Assert.Equal(new[] { "On|1", "Off|1" }, Rows("SELECT code, patientID FROM Suspends ORDER BY onDate"));
            Assert.Equal(new[] { "110|1" }, Rows("SELECT amount, patientID FROM BasalHour"));
            Assert.Equal(new[] { "S|150|1" }, Rows("SELECT code, amount, patientID FROM TempBasal"));
            Assert.Equal(new[] { "Low Battery|1" }, Rows("SELECT alarm, patientID FROM Alarms"));
        }
    }
}
