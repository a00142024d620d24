/*
 * Shows one patient's blood glucose readings for a chosen date range: every reading on the upper
 * time chart, and each day's average, max and min on the lower chart. The constructor stores the
 * patient ID, device number and user name, and Load shows the last two and clears the charts. Each
 * range button sets the two date pickers and calls Retrieve. Retrieve fills the dataset table
 * through the table adapter, rebuilds the chart setup with initChart, converts values when the
 * glucoseUnit setting is 1, sorts readings into one bucket per calendar day and writes both
 * charts. Errors inside Retrieve end up in a message box instead of escaping the handler.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Torvono.Record;

namespace Torvono
{
    public partial class BloodGlocoseOld : Form
    {
        /// <summary>
        /// Cleared by every initChart call and refilled by Retrieve, so it holds only the readings
        /// of the latest retrieval.
        /// </summary>
        ArrayList alGlucoseList = new ArrayList();
        /// <summary>
        /// These three fields are set only by the three-argument constructor; with the
        /// parameterless one they keep their defaults (null, null, 0).
        /// </summary>
        private string mDeviceNo;
        private string mUserName;
        private int mPatientID;

        public BloodGlocoseOld()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist; the stored values are read later
        /// by Load and by Retrieve's query.
        /// </summary>
        public BloodGlocoseOld(int patientID, string deviceNo, string username)
        {
            InitializeComponent();
            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
        }

        private void toolStripEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// From is set a week before now while To keeps its own value; no data is fetched here, so
        /// the charts stay empty until a button is pressed.
        /// </summary>
        private void BloodGlocoseOld_Load(object sender, EventArgs e)
        {
            lblDeviceNo.Text = mDeviceNo;
            lblUsername.Text = mUserName;
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);

            initChart();
        }

        

        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        /// <summary>
        /// Resets the glucose list and both charts and sets series count, labels and decimals from
        /// the glucoseUnit setting. Unit 1 gives mmol/L with one decimal on the daily chart; any
        /// other value gives mg/dL with none. The reading chart uses one decimal in both branches.
        /// Retrieve calls this before writing points, so each retrieval starts from cleared chart
        /// data.
        /// </summary>
        private void initChart()
        {   
            alGlucoseList.Clear();
            chartGlucoseDaily.Data.Clear();
            if (Torvono.Properties.Settings.Default.glucoseUnit == 1)
            {
                this.chartGlucoseDaily.AxisY.Title.Text = "BG (mmol/L)";
            }
            else
            {
                this.chartGlucoseDaily.AxisY.Title.Text = "BG (mg/dL)";
            }
            // Series 0, 1 and 2 are Average, Max and Min; Retrieve writes Y[0..2, j] in that same
            // order.
            this.chartGlucoseDaily.Data.Series = 3;
            this.chartGlucoseDaily.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Date;
            this.chartGlucoseDaily.AxisX.LabelsFormat.CustomFormat = "MM-dd";
            if (Torvono.Properties.Settings.Default.glucoseUnit == 1)
            {
                this.chartGlucoseDaily.Series[0].Text = "Average";
                this.chartGlucoseDaily.Series[0].Gallery = ChartFX.WinForms.Gallery.Lines;
                this.chartGlucoseDaily.Series[0].MarkerSize = 1;
                this.chartGlucoseDaily.Series[0].Line.Width = 1;
                this.chartGlucoseDaily.Series[0].Pane = this.chartGlucoseDaily.Panes[0];
                this.chartGlucoseDaily.Series[0].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucoseDaily.Series[0].AxisY.LabelsFormat.Decimals = 1;

                this.chartGlucoseDaily.Series[1].Text = "Max";
                this.chartGlucoseDaily.Series[1].Gallery = ChartFX.WinForms.Gallery.Scatter;
                this.chartGlucoseDaily.Series[1].Pane = this.chartGlucoseDaily.Panes[0];
                this.chartGlucoseDaily.Series[1].MarkerShape = ChartFX.WinForms.MarkerShape.HorizontalLine;
                this.chartGlucoseDaily.Series[1].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucoseDaily.Series[1].AxisY.LabelsFormat.Decimals = 1;
                
                this.chartGlucoseDaily.Series[2].Text = "Min";
                this.chartGlucoseDaily.Series[2].Gallery = ChartFX.WinForms.Gallery.Scatter;
                this.chartGlucoseDaily.Series[2].Pane = this.chartGlucoseDaily.Panes[0];
                this.chartGlucoseDaily.Series[2].MarkerShape = ChartFX.WinForms.MarkerShape.HorizontalLine;
                this.chartGlucoseDaily.Series[2].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucoseDaily.Series[2].AxisY.LabelsFormat.Decimals = 1;
                
            }
            else
            {
                this.chartGlucoseDaily.Series[0].Text = "Average";
                this.chartGlucoseDaily.Series[0].Gallery = ChartFX.WinForms.Gallery.Lines;
                this.chartGlucoseDaily.Series[0].MarkerSize = 1;
                this.chartGlucoseDaily.Series[0].Line.Width = 1;
                this.chartGlucoseDaily.Series[0].Pane = this.chartGlucoseDaily.Panes[0];
                this.chartGlucoseDaily.Series[0].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucoseDaily.Series[0].AxisY.LabelsFormat.Decimals = 0;

                this.chartGlucoseDaily.Series[1].Text = "Max";
                this.chartGlucoseDaily.Series[1].Gallery = ChartFX.WinForms.Gallery.Scatter;
                this.chartGlucoseDaily.Series[1].Pane = this.chartGlucoseDaily.Panes[0];
                this.chartGlucoseDaily.Series[1].MarkerShape = ChartFX.WinForms.MarkerShape.HorizontalLine;
                this.chartGlucoseDaily.Series[1].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucoseDaily.Series[1].AxisY.LabelsFormat.Decimals = 0;

                this.chartGlucoseDaily.Series[2].Text = "Min";
                this.chartGlucoseDaily.Series[2].Gallery = ChartFX.WinForms.Gallery.Scatter;
                this.chartGlucoseDaily.Series[2].Pane = this.chartGlucoseDaily.Panes[0];
                this.chartGlucoseDaily.Series[2].MarkerShape = ChartFX.WinForms.MarkerShape.HorizontalLine;
                this.chartGlucoseDaily.Series[2].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucoseDaily.Series[2].AxisY.LabelsFormat.Decimals = 0;
            }

            this.chartGlucose.Data.Clear();
            // The reading chart has a single series, which Retrieve fills with explicit X and Y
            // values.
            this.chartGlucose.Data.Series = 1;
            this.chartGlucose.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.DateTime;
            this.chartGlucose.AxisX.LabelsFormat.CustomFormat = "MM-dd HH:mm";
            if (Torvono.Properties.Settings.Default.glucoseUnit == 1)
            {
                this.chartGlucose.Series[0].AxisY.Title.Text = "BG (mmol/L)";
                this.chartGlucose.Series[0].Text = "Blood Glucose (mmol/L)";
                this.chartGlucose.Series[0].Gallery = ChartFX.WinForms.Gallery.Lines;
                this.chartGlucose.Series[0].MarkerSize = 1;
                this.chartGlucose.Series[0].Line.Width = 1;
                this.chartGlucose.Series[0].Pane = this.chartGlucose.Panes[0];
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Decimals = 1;

            }
            else
            {
                this.chartGlucose.Series[0].AxisY.Title.Text = "BG (mg/dL)";
                this.chartGlucose.Series[0].Text = "Blood Glucose (mg/dL)";
                this.chartGlucose.Series[0].Gallery = ChartFX.WinForms.Gallery.Lines;
                this.chartGlucose.Series[0].MarkerSize = 1;
                this.chartGlucose.Series[0].Line.Width = 1;
                this.chartGlucose.Series[0].Pane = this.chartGlucose.Panes[0];
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
                this.chartGlucose.Series[0].AxisY.LabelsFormat.Decimals = 1;
            }
        }

        private void Retrieve()
        {
            try
            {
                DateTime dtEnd = dateTimePickerTo.Value;
                DateTime dtStart = dateTimePickerFrom.Value;
                // The time of day on each picker is dropped: From starts at 00:00:00 and To ends
                // at 23:59:59, so both end days are whole. A To picker showing 14:30 on the 5th
                // still includes readings up to 23:59:59 that day.
                DateTime from = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
                DateTime to = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);
                TimeSpan ts = to.Subtract(from);
                // This is the number of calendar days in the range, counting both ends. For
                // example, from the 3rd at 00:00 to the 5th at 23:59:59, ts.Days is 2, so days is
                // 3. It sets how many daily buckets and daily chart points are made.
                int days = ts.Days + 1;

                // ClearBeforeFill is set in the designer, so the table holds only this patient's
                // rows for this range after the fill.
                this.bloodGlucosesTableAdapter.FillByPatientID(this.torvonoDataSet.BloodGlucoses, mPatientID, from, to);

                initChart();
                // A one-day range shows times only on the X axis; a longer one adds month and day
                // to each label.
                if (days > 1)
                {
                    this.chartGlucose.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.DateTime;
                    this.chartGlucose.AxisX.LabelsFormat.CustomFormat = "MM-dd HH:mm";
                }
                else
                {

                    this.chartGlucose.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Time;
                    this.chartGlucose.AxisX.LabelsFormat.CustomFormat = "HH:mm";
                }
                // The axis is pinned to the full range in OLE Automation date numbers, the same
                // unit used for the X values written below, so empty hours still take space.
                this.chartGlucose.AxisX.Max = to.ToOADate();
                this.chartGlucose.AxisX.Min = from.ToOADate();

                ArrayList glucoseRecords = new ArrayList();
                for (int i = 0; i < this.torvonoDataSet.BloodGlucoses.Count; i++)
                {
                    HistoryRecord hr = new HistoryRecord();
                    hr.setRecordDate(this.torvonoDataSet.BloodGlucoses[i].onDate);
                    hr.setRecordValue(this.torvonoDataSet.BloodGlucoses[i].amount);
                    // With unit 1 the stored amount is divided by 18 and rounded to one decimal:
                    // 126 becomes 7.0 and 100 becomes 5.6 (5.555…).
                    if (Torvono.Properties.Settings.Default.glucoseUnit == 1)
                    {
                        double value_mmol = hr.getRecordValue();
                        value_mmol = Math.Round(value_mmol / 18, 1);
                        hr.setRecordValue(value_mmol);
                    }
                    glucoseRecords.Add(hr);
                    // The same record object goes into both lists; changing it through one list
                    // changes what the other sees.
                    this.alGlucoseList.Add(hr);
                }

                
                ArrayList dailyList = new ArrayList();
                // A bucket is made for each day in the range even if that day has no readings;
                // each bucket gets its date and the unit setting.
                for (int j = 0; j < days; j++)
                {
                    DateTime day = from.AddDays(j);
                    GlucoseDailyMaster gdm = new GlucoseDailyMaster(day, Torvono.Properties.Settings.Default.glucoseUnit);
                    dailyList.Add(gdm);
                }

                foreach (HistoryRecord hr in glucoseRecords)
                {
                    // The bucket index is the number of whole days since From at midnight. A
                    // reading on the 5th at 10:00 with From on the 3rd gives index 2. This holds
                    // only while every reading lies between from and to, so it stays in 0..days-1.
                    TimeSpan tsIndex = hr.getRecordDate().Subtract(from);
                    int iIndex = tsIndex.Days;
                    ((GlucoseDailyMaster)(dailyList[iIndex])).Add(hr);
                }

                for (int j = 0; j < days; j++)
                {
                    GlucoseDailyMaster gdm = ((GlucoseDailyMaster)(dailyList[j]));
                    // Point j is the bucket for From plus j days, labelled in the same MM-dd form
                    // as the axis format.
                    this.chartGlucoseDaily.Data.Labels[j] = gdm.getRecordDate().ToString("MM-dd");
                    this.chartGlucoseDaily.Data.Y[0, j] = gdm.getGlucoseAvg();
                    this.chartGlucoseDaily.Data.Y[1, j] = gdm.getGlucoseHigh();
                    this.chartGlucoseDaily.Data.Y[2, j] = gdm.getGlucoseLow();
                }


                // k counts points in the order the table returned them; X is set explicitly, so
                // points are placed by their time and not spaced evenly.
                int k = 0;
                foreach (HistoryRecord hr in glucoseRecords)
                {
                    this.chartGlucose.Data.X[0, k] = hr.getRecordDate().ToOADate();
                    this.chartGlucose.Data.Y[0, k] = hr.getRecordValue();
                    k++;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query, the conversion or the chart writes is shown only
                // as its message; the charts keep whatever was written before it.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the To date into From so the range covers one day, the day To already shows; To
        /// itself is not changed.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// From goes seven days back and To is now; with Retrieve widening the ends to whole days,
        /// this gives 8 daily buckets (for example the 3rd 00:00 to the 10th 23:59:59).
        /// </summary>
        private void btnWeek1_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Same pattern as the one-week button with 14 days back, giving 15 daily buckets.
        /// </summary>
        private void btnWeek2_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-14);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Same pattern with 21 days back, giving 22 daily buckets.
        /// </summary>
        private void btnWeek3_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-21);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// AddMonths keeps the day of month where it can and otherwise uses the month's last day,
        /// so the bucket count follows the month lengths; the 31st of March goes back to the last
        /// day of February.
        /// </summary>
        private void btnMonth1_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-1);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Same as the one-month button but three months back, so the range and bucket count change
        /// with the months crossed.
        /// </summary>
        private void btnMonth3_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-3);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }
    }
}
