/*
 * Shows one patient's blood glucose, insulin and carbohydrate history for a chosen date range on
 * four chart tabs and a grid. On load the form reads the device's unit and normal-range limits
 * into the application settings, then runs Retrieve. Retrieve calls initChart to reset the charts
 * and record lists for the current unit. It then fills the typed dataset through the table
 * adapters for the patient and the range widened to whole days. Every button and both date pickers
 * end in Retrieve, so the toggle fields and picker values are the only state carried from one run
 * to the next, and each tab's Paint handler shows only the option buttons that act on that tab.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ChartFX.WinForms;

using Torvono.Record;

namespace Torvono
{
    public partial class BloodGlocose : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the three-argument constructor; the parameterless one leaves them null and
        /// zero, and every query, the configuration lookup and the toolbar label use them as they
        /// are.
        /// </summary>
        private string mDeviceNo;
        private string mUserName;
        private int mPatientID;

        /// <summary>
        /// Readings for the current range, in display units; cleared in initChart and refilled by
        /// Retrieve.
        /// </summary>
        private ArrayList alGlucoseList = new ArrayList();
        
        /// <summary>
        /// Bolus entries merged by identical timestamp, which Retrieve plots as series 1 of the
        /// combination chart.
        /// </summary>
        private ArrayList alBolusStepList = new ArrayList();
        private ArrayList alBolusExtList = new ArrayList();
        private ArrayList alBolusDualStepList = new ArrayList();
        private ArrayList alBolusDualExtList = new ArrayList();
        /// <summary>
        /// Carbohydrate records in grams, plotted without unit conversion as series 2 of the
        /// combination chart.
        /// </summary>
        private ArrayList alCarboList = new ArrayList();

        /// <summary>
        /// Number of weeks shown by the week buttons; btnWeekPlus keeps it at 1 or more, and
        /// btnWeek1 resets it to 1.
        /// </summary>
        int mWeekCnt = 1;
        /// <summary>
        /// These toggles are flipped by the option buttons and read each time initChart or Retrieve
        /// builds series, so a change shows only after the next Retrieve.
        /// </summary>
        Boolean isShowLine = true;
        Boolean isShowInsulin = true;
        Boolean isShowMean = false;

        Boolean isFirst = true;

        public BloodGlocose()
        {
            InitializeComponent();
        }

        public BloodGlocose(int patientID, string deviceNo, string username)
        {
            InitializeComponent();

            // Stored before the form loads, since Load and every Retrieve query are keyed on these
            // values.
            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
        }

        private void toolStripEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BloodGlocose_Load(object sender, EventArgs e)
        {
            // The configuration query runs outside the try, so only errors in reading its first
            // row fall through to the defaults below; an empty table throws on Rows[0] and takes
            // the catch path.
            DataTable dataTable = new Torvono.Record.DBA().getConfigures(mDeviceNo);
            try
            {
                DataRow dataRow = dataTable.Rows[0];

                // Unit 1 means mmol/L throughout this form; any other value is treated as mg/dL.
                if (dataRow["unit"] != System.DBNull.Value)
                    Properties.Settings.Default.glucoseUnit = (Int32)dataRow["unit"];

                if (dataRow["bgHigh"] != System.DBNull.Value)
                {
                    // The stored limit is treated as mg/dL and divided by 18 for mmol/L display: a
                    // stored 180 becomes Math.Round(10.0, 1) = 10.0.
                    Properties.Settings.Default.glucoseNormalHigh = (double)dataRow["bgHigh"];
                    if(Properties.Settings.Default.glucoseUnit == 1)
                    {
                        Properties.Settings.Default.glucoseNormalHigh
                            = Math.Round(Properties.Settings.Default.glucoseNormalHigh / 18.0, 1);
                    }
                }
                else
                {
                    if(Properties.Settings.Default.glucoseUnit == 1)
                    {
                        // Default high of 160 mg/dL; in mmol/L, 160 / 18.0 = 8.888… rounds to 8.9.
                        Properties.Settings.Default.glucoseNormalHigh =
                            Math.Round(160 / 18.0, 1);                        
                    }
                    else
                    {
                        Properties.Settings.Default.glucoseNormalHigh = 160;
                    }
                }

                if (dataRow["bgLow"] != System.DBNull.Value)
                {
                    Properties.Settings.Default.glucoseNormalLow = (double)dataRow["bgLow"];
                    if (Properties.Settings.Default.glucoseUnit == 1)
                    {
                        Properties.Settings.Default.glucoseNormalLow
                            = Math.Round(Properties.Settings.Default.glucoseNormalLow / 18.0, 1);
                    }
                }
                else
                {
                    if (Properties.Settings.Default.glucoseUnit == 1)
                    {
                        // Default low of 70 mg/dL; in mmol/L, 70 / 18.0 = 3.888… rounds to 3.9.
                        Properties.Settings.Default.glucoseNormalLow =
                            Math.Round(70 / 18.0, 1);
                    }
                    else
                    {
                        Properties.Settings.Default.glucoseNormalLow = 70;
                    }
                }
            }
            catch (Exception)
            {
                // On any read or cast failure all three settings fall back to mg/dL with 70 and
                // 160, overwriting any value the try had already set.
                Properties.Settings.Default.glucoseUnit = 0;
                Properties.Settings.Default.glucoseNormalLow = 70;
                Properties.Settings.Default.glucoseNormalHigh = 160;
            }

            // Loads the whole BasalHour table once; each Retrieve then refills it for the patient
            // and range with FillByPatientID.
            basalHourTableAdapter.Fill(torvonoDataSet.BasalHour);

            toolStripLabel2.Text = " - " + mUserName + " (" + mDeviceNo + ") ";

            // Load ends in Retrieve, so the charts open on whatever range the pickers hold at that
            // moment.
            Retrieve();
        }
        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        /// <summary>
        /// Resets all four charts and the record lists before Retrieve adds data, and applies the
        /// unit-dependent axis ranges, labels and normal-range grid lines. It relies on the glucose
        /// settings written by Load and on the two custom grid lines each chart gets in
        /// InitializeComponent, which are overwritten here by index: 0 for the low limit, 1 for the
        /// high.
        /// </summary>
        private void initChart()
        {
            alGlucoseList.Clear();

            /*혈당차트*/
            chartGlucose.Data.Clear();
            // Three series slots are reserved on the glucose chart, though Retrieve only fills
            // series 0.
            chartGlucose.Data.Series = 3;
            chartGlucose.AxisX.LabelsFormat.Format = AxisFormat.DateTime;
            // In mmol/L the Y axis spans 0 to 28 in steps of 5 with one-decimal labels, against 0
            // to 500 in steps of 100 with whole numbers for mg/dL.
            if(Properties.Settings.Default.glucoseUnit == 1)
            {
                // Column 1 is the amount column, so its header and number format follow the unit;
                // the one-decimal format is set only in this branch.
                dataGridViewBG.Columns[1].HeaderText = "BG mmol/L";
                dataGridViewBG.Columns[1].DefaultCellStyle.Format = "##0.0";

                chartGlucose.ToolTipFormat = "%x (%v mmol/L)";

                chartGlucose.AxisY.Max = 28;
                chartGlucose.AxisY.Min = 0;
                chartGlucose.AxisY.Step = 5;
                chartGlucose.AxisY.MinorStep = 1;

                chartGlucose.AxisY.CustomGridLines[0].Value = Torvono.Properties.Settings.Default.glucoseNormalLow;
                chartGlucose.AxisY.CustomGridLines[0].Text = Torvono.Properties.Settings.Default.glucoseNormalLow + " Normal Low";
                chartGlucose.AxisY.CustomGridLines[1].Value = Torvono.Properties.Settings.Default.glucoseNormalHigh;
                chartGlucose.AxisY.CustomGridLines[1].Text = Torvono.Properties.Settings.Default.glucoseNormalHigh + " Normal High";

                chartGlucose.Series[0].AxisY.Title.Text = "BG (mmol/L)";
                chartGlucose.Series[0].Text = "Blood Glucose (mmol/L)";
                // Line mode joins readings in time order; scatter mode shows only the markers.
                if(isShowLine)
                {
                    chartGlucose.Series[0].Gallery = Gallery.Lines;
                    chartGlucose.Series[0].MarkerSize = 3;
                }
                else
                {
                    chartGlucose.Series[0].Gallery = Gallery.Scatter;
                    chartGlucose.Series[0].MarkerSize = 3;
                }
                chartGlucose.Series[0].MarkerSize = 3;
                chartGlucose.Series[0].Line.Width = 2;

                chartGlucose.Series[0].Pane = chartGlucose.Panes[0];
                chartGlucose.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                chartGlucose.Series[0].AxisY.LabelsFormat.Decimals = 1;
            }
            else
            {
                dataGridViewBG.Columns[1].HeaderText = "BG mg/dL";

                chartGlucose.ToolTipFormat = "%x (%v mg/dL)";

                chartGlucose.AxisY.Max = 500;
                chartGlucose.AxisY.Min = 0;
                chartGlucose.AxisY.Step = 100;
                chartGlucose.AxisY.MinorStep = 20;

                chartGlucose.AxisY.CustomGridLines[0].Value = Torvono.Properties.Settings.Default.glucoseNormalLow;
                chartGlucose.AxisY.CustomGridLines[0].Text = Torvono.Properties.Settings.Default.glucoseNormalLow + " Normal Low";
                chartGlucose.AxisY.CustomGridLines[1].Value = Torvono.Properties.Settings.Default.glucoseNormalHigh;
                chartGlucose.AxisY.CustomGridLines[1].Text = Torvono.Properties.Settings.Default.glucoseNormalHigh + " Normal High";

                chartGlucose.Series[0].AxisY.Title.Text = "BG (mg/dL)";
                chartGlucose.Series[0].Text = "Blood Glucose (mg/dL)";
                if (isShowLine)
                {
                    chartGlucose.Series[0].Gallery = Gallery.Lines;
                    chartGlucose.Series[0].MarkerSize = 3;
                }
                else
                {
                    chartGlucose.Series[0].Gallery = Gallery.Scatter;
                    chartGlucose.Series[0].MarkerSize = 3;
                }
                chartGlucose.Series[0].Line.Width = 2;

                chartGlucose.Series[0].Pane = chartGlucose.Panes[0];
                chartGlucose.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                chartGlucose.Series[0].AxisY.LabelsFormat.Decimals = 0;
            }

            /*혈당비율*/
            chartPieGlucose.Data.Clear();
            // One series with three points labelled Low, Normal and High; Retrieve later raises
            // the series count to one per shown day, keeping these point positions.
            chartPieGlucose.Data.Series = 1;
            chartPieGlucose.Data.Labels[0] = "Low";
            chartPieGlucose.Data.Labels[1] = "Normal";
            chartPieGlucose.Data.Labels[2] = "High";

            /*상세혈당*/
            alCarboList.Clear();

            alBolusStepList.Clear();
            alBolusExtList.Clear();
            alBolusDualStepList.Clear();
            alBolusDualExtList.Clear();

            alGlucoseList.Clear();
            chartStandardDay.Data.Clear();
            // Reset to one series here; Retrieve later sets one series per day plus one for the
            // mean insulin line.
            chartStandardDay.Data.Series = 1;
            chartStandardDay.Series[0].AxisX.Title.Text = "Time";

            
            chartCombination.Data.Clear();
            // Series 0 holds glucose, 1 bolus bars and 2 carbohydrates, matching the indexes
            // Retrieve writes to.
            chartCombination.Data.Series = 3;
            chartCombination.Series[0].AxisX.Title.Text = "Date";
            chartCombination.AxisX.LabelsFormat.Format = AxisFormat.DateTime;

            if(Properties.Settings.Default.glucoseUnit == 1)
            {
                chartStandardDay.ToolTipFormat = "%x : %v %s";
                chartStandardDay.Series[0].AxisY.Title.Text = "BG (mmol/L)";
                chartStandardDay.AxisY.CustomGridLines[0].Value = Torvono.Properties.Settings.Default.glucoseNormalLow;
                chartStandardDay.AxisY.CustomGridLines[0].Text = Torvono.Properties.Settings.Default.glucoseNormalLow + " Normal Low";
                chartStandardDay.AxisY.CustomGridLines[1].Value = Torvono.Properties.Settings.Default.glucoseNormalHigh;
                chartStandardDay.AxisY.CustomGridLines[1].Text = Torvono.Properties.Settings.Default.glucoseNormalHigh + " Normal High";

                chartCombination.AxisY.Max = 28;
                chartCombination.AxisY.Min = 0;
                chartCombination.AxisY.Step = 5;
                chartCombination.AxisY.MinorStep = 1;

                chartCombination.ToolTipFormat = "%x : %v %s";
                chartCombination.AxisY.CustomGridLines[0].Value = Torvono.Properties.Settings.Default.glucoseNormalLow;
                chartCombination.AxisY.CustomGridLines[0].Text = Torvono.Properties.Settings.Default.glucoseNormalLow + " Normal Low";
                chartCombination.AxisY.CustomGridLines[1].Value = Torvono.Properties.Settings.Default.glucoseNormalHigh;
                chartCombination.AxisY.CustomGridLines[1].Text = Torvono.Properties.Settings.Default.glucoseNormalHigh + " Normal High";

                chartCombination.Series[0].AxisY.Title.Text = "BG (mmol/L)";
                chartCombination.Series[0].Text = "Blood Glucose (mmol/L)";
                if (isShowLine)
                    chartCombination.Series[0].Gallery = Gallery.Lines;
                else
                    chartCombination.Series[0].Gallery = Gallery.Scatter;
                chartCombination.Series[0].Line.Width = 2;
                chartCombination.Series[0].MarkerShape = MarkerShape.Rect;
                chartCombination.Series[0].MarkerSize = 2;
                chartCombination.Series[0].Pane = chartCombination.Panes[0];
                chartCombination.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                chartCombination.Series[0].AxisY.LabelsFormat.Decimals = 1;
            }
            else
            {
                chartStandardDay.ToolTipFormat = "%x : %v %s";
                chartStandardDay.Series[0].AxisY.Title.Text = "BG (mg/dL)";
                chartStandardDay.AxisY.CustomGridLines[0].Value = Torvono.Properties.Settings.Default.glucoseNormalLow;
                chartStandardDay.AxisY.CustomGridLines[0].Text = Torvono.Properties.Settings.Default.glucoseNormalLow + " Normal Low";
                chartStandardDay.AxisY.CustomGridLines[1].Value = Torvono.Properties.Settings.Default.glucoseNormalHigh;
                chartStandardDay.AxisY.CustomGridLines[1].Text = Torvono.Properties.Settings.Default.glucoseNormalHigh + " Normal High";
    
                chartCombination.AxisY.Max = 500;
                chartCombination.AxisY.Min = 0;
                chartCombination.AxisY.Step = 100;
                chartCombination.AxisY.MinorStep = 20;

                chartCombination.AxisY.CustomGridLines[0].Value = Torvono.Properties.Settings.Default.glucoseNormalLow;
                chartCombination.AxisY.CustomGridLines[0].Text = Torvono.Properties.Settings.Default.glucoseNormalLow + " Normal Low";
                chartCombination.AxisY.CustomGridLines[1].Value = Torvono.Properties.Settings.Default.glucoseNormalHigh;
                chartCombination.AxisY.CustomGridLines[1].Text = Torvono.Properties.Settings.Default.glucoseNormalHigh + " Normal High";
                chartCombination.ToolTipFormat = "%x : %v %s";
                chartCombination.Series[0].AxisY.Title.Text = "BG (mg/dL)";
                chartCombination.Series[0].Text = "Blood Glucose (mg/dL)";
                if (isShowLine)
                    chartCombination.Series[0].Gallery = Gallery.Lines;
                else
                    chartCombination.Series[0].Gallery = Gallery.Scatter;
                chartCombination.Series[0].Line.Width = 2;
                chartCombination.Series[0].MarkerShape = MarkerShape.Rect;
                chartCombination.Series[0].MarkerSize = 2;
                chartCombination.Series[0].Pane = chartCombination.Panes[0];
                chartCombination.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                chartCombination.Series[0].AxisY.LabelsFormat.Decimals = 0;
            }

            // Bolus bars share the main pane with glucose but are moved to the secondary Y axis,
            // so insulin units are not drawn on the glucose scale; isShowInsulin hides or shows
            // them without clearing their data.
            chartCombination.Series[1].Text = "Bolus (u)";
            chartCombination.Series[1].Gallery = Gallery.Bar;
            chartCombination.Series[1].Line.Width = 2;
            chartCombination.Series[1].MarkerShape = MarkerShape.Rect;
            chartCombination.Series[1].MarkerSize = 2;
            chartCombination.Series[1].Color = Color.LightGreen;
            chartCombination.Series[1].Volume = 30;
            chartCombination.Series[1].Pane = chartCombination.Panes[0];
            chartCombination.Series[1].AxisY.LabelsFormat.Format = AxisFormat.Number;
            chartCombination.Series[1].AxisY.LabelsFormat.Decimals = 1;
            chartCombination.Series[1].AxisY = chartCombination.AxisY2;
            chartCombination.Series[1].Visible = isShowInsulin;

            chartCombination.Series[2].Text = "Carb. (g)";
            chartCombination.Series[2].Gallery = Gallery.Scatter;
            chartCombination.Series[2].MarkerShape = MarkerShape.Triangle;
            chartCombination.Series[2].MarkerSize = 3;
            chartCombination.Series[2].Color = Color.Gold;
            // Carbohydrates are placed in the second pane, given a proportion of 0.2, so they plot
            // apart from the glucose and bolus pane.
            chartCombination.Panes[1].Proportion = 0.2;
            chartCombination.Series[2].Pane = chartCombination.Panes[1];

            chartCombination.AxisY2.Title.Text = "Bolus(Units)";

            chartStandardDay.AxisY2.Title.Text = "Insulin (Units)";
        }


        double mMax = 0.0;
        /// <summary>
        /// Per-hour insulin, index 0 to 23 for the hour of day; Retrieve sums basal and bolus
        /// amounts here, then divides by the day count for the mean line.
        /// </summary>
        double[] maInsulin = new double[24];
        int[] miCount = new int[24];
        /// <summary>
        /// Rebuilds every view for the pickers' range. Order matters: initChart clears series and
        /// lists first, and the basal and bolus rows feed maInsulin before the glucose branch
        /// averages it. The glucose branch also builds the per-day masters that the pie and
        /// standard-day charts read. A view whose query returns no rows stays empty after
        /// initChart.
        /// </summary>
        public void Retrieve()
        {
            // Fresh arrays each run, so hourly sums from an earlier range never carry over.
            maInsulin = new double[24];
            miCount = new int[24];

            DateTime dtStart, dtEnd;

            dtEnd = dateTimePickerTo.Value;
            dtStart = dateTimePickerFrom.Value;

            // The range is widened to whole days, the start to midnight and the end to 23:59:59,
            // whatever times the pickers hold.
            DateTime dtFrom = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
            DateTime dtTo = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);
            TimeSpan timeSpan = dtTo.Subtract(dtFrom);

            // Inclusive day count: a single day spans 23:59:59, whose Days is 0, giving 1; the 1st
            // to the 8th spans 7 days 23:59:59, giving 8.
            int cntDays = timeSpan.Days + 1;

            initChart();
            int count = 0;

            basalHourTableAdapter.FillByPatientID(torvonoDataSet.BasalHour, mPatientID, dtFrom, dtTo);
            if(torvonoDataSet.BasalHour.Count > 0)
            {
                for(int i = 0; i < torvonoDataSet.BasalHour.Count; i++)
                {
                    int hour = torvonoDataSet.BasalHour[i].onDate.Hour;
                    // Basal amounts are summed into the bucket for the hour (0-23) of each row's
                    // onDate, across all days in the range.
                    maInsulin[hour] += torvonoDataSet.BasalHour[i].amount;
                }
            }
            
            bolusTableAdapter.FillByPatientID(torvonoDataSet.Bolus, mPatientID, dtFrom, dtTo);
            if(torvonoDataSet.Bolus.Count > 0)
            {
                // prevTime starts at the default DateTime, so a first row with any real date opens
                // a new record rather than merging.
                DateTime prevTime = new DateTime();
                int stepCount = 0;

                for(int i = 0; i < torvonoDataSet.Bolus.Count; i++)
                {
                    HistoryRecord historyRecord = new HistoryRecord();
                    // Every bolus amount goes into the hourly insulin sum, whether or not it is
                    // merged below.
                    maInsulin[torvonoDataSet.Bolus[i].onDate.Hour] +=
                        torvonoDataSet.Bolus[i].amount;

                    // A row whose time equals the previous new record's time is added into that
                    // record: two rows at 08:00 of 2.0 and 1.5 units give one 3.5-unit bar. Only
                    // equal times that directly follow one another merge, since prevTime moves on
                    // with each new time.
                    if(prevTime == torvonoDataSet.Bolus[i].onDate)
                    {
                        historyRecord = (HistoryRecord)alBolusStepList[stepCount - 1];
                        historyRecord.setRecordValue(historyRecord.getRecordValue()
                            + torvonoDataSet.Bolus[i].amount);
                    }
                    else
                    {
                        historyRecord.setRecordDate(torvonoDataSet.Bolus[i].onDate);
                        historyRecord.setRecordValue(torvonoDataSet.Bolus[i].amount);
                        alBolusStepList.Add(historyRecord);
                        prevTime = torvonoDataSet.Bolus[i].onDate;

                        stepCount++;
                    }                    
                }

                count = 0;
                foreach (HistoryRecord hr in alBolusStepList)
                {
                    // X values are OLE Automation dates from ToOADate, which the
                    // DateTime-formatted X axis shows as dates.
                    chartCombination.Data.X[1, count] = hr.getRecordDate().ToOADate();
                    chartCombination.Data.Y[1, count] = hr.getRecordValue();
                    count++;
                }
            }

            bloodGlucosesTableAdapter.FillByPatientID(torvonoDataSet.BloodGlucoses, mPatientID, dtFrom, dtTo);

            chartGlucose.AxisX.LabelsFormat.Format = AxisFormat.DateTime;
            chartCombination.AxisX.LabelsFormat.Format = AxisFormat.DateTime;

            // alGlucoseTotalList lives only for this run; alGlucoseList keeps the same records on
            // the form.
            ArrayList alGlucoseTotalList = new ArrayList();
            if (torvonoDataSet.BloodGlucoses.Count > 0)
            {
                // BG
                for (int i = 0; i < torvonoDataSet.BloodGlucoses.Count; i++)
                {
                    HistoryRecord historyRecord = new HistoryRecord();
                    historyRecord.setRecordDate(torvonoDataSet.BloodGlucoses[i].onDate);

                    double bg = torvonoDataSet.BloodGlucoses[i].amount;
                    // For mmol/L the reading is converted and written back into the dataset row,
                    // e.g. 126 mg/dL becomes 126 / 18.0 = 7.0. The next Fill clears the table
                    // first, since ClearBeforeFill is set, so a value is not divided twice.
                    if(Properties.Settings.Default.glucoseUnit == 1)
                    {
                        bg = Math.Round(bg / 18.0, 1);
                        torvonoDataSet.BloodGlucoses[i].amount = bg;
                    }
                    
                    historyRecord.setRecordValue(bg);
                    alGlucoseTotalList.Add(historyRecord);
                    alGlucoseList.Add(historyRecord);
                }

                count = 0;
                foreach (HistoryRecord hr in alGlucoseTotalList)
                {
                    chartGlucose.Data.X[0, count] = hr.getRecordDate().ToOADate();
                    chartGlucose.Data.Y[0, count] = hr.getRecordValue();
                    count++;
                }

                // One GlucoseDailyMaster per day of the range, index 0 for dtFrom, each built with
                // the current unit.
                ArrayList alGlucoseMasterList = new ArrayList();
                for (int i = 0; i < cntDays; i++)
                {
                    DateTime theDay = dtFrom.AddDays(i);
                    GlucoseDailyMaster glucoseDailyMaster = new GlucoseDailyMaster(theDay, Properties.Settings.Default.glucoseUnit);
                    alGlucoseMasterList.Add(glucoseDailyMaster);
                }

                // add to glucoseMaster
                foreach (Torvono.Record.HistoryRecord historyRecord in alGlucoseTotalList)
                {
                    // Whole days since dtFrom pick the bucket: a reading on the third day at 10:00
                    // is 2 days 10 hours after dtFrom, so index 2. This relies on the query
                    // returning only rows between dtFrom and dtTo, which keeps the index between 0
                    // and cntDays - 1.
                    int dateIndex = (historyRecord.getRecordDate().Subtract(dtFrom)).Days;
                    ((GlucoseDailyMaster)alGlucoseMasterList[dateIndex]).Add(historyRecord);
                }

                int countLow = 0;
                int countNormal = 0;
                int countHigh = 0;

                // The pie chart shows at most 12 days, one pie series each.
                if (cntDays > 12)
                    chartPieGlucose.Data.Series = 12;
                else
                    chartPieGlucose.Data.Series = cntDays;

                int theDayCount = 0;
                // Walks backward from the last day, so pie series 0 is the newest day; with 20
                // days, series 0 to 11 show days 19 down to 8.
                for (int i = cntDays - 1; i >= 0; i--)
                {
                    if (theDayCount >= 12)
                        break;

                    GlucoseDailyMaster glucoseDailyMaster = (GlucoseDailyMaster)alGlucoseMasterList[i];
                    // The second argument selects which count goes into each slot: 4 for High, 3
                    // for Normal and 2 for Low, written to the point positions labelled in
                    // initChart.
                    countHigh = glucoseDailyMaster.getGlucoseControlCnt(5, 4);
                    countNormal = glucoseDailyMaster.getGlucoseControlCnt(5, 3);
                    countLow = glucoseDailyMaster.getGlucoseControlCnt(5, 2);

                    chartPieGlucose.Series[theDayCount].Text = glucoseDailyMaster.getRecordDate().ToString("MM-dd");
                    chartPieGlucose.Data.Y[theDayCount, 0] = countLow;
                    chartPieGlucose.Data.Y[theDayCount, 1] = countNormal;
                    chartPieGlucose.Data.Y[theDayCount, 2] = countHigh;

                    theDayCount++;
                }

                DataTable dataTable = bloodGlucosesTableAdapter.GetDataByPatientIDDesc(mPatientID, dtFrom, dtTo);
                // The grid is bound to a separately queried table in descending order, not to
                // torvonoDataSet.BloodGlucoses, so its readings are converted to mmol/L here too.
                if (Properties.Settings.Default.glucoseUnit == 1)
                    foreach (DataRow row in dataTable.Rows)
                        row["amount"] = Math.Round((double)row["amount"] / 18.0, 1);
                dataGridViewBG.DataSource = dataTable;

                chartStandardDay.Data.Clear();
                // One series per day, plus a last one at index cntDays for the mean insulin line.
                chartStandardDay.Data.Series = cntDays + 1;
                if (Properties.Settings.Default.glucoseUnit == 1)
                {
                    chartStandardDay.AxisY.Max = 28;
                    chartStandardDay.AxisY.Min = 0;
                    chartStandardDay.AxisY.Step = 5;
                    chartStandardDay.AxisY.MinorStep = 1;

                    chartStandardDay.Series[0].AxisY.Title.Text = "BG (mmol/L)";
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Decimals = 1;
                }
                else
                {
                    chartStandardDay.AxisY.Max = 500;
                    chartStandardDay.AxisY.Min = 0;
                    chartStandardDay.AxisY.Step = 100;
                    chartStandardDay.AxisY.MinorStep = 20;

                    chartStandardDay.Series[0].AxisY.Title.Text = "BG (mg/dL)";
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Format = AxisFormat.Number;
                    chartStandardDay.Series[0].AxisY.LabelsFormat.Decimals = 0;
                }


                // The X axis is clamped to dtFrom's own day, because each day's readings are
                // shifted back onto that date below, so all days overlay on one 24-hour axis.
                chartStandardDay.AxisX.Max = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 23, 59, 59).ToOADate();
                chartStandardDay.AxisX.Min = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 0, 0, 0).ToOADate();


                chartStandardDay.AxisX.LabelsFormat.Format = AxisFormat.Time;
                chartStandardDay.AxisX.LabelsFormat.CustomFormat = "HH:mm";

                // Turns hourly totals into a per-day mean: 14 units summed at hour 8 over 7 days
                // gives 2.0. This runs only when glucose readings exist, since it sits inside this
                // branch.
                for(int i = 0; i < 24; i++)
                {
                    if (cntDays > 0)
                        maInsulin[i] = maInsulin[i] / cntDays;
                }
                for (int i = 0; i < (cntDays + 1); i++)
                {
                    if (i < cntDays)
                    {
                        GlucoseDailyMaster glucoseDailyMaster = (GlucoseDailyMaster)alGlucoseMasterList[i];
                        ArrayList alGlucoseOneDay = glucoseDailyMaster.getGlucoseList();


                        // A day without readings keeps its series slot but gets no points, no
                        // styling and no legend text.
                        if (alGlucoseOneDay.Count > 0)
                        {
                            int countDay = 0;

                            if (isShowLine)
                                chartStandardDay.Series[i].Gallery = Gallery.Lines;
                            else
                                chartStandardDay.Series[i].Gallery = Gallery.Scatter;
                            chartStandardDay.Series[i].Line.Width = 2;
                            chartStandardDay.Series[i].MarkerSize = 2;
                            chartStandardDay.Series[i].MarkerShape = MarkerShape.Rect;
                            chartStandardDay.Series[i].Pane = chartStandardDay.Panes[0];
                            // The legend text comes from the day's first reading, as month and
                            // day.
                            chartStandardDay.Series[i].Text = ((HistoryRecord)alGlucoseOneDay[0]).getRecordDate().ToString("MM-dd");

                            foreach (HistoryRecord hr in alGlucoseOneDay)
                            {
                                // Shifting by -i days moves a reading on day i onto dtFrom's date
                                // with its time of day kept, e.g. day 2 at 14:30 plots at 14:30 on
                                // dtFrom.
                                chartStandardDay.Data.X[i, countDay] = hr.getRecordDate().AddDays(-i).ToOADate();
                                chartStandardDay.Data.Y[i, countDay] = hr.getRecordValue();

                                countDay++;
                            }
                        }

                    }
                    else
                    {
                        // The extra series draws the mean insulin as a blue step line on the
                        // secondary axis at dtFrom plus each hour; with isShowMean off it gets no
                        // points.
                        for (int hour = 0; hour < 24; hour++)
                        {
                            if (isShowMean)
                            {
                                DateTime realDate = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 0, 0, 0);
                                chartStandardDay.Series[i].Text = "Insulin(u)";
                                chartStandardDay.Series[i].Gallery = Gallery.Step;
                                chartStandardDay.Series[i].AxisY = chartStandardDay.AxisY2;
                                chartStandardDay.Series[i].Line.Width = 2;
                                chartStandardDay.Series[i].MarkerShape = MarkerShape.None;
                                chartStandardDay.Series[i].Color = Color.Blue;

                                chartStandardDay.Data.X[i, hour] = realDate.AddHours(hour).ToOADate();
                                chartStandardDay.Data.Y[i, hour] = maInsulin[hour];
                            }
                        }
                    }
                }

                count = 0;
                foreach (HistoryRecord hr in alGlucoseTotalList)
                {
                    // Combination series 0 gets the same converted readings as the glucose chart.
                    chartCombination.Data.X[0, count] = hr.getRecordDate().ToOADate();
                    chartCombination.Data.Y[0, count] = hr.getRecordValue();
                    count++;
                }
            }

            // carbo step        
            carbohydratesTableAdapter.FillByPatientID(torvonoDataSet.Carbohydrates, mPatientID, dtFrom, dtTo);
            // Carbohydrate rows are read and plotted whether or not any glucose readings exist.
            if (torvonoDataSet.Carbohydrates.Count > 0)
            {
                for (int i = 0; i < torvonoDataSet.Carbohydrates.Count; i++)
                {
                    HistoryRecord historyRecord = new HistoryRecord();
                    historyRecord.setRecordDate(torvonoDataSet.Carbohydrates[i].onDate);
                    historyRecord.setRecordValue(torvonoDataSet.Carbohydrates[i].amount);
                    alCarboList.Add(historyRecord);
                }

                count = 0;
                foreach (HistoryRecord hr in alCarboList)
                {
                    chartCombination.Data.X[2, count] = hr.getRecordDate().ToOADate();
                    chartCombination.Data.Y[2, count] = hr.getRecordValue();
                    
                    count++;
                }
            }
        }

        #region 클릭 이벤트
        /// <summary>
        /// Both pickers are set to now, so Retrieve shows the current day from midnight to
        /// 23:59:59. A picker change also raises ValueChanged, whose handler runs Retrieve as well.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now;
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Going back 7 days, then widening to whole days, covers 8 calendar days, today included.
        /// </summary>
        private void btnWeek1_Click(object sender, EventArgs e)
        {
            mWeekCnt = 1;
            btnWeek1.Text = "Latest 1 Week";

            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// The start goes back 14 days and the end to now; widened to whole days this covers 15
        /// calendar days.
        /// </summary>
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
        /// AddMonths keeps the day of month where it exists and otherwise uses the month's last
        /// day, so March 31 goes back to the end of February.
        /// </summary>
        private void btnMonth1_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-1);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        private void btnMonth3_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-3);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Moves one day past the end date and shows that single day.
        /// </summary>
        private void btnDayPlus_Click(object sender, EventArgs e)
        {
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(1.0);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }
        /// <summary>
        /// Moves one day before the start date and shows that single day.
        /// </summary>
        private void btnDayMinus_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(-1.0);
            dateTimePickerTo.Value = dateTimePickerFrom.Value;
            Retrieve();
        }

        /// <summary>
        /// Widens the range by one week. The start is now minus 7 × mWeekCnt plus one day, so with
        /// mWeekCnt 2 it falls 13 days back and the view covers 14 days, today included.
        /// </summary>
        private void btnWeekMinus_Click(object sender, EventArgs e)
        {
            mWeekCnt++;            
            btnWeek1.Text = "Latest " + mWeekCnt + " Week";

            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7 * mWeekCnt);
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1.0);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Narrows the range by one week, never below one. At mWeekCnt 1 the start falls 6 days
        /// back for a 7-day view, whereas btnWeek1 starts 7 days back.
        /// </summary>
        private void btnWeekPlus_Click(object sender, EventArgs e)
        {
            mWeekCnt--;
            if (mWeekCnt < 1) mWeekCnt = 1;
            btnWeek1.Text = "Latest " + mWeekCnt + " Week";

            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7 * mWeekCnt);
            dateTimePickerFrom.Value = dateTimePickerFrom.Value.AddDays(1.0);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        private void btnLine_Click(object sender, EventArgs e)
        {
            // Each toggle flips its flag, relabels the button for the next click and reruns
            // Retrieve, since the style is applied only while series are built.
            isShowLine = !isShowLine;
            if (isShowLine)
                btnLine.Text = "hide line";
            else
                btnLine.Text = "show line";
            Retrieve();
        }

        private void btnShowMean_Click(object sender, EventArgs e)
        {
            isShowMean = !isShowMean;
            if (isShowMean)
                btnShowMean.Text = "hide mean line";
            else
                btnShowMean.Text = "show mean line";
            Retrieve();
        }

        private void btnShowBolus_Click(object sender, EventArgs e)
        {
            isShowInsulin = !isShowInsulin;
            if (isShowInsulin)
                btnShowBolus.Text = "hide bolus";
            else
                btnShowBolus.Text = "show bolus";
            Retrieve();
        }

        /// <summary>
        /// Each tab's Paint handler shows only the option buttons that act on that tab's chart.
        /// Here only the line toggle is shown, since bolus and mean belong to other charts.
        /// </summary>
        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            btnLine.Visible = true;
            btnShowBolus.Visible = false;
            btnShowMean.Visible = false;
        }

        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            // The standard-day chart uses the line style and the mean insulin line.
            btnLine.Visible = true;
            btnShowBolus.Visible = false;
            btnShowMean.Visible = true;
        }

        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            // The combination chart uses the line style and the bolus bars.
            btnLine.Visible = true;
            btnShowBolus.Visible = true;
            btnShowMean.Visible = false;
        }

        private void tabPage4_Paint(object sender, PaintEventArgs e)
        {
            // The pie tab has no series styles to toggle, so all three buttons are hidden.
            btnLine.Visible = false;
            btnShowBolus.Visible = false;
            btnShowMean.Visible = false;
        }

        private void BloodGlocose_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This assumes the form is an MDI child of TorvonoMain. The chosen range is handed back
            // to the parent so it can be reused.
            TorvonoMain parent = (TorvonoMain)this.MdiParent;
            parent.dtStart = dateTimePickerFrom.Value;
            parent.dtEnd = dateTimePickerTo.Value;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Shared by both pickers, so any date change, typed or set by a button, reruns Retrieve.
        /// </summary>
        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            Retrieve();
        }
    }
}
