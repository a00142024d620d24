/*
 * Charts one patient's blood glucose, bolus insulin and carbohydrate records over a chosen day
 * range on a six-series ChartFX chart. Form load, the date buttons and the three show/hide toggles
 * all end in Retrieve. Retrieve queries the three tables, calls initChart to clear the lists and
 * chart and reapply series styles from the toggle flags, then writes the points. Series 0 holds
 * glucose, 1 to 4 hold the bolus types S, E, DS and DE, and 5 holds carbohydrates. Styling is
 * reapplied only inside Retrieve, so each toggle re-runs all three database queries instead of
 * just restyling the chart.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ChartFX.WinForms;
using ChartFX.WinForms.Adornments;

using System.Data.SqlServerCe;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using Torvono;

using Torvono.Record;

namespace Torvono
{
    public partial class Combination : Form
    {
        String mDeviceNo, mUserName;
        /// <summary>
        /// Patient key passed to every FillByPatientID query; it stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        int mPatientID;

        /// <summary>
        /// One list per chart series, filled by Retrieve and emptied by initChart at the start of
        /// each retrieve so points from an earlier range never carry over.
        /// </summary>
        ArrayList alGlucoseList = new ArrayList();
        ArrayList alBolusStepList = new ArrayList();
        ArrayList alBolusExtList = new ArrayList();
        ArrayList alBolusDualStepList = new ArrayList();
        ArrayList alBolusDualExtList = new ArrayList();
        ArrayList alCarboList = new ArrayList();

        /// <summary>
        /// Display flags read only by initChart; the three toggle buttons flip them and then call
        /// Retrieve so the new styling takes effect.
        /// </summary>
        bool isShowLine = false;
        bool isShowInsulin = false;
        bool isShowCarbo = false;

        public Combination()
        {
            InitializeComponent();
        }

        public Combination(int patientID, string deviceNo, String username)
        {
            InitializeComponent();

            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
             
        }

        private void toolStripButtonEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Combination_Load(object sender, EventArgs e)
        {
            // Only the start moves back seven days; the end picker keeps its current value.
            // Retrieve widens both ends to whole days, so a 2:15 PM load covers midnight seven
            // days ago through 23:59:59 today, eight calendar days in all.
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            this.Retrieve();
        }

        /// <summary>
        /// Resets the chart for a fresh retrieve: clears the six record lists and all chart data,
        /// fixes the series count at 6 to match indexes 0 to 5, and reapplies each series' text,
        /// gallery, marker and visibility from the current flags.
        /// </summary>
        void initChart()
        {
            alCarboList.Clear();
            alBolusStepList.Clear();
            alBolusExtList.Clear();
            alBolusDualStepList.Clear();
            alBolusDualExtList.Clear();
            alGlucoseList.Clear();

            chartCombination.Data.Clear();
            chartCombination.Data.Series = 6;
            chartCombination.AxisX.LabelsFormat.Format = AxisFormat.DateTime;

            // The two unit branches differ only in the legend text and the Y label decimals (1 for
            // mmol/L, 0 for mg/dL); the value conversion itself happens in Retrieve.
            if (Properties.Settings.Default.glucoseUnit == 1)
            {
                chartCombination.Series[0].Text = "Blood Glucose (mmol/L)";
                if (isShowLine) chartCombination.Series[0].Gallery = Gallery.Lines;
                else chartCombination.Series[0].Gallery = Gallery.Scatter;
                chartCombination.Series[0].Line.Width = 1;
                chartCombination.Series[0].MarkerShape = MarkerShape.Rect;
                chartCombination.Series[0].MarkerSize = 3;
                chartCombination.Series[0].Pane = chartCombination.Panes[0];
                chartCombination.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                chartCombination.Series[0].AxisY.LabelsFormat.Decimals = 1;
            }
            else
            {
                chartCombination.Series[0].Text = "Blood Glucose (mg/dL)";
                if (isShowLine) chartCombination.Series[0].Gallery = Gallery.Lines;
                else chartCombination.Series[0].Gallery = Gallery.Scatter;
                chartCombination.Series[0].Line.Width = 1;
                chartCombination.Series[0].MarkerShape = MarkerShape.Rect;
                chartCombination.Series[0].MarkerSize = 3;
                chartCombination.Series[0].Pane = chartCombination.Panes[0];
                chartCombination.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                chartCombination.Series[0].AxisY.LabelsFormat.Decimals = 0;
            }

            // Series 1 to 4 are the four bolus types, told apart by marker shape and colour, and
            // shown only while isShowInsulin is set. All series share Panes[0], so insulin units
            // and carbohydrate grams share one Y axis with glucose.
            chartCombination.Series[1].Text = "Bolus(S) (u)";
            chartCombination.Series[1].Gallery = Gallery.Scatter;
            chartCombination.Series[1].Line.Width = 1;
            chartCombination.Series[1].MarkerShape = MarkerShape.Rect;
            chartCombination.Series[1].MarkerSize = 3;
            chartCombination.Series[1].Pane = chartCombination.Panes[0];
            chartCombination.Series[1].AxisY.LabelsFormat.Format = AxisFormat.Number;
            chartCombination.Series[1].AxisY.LabelsFormat.Decimals = 1;
            chartCombination.Series[1].Visible = isShowInsulin;

            chartCombination.Series[2].Text = "Bolus(E) (u)";
            chartCombination.Series[2].Gallery = Gallery.Scatter;
            chartCombination.Series[2].Line.Width = 1;
            chartCombination.Series[2].MarkerShape = MarkerShape.Diamond;
            chartCombination.Series[2].MarkerSize = 3;
            chartCombination.Series[2].Pane = chartCombination.Panes[0];
            chartCombination.Series[2].AxisY.LabelsFormat.Format = AxisFormat.Number;
            chartCombination.Series[2].AxisY.LabelsFormat.Decimals = 1;
            chartCombination.Series[2].Visible = isShowInsulin;

            chartCombination.Series[3].Text = "Bolus(DS) (u)";
            chartCombination.Series[3].Gallery = Gallery.Scatter;
            chartCombination.Series[3].Line.Width = 1;
            chartCombination.Series[3].MarkerShape = MarkerShape.Cross;
            chartCombination.Series[3].MarkerSize = 3;
            chartCombination.Series[3].Color = Color.DarkGreen;
            chartCombination.Series[3].Pane = chartCombination.Panes[0];
            chartCombination.Series[3].AxisY.LabelsFormat.Format = AxisFormat.Number;
            chartCombination.Series[3].AxisY.LabelsFormat.Decimals = 1;
            chartCombination.Series[3].Visible = isShowInsulin;

            chartCombination.Series[4].Text = "Bolus(DE) (u)";
            chartCombination.Series[4].Gallery = Gallery.Scatter;
            chartCombination.Series[4].Line.Width = 1;
            chartCombination.Series[4].MarkerShape = MarkerShape.HorizontalLine;
            chartCombination.Series[4].MarkerSize = 4;
            chartCombination.Series[4].Color = Color.Gold;
            chartCombination.Series[4].Pane = chartCombination.Panes[0];
            chartCombination.Series[4].AxisY.LabelsFormat.Format = AxisFormat.Number;
            chartCombination.Series[4].AxisY.LabelsFormat.Decimals = 1;
            chartCombination.Series[4].Visible = isShowInsulin;

            // Carbohydrates follow the same line/scatter toggle as glucose, but their visibility
            // is controlled only by isShowCarbo.
            chartCombination.Series[5].Text = "Carb. (g)";
            if (isShowLine) chartCombination.Series[5].Gallery = Gallery.Lines;
            else chartCombination.Series[5].Gallery = Gallery.Scatter;
            chartCombination.Series[5].Line.Width = 1;
            chartCombination.Series[5].MarkerShape = MarkerShape.Triangle;
            chartCombination.Series[5].MarkerSize = 3;
            chartCombination.Series[5].Color = Color.Green;
            chartCombination.Series[5].Pane = chartCombination.Panes[0];
            chartCombination.Series[5].Visible = isShowCarbo;
        }

        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        /// <summary>
        /// Loads the three tables for the selected day range and plots them. Any exception is shown
        /// in a message box. A failure after initChart leaves the chart partly drawn: if the
        /// carbohydrate query throws, for example, the glucose and bolus points are already on
        /// screen.
        /// </summary>
        private void Retrieve()
        {
            try
            {
                DateTime dtTo = dateTimePickerTo.Value;
                DateTime dtFrom = dateTimePickerFrom.Value;

                // Time of day is dropped so the query spans whole days: the start becomes 00:00:00
                // and the end 23:59:59 of the end picker's day. If the start date is after the end
                // date, the range is empty.
                DateTime fromDay = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 0, 0, 0);
                DateTime toDay = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, 23, 59, 59);

                // ClearBeforeFill is set on every adapter, so each fill replaces the table's rows
                // instead of appending to them.
                bloodGlucosesTableAdapter.FillByPatientID(this.torvonoDataSet.BloodGlucoses, mPatientID, fromDay, toDay);
                
                // Must run before any point is written, because it clears the chart data and the
                // record lists.
                initChart();
                 
                chartCombination.AxisX.LabelsFormat.Format = AxisFormat.DateTime;
                // The axis limits use the same OLE Automation day numbers as the point X values,
                // so the visible range matches the query range exactly.
                chartCombination.AxisX.Max = toDay.ToOADate();
                chartCombination.AxisX.Min = fromDay.ToOADate();
                
                ArrayList glucoseList = new ArrayList();

                for (int i = 0; i < this.torvonoDataSet.BloodGlucoses.Count; i++)
                {
                    HistoryRecord bgRecord = new HistoryRecord();
                    bgRecord.setRecordDate(this.torvonoDataSet.BloodGlucoses[i].onDate);
                    bgRecord.setRecordValue(this.torvonoDataSet.BloodGlucoses[i].amount);

                    if (Properties.Settings.Default.glucoseUnit == 1)
                    {
                        double rs = bgRecord.getRecordValue();
                        // Converts mg/dL to mmol/L by dividing by 18 and rounding to one decimal:
                        // a stored 100 becomes 5.555… and then 5.6, and 126 becomes 7.0.
                        rs = Math.Round(rs / 18, 1);
                        bgRecord.setRecordValue(rs);
                    }

                    glucoseList.Add(bgRecord);
                    alGlucoseList.Add(bgRecord);
                }

                // Each series keeps its own point index starting at 0, so each series has as many
                // points as its own record count.
                int index = 0;
                foreach (HistoryRecord hisRcd in glucoseList)
                {
                    chartCombination.Data.X[0, index] = hisRcd.getRecordDate().ToOADate();
                    chartCombination.Data.Y[0, index] = hisRcd.getRecordValue();
                    index++;
                }

                bolusTableAdapter.FillByPatientID(this.torvonoDataSet.Bolus, mPatientID, fromDay, toDay);

                for (int i = 0; i < this.torvonoDataSet.Bolus.Count; i++)
                {
                    HistoryRecord bolusRecord = new HistoryRecord();
                    bolusRecord.setRecordDate(this.torvonoDataSet.Bolus[i].onDate);
                    bolusRecord.setRecordValue(this.torvonoDataSet.Bolus[i].amount);

                    // Types are matched by exact, case-sensitive string comparison; rows of any
                    // other type are read but never plotted.
                    String type = this.torvonoDataSet.Bolus[i].type;

                    if (type == "S") alBolusStepList.Add(bolusRecord); 
                    else if (type == "E") alBolusExtList.Add(bolusRecord);
                    else if (type == "DS") alBolusDualStepList.Add(bolusRecord);
                    else if (type == "DE") alBolusDualExtList.Add(bolusRecord);
                }

                // Each of the next four loops writes one bolus list into its series, 1 to 4, in
                // the order the rows were returned.
                index = 0;
                foreach (HistoryRecord hisRcd in alBolusStepList)
                {
                    chartCombination.Data.X[1, index] = hisRcd.getRecordDate().ToOADate();
                    chartCombination.Data.Y[1, index] = hisRcd.getRecordValue();
                    index++;
                }

                index = 0;
                foreach (HistoryRecord hisRcd in alBolusExtList)
                {
                    chartCombination.Data.X[2, index] = hisRcd.getRecordDate().ToOADate();
                    chartCombination.Data.Y[2, index] = hisRcd.getRecordValue();
                    index++;
                }

                index = 0;
                foreach (HistoryRecord hisRcd in alBolusDualStepList)
                {
                    chartCombination.Data.X[3, index] = hisRcd.getRecordDate().ToOADate();
                    chartCombination.Data.Y[3, index] = hisRcd.getRecordValue();
                    index++;
                }

                index = 0;
                foreach (HistoryRecord hisRcd in alBolusDualExtList)
                {
                    chartCombination.Data.X[4, index] = hisRcd.getRecordDate().ToOADate();
                    chartCombination.Data.Y[4, index] = hisRcd.getRecordValue();
                    index++;
                }

                // Carbohydrate amounts are plotted as stored, with no unit conversion.
                carbohydratesTableAdapter.FillByPatientID(this.torvonoDataSet.Carbohydrates, mPatientID, fromDay, toDay);

                for (int i = 0; i < this.torvonoDataSet.Carbohydrates.Count; i++)
                {
                    HistoryRecord carbRecord = new HistoryRecord();
                    carbRecord.setRecordDate(this.torvonoDataSet.Carbohydrates[i].onDate);
                    carbRecord.setRecordValue(this.torvonoDataSet.Carbohydrates[i].amount);

                    alCarboList.Add(carbRecord);
                }

                index = 0;
                foreach (HistoryRecord hisRcd in alCarboList)
                {
                    chartCombination.Data.X[5, index] = hisRcd.getRecordDate().ToOADate();
                    chartCombination.Data.Y[5, index] = hisRcd.getRecordValue();
                    index++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            // The end goes back to today and the start to the end, so the range covers today.
            dateTimePickerTo.Value = DateTime.Now;
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// Sets the range to the last 7 days ending now and retrieves; the two handlers below do
        /// the same for 14 and 21 days.
        /// </summary>
        private void btnWeek1_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        private void btnWeek2_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-14);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        private void btnWeek3_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-21);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Moves the end back one day and collapses the range to that single day, so repeated
        /// clicks step back one whole day at a time, whatever the earlier start was.
        /// </summary>
        private void btnMinus_Click(object sender, EventArgs e)
        {
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(-1);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// Mirror of the minus button: moves the end forward one day and shows only that day.
        /// </summary>
        private void btnPlus_Click(object sender, EventArgs e)
        {
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(1);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// Each toggle flips its flag, swaps the button caption between show and hide, and calls
        /// Retrieve, since only initChart inside Retrieve applies the flags to the series.
        /// </summary>
        private void btnInsulin_Click(object sender, EventArgs e)
        {
            isShowInsulin = !isShowInsulin;
            if (isShowInsulin) btnInsulin.Text = "hide insulin";
            else btnInsulin.Text = "show insulin";
            Retrieve();
        }

        private void btnCarbohydrate_Click(object sender, EventArgs e)
        {
            isShowCarbo = !isShowCarbo;
            if (isShowCarbo) btnCarbohydrate.Text = "hide carbohydrate";
            else btnCarbohydrate.Text = "show carbohydrate";
            Retrieve();
        }

        private void btnShowLine_Click(object sender, EventArgs e)
        {
            isShowLine = !isShowLine;
            if (isShowLine) btnShowLine.Text = "hide line";
            else btnShowLine.Text = "show line";
            Retrieve();
        }
    }
}
