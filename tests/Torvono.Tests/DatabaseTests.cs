/*
 * Checks the local SQLite database behind DBA. An import replaces stored rows from its earliest
 * record onward and keeps older ones. A failing import leaves what was stored, and the database
 * stays usable. Unit and zone calls on one device share one Configures row. Bolus and glucose rows
 * are read back with the table adapters' FillByPatientID over a date range.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;
using Xunit;

namespace Torvono.Tests
{
    /// <summary>
    /// The rules of the local database that the download and the screens rest on, through DBA
    /// and the table adapters.
    /// </summary>
    public class DatabaseTests
    {
        /// <summary>
        /// A fixed day, so the expected rows do not depend on when the test runs.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 12, 1);

        static double[] Amounts(DataTable table)
        {
            // The amount column comes back as a double.
            return table.Rows.Cast<DataRow>().Select(row => (double)row["amount"]).ToArray();
        }

        public DatabaseTests()
        {
            Seed.Patients();
        }

        [Fact]
        public void ImportReplacesFromItsEarliestRecordAndKeepsOlderRows()
        {
            DBA dba = new DBA();
            dba.InsertBloodGlucose(Seed.List(
                Seed.Record(Day.AddHours(7), 100),
                Seed.Record(Day.AddDays(1).AddHours(7), 110),
                Seed.Record(Day.AddDays(2).AddHours(7), 120)));
            // This import starts at Day+1 07:00, so 110 and 120 are replaced, 100 is kept, and the
            // result is 100, 111, 130.
            dba.InsertBloodGlucose(Seed.List(
                Seed.Record(Day.AddDays(1).AddHours(7), 111),
                Seed.Record(Day.AddDays(3).AddHours(7), 130)));

            torvonoDataSet data = new torvonoDataSet();
            new BloodGlucosesTableAdapter().FillByPatientID(data.BloodGlucoses, Seed.PatientID, Day, Day.AddDays(4));

            Assert.Equal(new[] { 100.0, 111, 130 }, Amounts(data.BloodGlucoses));
        }

        [Fact]
        public void AFailedImportKeepsWhatWasStoredAndReleasesTheDatabase()
        {
            DBA dba = new DBA();
            dba.InsertBolus(Seed.List(Seed.Bolus(Day.AddHours(7), 2.5, "S")));
            // The database refuses one row of the next import.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), "torvono.db")))
            {
                connection.Open();
                // Aborts any Bolus insert of type X, so the import below fails after its first
                // row.
                new SqliteCommand("CREATE TRIGGER refuse BEFORE INSERT ON Bolus WHEN NEW.type = 'X' BEGIN SELECT RAISE(ABORT, 'refused'); END", connection).ExecuteNonQuery();
            }

            // The 06:00 row is earlier than the stored 07:00 row, so the replacement would have
            // removed 2.5. The 2.5 survives, which shows that the delete and the first insert are
            // undone together.
            Assert.Throws<Exception>(() => dba.InsertBolus(Seed.List(Seed.Bolus(Day.AddHours(6), 3, "S"), Seed.Bolus(Day.AddHours(8), 1, "X"))));
            // An empty import also throws, and Assert.Throws matches exactly Exception, not a
            // subtype.
            Assert.Throws<Exception>(() => dba.InsertBolus(Seed.List()));
            // Succeeds after the failures, so nothing was left locked; 09:00 is after 07:00 and
            // keeps the 2.5.
            dba.InsertBolus(Seed.List(Seed.Bolus(Day.AddHours(9), 1.5, "S")));

            torvonoDataSet data = new torvonoDataSet();
            new BolusTableAdapter().FillByPatientID(data.Bolus, Seed.PatientID, Day, Day.AddDays(1));
            Assert.Equal(new[] { 2.5, 1.5 }, Amounts(data.Bolus));
        }

        [Fact]
        public void GlucoseUnitIsInsertedThenUpdatedAndZoneKeptWithTheScreensTypes()
        {
            DBA dba = new DBA();
            dba.setGlucoseUnit(Seed.DeviceNo, 1);
            dba.setGlucoseUnit(Seed.DeviceNo, 0);
            // The zone goes into the same row as the unit.
            dba.setGlucoseZone(Seed.DeviceNo, 180, 72);

            DataTable configures = dba.getConfigures(Seed.DeviceNo);

            // One row, so the second unit call updated the row and did not add one.
            Assert.Equal(1, configures.Rows.Count);
            Assert.Equal(0, (int)configures.Rows[0]["unit"]);
            // bgHigh and bgLow read back as double.
            Assert.Equal(180.0, (double)configures.Rows[0]["bgHigh"]);
            Assert.Equal(72.0, (double)configures.Rows[0]["bgLow"]);
            Assert.Equal(0, dba.getGlucoseUnit(Seed.DeviceNo));
            // A device without a row gives -1.
            Assert.Equal(-1, dba.getGlucoseUnit("NONE"));
        }
    }
}
