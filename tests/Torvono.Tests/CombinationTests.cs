/*
 * Seeds the seven readings of BloodGlucoseTests, one bolus of each type S, E, DS and DE, and two
 * carbohydrate entries yesterday. It then reads six series of the combination chart: glucose, the
 * four bolus types and carbohydrates.
 */
using System;
using System.Linq;
using ChartFX.WinForms;
using Torvono.Record;
using Xunit;

namespace Torvono.Tests
{
    /// <summary>
    /// The combination screen: glucose, the four bolus types and carbohydrates of the last week
    /// on one chart.
    /// </summary>
    public class CombinationTests
    {
        static readonly DateTime Today = DateTime.Today;

        [Fact]
        public void CombinationChartsGlucoseEachBolusTypeAndCarbohydrateInTheirOwnSeries()
        {
            Seed.Patients();
            BloodGlucoseTests.SeedReadings();
            DateTime yesterday = Today.AddDays(-1);
            new DBA().InsertBolus(Seed.List(
                Seed.Bolus(yesterday.AddHours(7), 4, "S"),
                Seed.Bolus(yesterday.AddHours(12), 2.5, "E"),
                Seed.Bolus(yesterday.AddHours(19), 3, "DS"),
                Seed.Bolus(yesterday.AddHours(20), 1.5, "DE")));
            new DBA().InsertCarbohydrate(Seed.List(
                Seed.Record(yesterday.AddHours(7), 60),
                Seed.Record(yesterday.AddHours(12), 45)));
            double[][] y = null, x = null;

            Ui.RunMain(Ui.ChooseFirstPatient, main =>
            {
                Chart chart = Ui.Get<Chart>(Ui.Show<Combination>(main, "toolStripButtonCombination"), "chartCombination");
                // Y and X are read for the same six series; X holds OLE Automation dates.
                y = Enumerable.Range(0, 6).Select(series => BloodGlucoseTests.Values(chart.Data.Y, series)).ToArray();
                x = Enumerable.Range(0, 6).Select(series => BloodGlucoseTests.Values(chart.Data.X, series)).ToArray();
            });

            Assert.Empty(Ui.Messages);
            Assert.Equal(new[] { 60.0, 65, 100, 200, 120, 130, 180 }, y[0]);
            // Series 1 to 4 each hold a single bolus, in the order S, E, DS, DE.
            Assert.Equal(new[] { new[] { 4.0 }, new[] { 2.5 }, new[] { 3.0 }, new[] { 1.5 } }, y.Skip(1).Take(4));
            Assert.Equal(new[] { 60.0, 45 }, y[5]);
            // Series 3 is the DS bolus, placed at its own time of yesterday 19:00.
            Assert.Equal(yesterday.AddHours(19).ToOADate(), x[3].Single());
            Assert.Equal(new[] { yesterday.AddHours(7).ToOADate(), yesterday.AddHours(12).ToOADate() }, x[5]);
        }
    }
}
