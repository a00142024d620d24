/*
 * Opens the blood glucose screens from the main window for the first patient and checks what they
 * show. The readings are stored through DBA, and the checks read grid cells and ChartFX series:
 * order, daily low/normal/high counts, daily average, max and min, hourly means, mmol/L conversion
 * and empty ranges. Each test captures its values inside the Ui.RunMain callback and asserts them
 * after the window has closed. SeedReadings places its times relative to Today, so the week ranges
 * the screens choose always cover them. Values reads a series until the first NaN, so an empty
 * series comes back as an empty array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChartFX.WinForms;
using Torvono.Record;
using Xunit;

namespace Torvono.Tests
{
    /// <summary>
    /// The blood glucose screens as the main window opens them for the chosen patient, on
    /// readings that DBA stored as a download does.
    /// </summary>
    public class BloodGlucoseTests
    {
        /// <summary>
        /// Read once for the class, so the seeded times and the expected dates in every test use
        /// the same day.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// xUnit makes a new instance for each test, so the patients are seeded before every Fact.
        /// </summary>
        public BloodGlucoseTests()
        {
            Seed.Patients();
        }

        /// <summary>
        /// Yesterday 60 and 65 (low), 100 (normal), 200 (high); today 120 and 130 (normal),
        /// 180 (high); none the day before.
        /// </summary>
        internal static void SeedReadings()
        {
            // All seven readings go in one import.
            new DBA().InsertBloodGlucose(Seed.List(
                Seed.Record(Today.AddDays(-1).AddHours(3), 60),
                Seed.Record(Today.AddDays(-1).AddHours(7), 65),
                Seed.Record(Today.AddDays(-1).AddHours(12), 100),
                Seed.Record(Today.AddDays(-1).AddHours(19), 200),
                Seed.Record(Today.AddHours(7), 120),
                Seed.Record(Today.AddHours(12), 130),
                Seed.Record(Today.AddHours(19), 180)));
        }

        /// <summary>The values of a series up to its first unset point.</summary>
        internal static double[] Values(DataValues values, int series)
        {
            // Collects values until the first NaN, so points after a gap in a series would not be
            // returned.
            List<double> list = new List<double>();
            for (int i = 0; !double.IsNaN(values[series, i]); i++)
                list.Add(values[series, i]);
            return list.ToArray();
        }

        [Fact]
        public void BloodGlucoseListsNewestFirstCountsEachDayAndHandsItsRangeBackOnClose()
        {
            SeedReadings();
            double[] grid = null;
            double[][] pies = null;

            // ChooseFirstPatient answers the start dialog; the main window is returned so its date
            // range can be read after it closes.
            TorvonoMain main = Ui.RunMain(Ui.ChooseFirstPatient, m =>
            {
                BloodGlocose screen = Ui.Show<BloodGlocose>(m, "toolStripButtonBloodGlucose");
                // Chooses the last week, which the asserts below expect back as today less 7 days
                // up to today.
                Ui.Click(screen, "btnWeek1");
                // The grid's new-row line is skipped; column 1 holds the reading as a double.
                grid = Ui.Get<DataGridView>(screen, "dataGridViewBG").Rows.Cast<DataGridViewRow>()
                    .Where(row => !row.IsNewRow).Select(row => (double)row.Cells[1].Value).ToArray();
                Chart pie = Ui.Get<Chart>(screen, "chartPieGlucose");
                // One pie per day, starting with today and going back.
                pies = Enumerable.Range(0, 3).Select(day => Values(pie.Data.Y, day)).ToArray();
            });

            // Newest first: today 19:00, 12:00 and 07:00, then yesterday from 19:00 back to 03:00.
            Assert.Equal(new[] { 180.0, 130, 120, 200, 100, 65, 60 }, grid);
            // Pie 0 is today, then back a day at a time: low, normal, high.
            Assert.Equal(new[] { 0.0, 2, 1 }, pies[0]);
            // Yesterday: 60 and 65 low, 100 normal, 200 high, so 2, 1, 1; the day before has no
            // readings and counts all zero.
            Assert.Equal(new[] { 2.0, 1, 1 }, pies[1]);
            Assert.Equal(new[] { 0.0, 0, 0 }, pies[2]);
            // The screen's range is handed to the main window when the screen closes.
            DateTime start = main.dtStart, end = main.dtEnd;
            Assert.Equal(Today.AddDays(-7), start.Date);
            Assert.Equal(Today, end.Date);
        }

        [Fact]
        public void BloodGlucoseOldChartsEachDaysAverageMaxAndMinOnRetrieve()
        {
            SeedReadings();
            double[][] daily = null;
            string[] labels = null;

            Ui.RunMain(Ui.ChooseFirstPatient, main =>
            {
                BloodGlocoseOld screen = Ui.Show<BloodGlocoseOld>(main, "toolStripButtonBloodGlucoseOld");
                // Retrieve charts average, max and min as series 0, 1 and 2 over eight days.
                Ui.Click(screen, "btnRetrive");
                Chart chart = Ui.Get<Chart>(screen, "chartGlucoseDaily");
                daily = Enumerable.Range(0, 3).Select(series => Values(chart.Data.Y, series)).ToArray();
                labels = Enumerable.Range(0, 8).Select(day => chart.Data.Labels[day]).ToArray();
            });

            // Eight days up to today: average, max and min, 0 for a day without readings.
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 106.25, 430 / 3.0 }, daily[0]);
            // Yesterday is index 6 and today is 7. The averages above are (60+65+100+200)/4 =
            // 106.25 and (120+130+180)/3; the maxima are 200 and 180.
            Assert.Equal(new[] { 0.0, 0, 0, 0, 0, 0, 200, 180 }, daily[1]);
            // Minima: 60 yesterday and 120 today.
            Assert.Equal(new[] { 0.0, 0, 0, 0, 0, 0, 60, 120 }, daily[2]);
            // The last label is today, which shows that the eight days end today.
            Assert.Equal(Today.ToString("MM-dd"), labels[7]);
        }

        [Fact]
        public void StandardDayPlacesEachDayAtItsTimeOfDayAndMeansTheHours()
        {
            SeedReadings();
            double[] hours = null, yesterday = null, mean = null;

            Ui.RunMain(Ui.ChooseFirstPatient, main =>
            {
                BloodGlucoseStandardDay screen = Ui.Show<BloodGlucoseStandardDay>(main, "toolStripButtonStandardDay");
                // Adds the mean series, number 8, after the eight day series 0 to 7.
                Ui.Click(screen, "btnShowMean");
                Chart chart = Ui.Get<Chart>(screen, "chartGlucose");
                // Eight days from a week ago, then the mean series.
                hours = Values(chart.Data.X, 6).Select(x => Math.Round(x * 24, 6)).ToArray();
                // Series 6 is yesterday. Its X values are fractions of a day, so the hours above
                // were multiplied by 24 and rounded against floating error.
                yesterday = Values(chart.Data.Y, 6);
                mean = Values(chart.Data.Y, 8);
            });

            // Yesterday's readings stand at 03:00, 07:00, 12:00 and 19:00.
            Assert.Equal(new[] { 3.0, 7, 12, 19 }, hours);
            Assert.Equal(new[] { 60.0, 65, 100, 200 }, yesterday);
            // One mean per hour of the day.
            Assert.Equal(24, mean.Length);
            // Each hour averages the days that have a reading then: hour 3 is 60 alone, hour 7 is
            // (65+120)/2 = 92.5, hour 12 is (100+130)/2 = 115, and hour 19 is (200+180)/2 = 190.
            Assert.Equal(new[] { 60, 92.5, 115, 190 }, new[] { mean[3], mean[7], mean[12], mean[19] });
            // The sum equals those four means (60+92.5+115+190), so every hour without a reading
            // means 0.
            Assert.Equal(457.5, mean.Sum());
        }

        [Fact]
        public void MmolPerLitreDividesReadingsAndZoneBy18OnEveryScreen()
        {
            // 63, 100 and 180 mg/dL are 3.5, 5.6 and 10.0 mmol/L: low, normal, high.
            new DBA().InsertBloodGlucose(Seed.List(
                Seed.Record(Today.AddHours(3), 63),
                Seed.Record(Today.AddHours(7), 100),
                Seed.Record(Today.AddHours(12), 180)));
            // BloodGlocose takes the unit from the device's configuration.
            new DBA().setGlucoseUnit(Seed.DeviceNo, 1);
            // Set as well for the screens that do not read the device's configuration.
            Properties.Settings.Default.glucoseUnit = 1;
            double[] glucose = null, grid = null, pie = null, old = null, standardDay = null, combination = null;
            Ui.RunMain(Ui.ChooseFirstPatient, main =>
            {
                BloodGlocose screen = Ui.Show<BloodGlocose>(main, "toolStripButtonBloodGlucose");
                // Chart values are rounded to one decimal: 100/18 = 5.555… shows as 5.6.
                glucose = Values(Ui.Get<Chart>(screen, "chartGlucose").Data.Y, 0);
                grid = Ui.Get<DataGridView>(screen, "dataGridViewBG").Rows.Cast<DataGridViewRow>()
                    .Select(row => row.Cells[1].Value).OfType<double>().ToArray();
                // One reading falls in each of low, normal and high only if the zone limits were
                // divided by 18 as well.
                pie = Values(Ui.Get<Chart>(screen, "chartPieGlucose").Data.Y, 0);

                BloodGlocoseOld oldScreen = Ui.Show<BloodGlocoseOld>(main, "toolStripButtonBloodGlucoseOld");
                // Today shows the day's readings on chartGlucose in time order.
                Ui.Click(oldScreen, "btnToday");
                old = Values(Ui.Get<Chart>(oldScreen, "chartGlucose").Data.Y, 0);

                BloodGlucoseStandardDay day = Ui.Show<BloodGlucoseStandardDay>(main, "toolStripButtonStandardDay");
                // Series 7 is today on the standard day.
                standardDay = Values(Ui.Get<Chart>(day, "chartGlucose").Data.Y, 7);

                Combination both = Ui.Show<Combination>(main, "toolStripButtonCombination");
                combination = Values(Ui.Get<Chart>(both, "chartCombination").Data.Y, 0);
            });

            double[] mmol = { 3.5, 5.6, 10.0 };
            // Ui.Messages collects message boxes; none may appear while the unit is converted.
            Assert.Empty(Ui.Messages);
            Assert.Equal(mmol, glucose);
            Assert.Equal(new[] { 10.0, 5.6, 3.5 }, grid);
            Assert.Equal(new[] { 1.0, 1, 1 }, pie);
            Assert.Equal(mmol, old);
            Assert.Equal(mmol, standardDay);
            Assert.Equal(mmol, combination);
        }

        [Fact]
        public void RangeWithoutReadingsCountsZeroOnEveryScreen()
        {
            // Starts at -1, so a callback that never ran cannot pass for an empty grid.
            int grid = -1;
            double[] glucose = null, old = null, mean = null, combination = null;

            Ui.RunMain(Ui.ChooseFirstPatient, main =>
            {
                BloodGlocose screen = Ui.Show<BloodGlocose>(main, "toolStripButtonBloodGlucose");
                Ui.Click(screen, "btnWeek1");
                grid = Ui.Get<DataGridView>(screen, "dataGridViewBG").Rows.Cast<DataGridViewRow>().Count(row => !row.IsNewRow);
                glucose = Values(Ui.Get<Chart>(screen, "chartGlucose").Data.Y, 0);

                BloodGlocoseOld oldScreen = Ui.Show<BloodGlocoseOld>(main, "toolStripButtonBloodGlucoseOld");
                Ui.Click(oldScreen, "btnRetrive");
                old = Values(Ui.Get<Chart>(oldScreen, "chartGlucoseDaily").Data.Y, 0);

                BloodGlucoseStandardDay day = Ui.Show<BloodGlucoseStandardDay>(main, "toolStripButtonStandardDay");
                Ui.Click(day, "btnShowMean");
                mean = Values(Ui.Get<Chart>(day, "chartGlucose").Data.Y, 8);

                Combination both = Ui.Show<Combination>(main, "toolStripButtonCombination");
                combination = Values(Ui.Get<Chart>(both, "chartCombination").Data.Y, 0);
            });

            Assert.Empty(Ui.Messages);
            Assert.Equal(0, grid);
            // With no readings the first point is NaN, so the series reads as empty.
            Assert.Empty(glucose);
            // Eight days of zero averages, not missing points.
            Assert.Equal(new double[8], old);
            // All 24 hourly means are zero.
            Assert.Equal(new double[24], mean);
            Assert.Empty(combination);
        }
    }
}
