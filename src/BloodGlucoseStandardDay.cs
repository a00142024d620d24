/*
 * Plots a patient's blood glucose readings over a chosen date range on one shared 24-hour axis, so
 * each day becomes its own overlaid series and can be compared against the others. Every button
 * and the Load event lead into Retrieve, which reads both date pickers and refills the dataset for
 * mPatientID. It then converts units, groups the readings by calendar day and by hour of day, and
 * writes the chart points. The isShowLine and isShowMean flags chosen by the toggle buttons
 * control how the next Retrieve draws the series, and mMax carries over from one retrieval to the
 * next.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torvono.Record;

namespace Torvono
{
    public partial class BloodGlucoseStandardDay : Form
    {
        private string mDeviceNo;
        private string mUserName;
        /// <summary>
        /// Left at 0 by the parameterless constructor, so Retrieve then queries for patient ID 0.
        /// </summary>
        private int mPatientID;

        public BloodGlucoseStandardDay()
        {
            InitializeComponent();
        }
        public BloodGlucoseStandardDay(int patientID, string deviceNo, string username)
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


        private void BloodGlucoseStandardDay_Load(object sender, EventArgs e)
        {
            // Opens on roughly the last week; To keeps the picker's initial value, which is the
            // current date.
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            Retrieve();
        }

        /// <summary>
        /// Sets up the same X-axis range and titles that Retrieve applies itself, with X running
        /// from 0 to 1 as a fraction of one day shown as a time.
        /// </summary>
        private void InitChart()
        {
            //time
            chartGlucose.AxisX.Max = 1;
            chartGlucose.AxisX.Min = 0;
            chartGlucose.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Time;

            chartGlucose.Data.Series = 1;

            //BG

            chartGlucose.Series[0].AxisY.Title.Text = "BG (mg/dL)";

            chartGlucose[0].Text = "Blood Glucose (mg/dL)";
        }

        private bool isShowLine = false;
        private bool isShowMean = false;
        private bool isFirst = true;
        /// <summary>
        /// Assigned only when a larger reading appears and never reset, so the Y-axis ceiling can
        /// only grow while the form is open.
        /// </summary>
        private double mMax = 0;

        /// <summary>
        /// Indexed by hour of day (0–23): holds the sum of that hour's readings until the averaging
        /// loop in Retrieve turns it into a mean in place.
        /// </summary>
        private double[] maGlucose = new double[24];
        private int[] miCount = new int[24];

        private void btnRetrive_Click(object sender, EventArgs e)
        {

            Retrieve();
        }

        private void Retrieve()
        {
            try
            {
                DateTime toDate = dateTimePickerTo.Value;
                DateTime fromDate = dateTimePickerFrom.Value;
                // Widens the range to whole days, from midnight at the start to 23:59:59 at the
                // end, so readings from any time on the end date are included.
                DateTime fromDate2 = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);
                DateTime toDate2 = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);

                var ts = toDate2.Subtract(fromDate2);
                // A full inclusive day count. For a range from the 1st to the 7th, the span is 6
                // days 23:59:59, so Days is 6 and days becomes 7.
                int days = ts.Days + 1;

                chartGlucose.Data.Clear();

                this.maGlucose = new double[24];
                this.miCount = new int[24];

                bloodGlucosesTableAdapter.FillByPatientID(this.torvonoDataSet.BloodGlucoses, mPatientID, fromDate2, toDate2);

                // One series per day plus a final series for the hourly means.
                chartGlucose.Data.Series = days + 1;

                //time
                chartGlucose.AxisX.Max = 1;
                chartGlucose.AxisX.Min = 0;
                chartGlucose.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Time;

                //BG

                chartGlucose.Series[0].AxisY.Title.Text = "BG (mg/dL)";

                chartGlucose[0].Text = "Blood Glucose (mg/dL)";

                ArrayList glucoseRecords = new ArrayList();
                double d = 0;

                for (int i = 0; i < this.torvonoDataSet.BloodGlucoses.Count; i++)
                {
                    HistoryRecord hr = new HistoryRecord();

                    hr.setRecordDate(this.torvonoDataSet.BloodGlucoses[i].onDate);

                    // Unit setting 1 converts mg/dL to mmol/L by dividing by 18 and rounding to
                    // one decimal, e.g. 180 becomes 10.0. All later sums, means and the maximum
                    // use the converted value.
                    if (Properties.Settings.Default.glucoseUnit == 1)
                    {
                        double dGlucose = this.torvonoDataSet.BloodGlucoses[i].amount;
                        //Double mmol
                        dGlucose = Math.Round(dGlucose / 18, 1);
                        hr.setRecordValue(dGlucose);

                        if (isFirst)
                        {
                            if (mMax < dGlucose) mMax = dGlucose;
                        }

                        int iMean = this.torvonoDataSet.BloodGlucoses[i].onDate.Hour;
                        this.maGlucose[iMean] += dGlucose;
                        this.miCount[iMean]++;
                    }
                    else
                    {
                        d = this.torvonoDataSet.BloodGlucoses[i].amount;
                        hr.setRecordValue(d);

                        if (isFirst)
                        {
                            if (mMax < d) mMax = d;
                        }


                        int iMean = this.torvonoDataSet.BloodGlucoses[i].onDate.Hour;
                        this.maGlucose[iMean] += d;
                        this.miCount[iMean]++;

                    }
                    glucoseRecords.Add(hr);
                }

                //Mean
                for (int i = 0; i < 24; i++)
                {
                    // Hours with no readings keep a mean of 0, which the mean series plots at 0.
                    if (this.miCount[i] > 0) this.maGlucose[i] = this.maGlucose[i] / this.miCount[i];
                }

                ArrayList dailyList = new ArrayList();

                for (int i = 0; i < days; i++)
                {
                    DateTime dt = fromDate2.AddDays(i);

                    GlucoseDailyMaster gdm = new GlucoseDailyMaster(dt, Properties.Settings.Default.glucoseUnit);
                    dailyList.Add(gdm);
                }

                foreach (HistoryRecord hr in glucoseRecords)
                {
                    TimeSpan ts2 = hr.getRecordDate().Subtract(fromDate2);
                    // Whole days since the start midnight pick the series. A reading two days
                    // later at 14:00 gives a span of 2 days 14 hours, so idx is 2.
                    int idx = ts2.Days;

                    ((GlucoseDailyMaster)dailyList[idx]).Add(hr);

                    d = hr.getRecordValue();

                    if (d > mMax) mMax = d;
                }

                // Adds 5% headroom above the highest reading, e.g. a maximum of 200 gives a
                // ceiling of 210.
                chartGlucose.AxisY.Max = mMax + (mMax * 0.05);
                chartGlucose.AxisY.Min = 0;

                for (int i = 0; i < days + 1; i++)
                {
                    if (i < days)
                    {
                        GlucoseDailyMaster gdm = (GlucoseDailyMaster)dailyList[i];
                        ArrayList list = gdm.getGlucoseList();

                        //Series of BG
                        int j = 0;

                        if (isShowLine) chartGlucose.Series[i].Gallery = ChartFX.WinForms.Gallery.Lines;
                        else chartGlucose.Series[i].Gallery = ChartFX.WinForms.Gallery.Scatter;
                        chartGlucose[i].Line.Width = 1;
                        chartGlucose[i].MarkerSize = 1;
                        chartGlucose[i].MarkerShape = ChartFX.WinForms.MarkerShape.Rect;
                        foreach (HistoryRecord hr in list)
                        {
                            double time = hr.getRecordDate().ToOADate();
                            DateTime dt = hr.getRecordDate();

                            // Subtracting the day's midnight leaves only the time as a fraction of
                            // a day, so 18:00 becomes 0.75 on the 0–1 axis on any date.
                            time -= new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0).ToOADate();

                            chartGlucose.Data.X[i, j] = time;
                            chartGlucose.Data.Y[i, j] = hr.getRecordValue();
                            j++;
                        }
                    }
                    else // the last series for mean value
                    {
                        // When isShowMean is off, no points are written, so the last series stays
                        // empty after Data.Clear.
                        for (int j = 0; j < 24; j++)
                        {
                            if (isShowMean)
                            {
                                chartGlucose.Series[i].Gallery = ChartFX.WinForms.Gallery.Step;
                                chartGlucose[i].Line.Width = 1;
                                chartGlucose[i].MarkerShape = ChartFX.WinForms.MarkerShape.None;
                                chartGlucose[i].Color = Color.DarkGray;

                                // Places each hourly mean at the start of its hour, e.g. hour 6 at
                                // 0.25, and the Step gallery holds that value until the next hour.
                                chartGlucose.Data.X[i, j] = j / 24.0;
                                chartGlucose.Data.Y[i, j] = maGlucose[j];
                            }

                        }

                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure while filling or plotting is shown as a message, and the chart keeps
                // whatever points were written before the error.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even after an exception, so only the first retrieval ever takes the isFirst
                // branches.
                if (isFirst) isFirst = false;
            }
        }

        private void btnShowLine_Click(object sender, EventArgs e)
        {
            isShowLine = !isShowLine;

            if (isShowLine) btnShowLine.Text = "hide line";
            else btnShowLine.Text = "show line";

            // Redraws with the new gallery, because series styles are applied only inside
            // Retrieve.
            Retrieve();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            // Puts To back on today and collapses the range to that single day.
            dateTimePickerTo.Value = DateTime.Now;
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            // Steps To by one day and sets From equal to it, so the chart shows that single day.
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(1);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            // Same as the plus button, but steps one day back.
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(-1);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        private void btnShowMean_Click(object sender, EventArgs e)
        {
            isShowMean = !isShowMean;

            if (isShowMean) btnShowMean.Text = "hide mean line";
            else btnShowMean.Text = "show mean line";

            Retrieve();
        }
    }
}
