/*
 * Shows one patient's carbohydrate entries for a chosen date range in two charts: each entry
 * plotted over time, and one point per calendar day. On load the Carbohydrates table is filled,
 * the From picker is set a week back and the charts are reset. Retrieve, run by the Retrieve
 * button and by each preset range button after it sets the pickers, queries rows for mPatientID
 * and copies them into HistoryRecord objects in alCarboList. Both charts are built from that list,
 * with each record grouped by its day into a CarbohydrateDailyMaster. initChart clears
 * alCarboList, so it must run after the query and before records are added.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Torvono.Record;

namespace Torvono
{
    public partial class Carbohydrate : Form
    {
        /// <summary>
        /// Records from the latest Retrieve. initChart empties it, so each run plots only its own
        /// rows.
        /// </summary>
        ArrayList alCarboList = new ArrayList();

        private string mDeviceNo;
        private string mUserName;
        /// <summary>
        /// Patient key passed to FillByPatientID. The parameterless constructor leaves it 0, and
        /// Retrieve then queries patient 0.
        /// </summary>
        private int mPatientID;

        public Carbohydrate()
        {
            InitializeComponent();
        }


        public Carbohydrate(int patientID, string deviceNo, string username)
        {
            InitializeComponent();
            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
        }

        private void toolStripButtonEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The table is filled here with no patient or date filter, but nothing is plotted, because
        /// initChart clears the charts. Only the From picker is moved; To keeps its default value.
        /// </summary>
        private void Carbohydrate_Load(object sender, EventArgs e)
        {
            this.carbohydratesTableAdapter.Fill(this.torvonoDataSet.Carbohydrates);
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            initChart();
        }

        /// <summary>
        /// Leaves each chart with one empty series and date-formatted X labels. Retrieve may switch
        /// the main chart's label format afterwards.
        /// </summary>
        void initChart()
        {
            // record Array List Clear
            alCarboList.Clear();

            chartCarbohydrate.Data.Clear();
            chartCarbohydrate.Data.Series = 1;
            chartCarbohydrate.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Date;
            chartCarbohydrate.Series[0].Text = "Carbohydrate(g)";
            chartCarbohydrate.Series[0].Gallery = ChartFX.WinForms.Gallery.Lines;
            chartCarbohydrate.Series[0].Pane = chartCarbohydrate.Panes[0];

            chartCarbohydrateDaily.Data.Clear();
            chartCarbohydrateDaily.Data.Series = 1;
            chartCarbohydrateDaily.Series[0].Text = "Carb.";
            chartCarbohydrateDaily.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Date;
        }

        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        private void Retrieve()
        {
            try
            {
                DateTime dtTo = dateTimePickerTo.Value;
                DateTime dtFrom = dateTimePickerFrom.Value;

                // Widens the picked values to whole days, e.g. From 3 May 14:20 and To 5 May 09:00
                // become 3 May 00:00:00 to 5 May 23:59:59.
                DateTime dtFromDate = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day, 0, 0, 0);
                DateTime dtToDate = new DateTime(dtTo.Year, dtTo.Month, dtTo.Day, 23, 59, 59);

                TimeSpan tsBetween = dtToDate.Subtract(dtFromDate);
                // Number of calendar days in the range. In the example above the span is 2 days
                // 23:59:59, so Days is 2 and iPeriod is 3. If From is two or more days after To,
                // Days is negative and iPeriod can be 0 or less, so no daily buckets are built.
                int iPeriod = tsBetween.Days + 1;

                carbohydratesTableAdapter.FillByPatientID(this.torvonoDataSet.Carbohydrates, mPatientID, dtFromDate, dtToDate);

                initChart();

                // One or two days show time-of-day labels; longer ranges show dates.
                if (iPeriod <= 2)
                {
                    chartCarbohydrate.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Time;
                }
                else
                {
                    chartCarbohydrate.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Date;
                }

                // Axis bounds are OLE Automation dates (days as a double), the same unit as the X
                // values set below.
                chartCarbohydrate.AxisX.Max = dtToDate.ToOADate();
                chartCarbohydrate.AxisX.Min = dtFromDate.ToOADate();

                // The table now holds only this query's rows, so every row becomes one record in
                // alCarboList.
                for (int i = 0; i < this.torvonoDataSet.Carbohydrates.Count; i++)
                {
                    HistoryRecord hrCarboRecord = new HistoryRecord();
                    hrCarboRecord.setRecordDate(this.torvonoDataSet.Carbohydrates[i].onDate);
                    hrCarboRecord.setRecordValue(this.torvonoDataSet.Carbohydrates[i].amount);

                    alCarboList.Add(hrCarboRecord);
                }

                // Set X, Y Axis
                int iIndex = 0;

                foreach (HistoryRecord carbRecord in alCarboList)
                {
                    // All points go into series 0 at consecutive indexes, in table order.
                    chartCarbohydrate.Data.X[0, iIndex] = carbRecord.getRecordDate().ToOADate();
                    chartCarbohydrate.Data.Y[0, iIndex] = carbRecord.getRecordValue();

                    iIndex++;
                }

                // ######### Carbo Daily Chart #########
                chartCarbohydrateDaily.AxisX.Max = dtToDate.ToOADate();
                chartCarbohydrateDaily.AxisX.Min = dtFromDate.ToOADate();

                // One bucket per day of the range. A bucket's index is its day offset from
                // dtFromDate.
                ArrayList alCarboDaily = new ArrayList();

                for (int i = 0; i < iPeriod; i++)
                {
                    DateTime dtDate = dtFromDate.AddDays(i);
                    CarbohydrateDailyMaster carbodailyRecordMaster = new CarbohydrateDailyMaster(dtDate);

                    alCarboDaily.Add(carbodailyRecordMaster);
                }

                foreach (HistoryRecord hRecord in alCarboList)
                {
                    // Days truncates, so a record at 4 May 18:30 with dtFromDate 3 May 00:00 gives
                    // 1 day 18:30 and goes to bucket 1, the 4 May bucket.
                    TimeSpan timeBetween = hRecord.getRecordDate().Subtract(dtFromDate);
                    int iDays = timeBetween.Days;

                    ((CarbohydrateDailyMaster)alCarboDaily[iDays]).Add(hRecord);
                }

                // Set X, Y Axis
                for (int i = 0; i < iPeriod; i++)
                {
                    // Each daily point sits at the bucket's date, with getCarboSum as its height.
                    // Days without records still get a point.
                    CarbohydrateDailyMaster carbodailyRecordMaster = (CarbohydrateDailyMaster)alCarboDaily[i];
                    chartCarbohydrateDaily.Data.X[i] = carbodailyRecordMaster.getRecordDate().ToOADate();
                    chartCarbohydrateDaily.Data.Y[i] = carbodailyRecordMaster.getCarboSum();
                }
            }
            catch (Exception ex)
            {
                // Query errors and a bucket index outside alCarboDaily both end here. The charts
                // may then be partly filled.
                MessageBox.Show( ex.Message);
            }
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            // Copies To into From, so iPeriod becomes 1 and the main chart shows time labels.
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        private void btnWeek1_Click(object sender, EventArgs e)
        {
            // Each preset sets To to now and From a fixed span back, then retrieves.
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

        private void btnMonth1_Click(object sender, EventArgs e)
        {
            // AddMonths clamps the day to the target month's length, e.g. 31 March minus one month
            // gives the last day of February.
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
    }
}

namespace Torvono.Record
{
    /// <summary>
    /// Holds one history entry as private fields with get/set pairs. The carbohydrate charts use
    /// only the date and the numeric value.
    /// </summary>
    class HistoryRecord
    {
        private DateTime dtRecordDate;
        private double dRecordValue;
        private string strRecordType;

        private string strRecordValue;

        private char cRecordCode;
        private string strRecordDuration;
        private double dRecordDailyBasal;
        private double dRecordDailyBolus;
        private int iRecordPatient;
        private string strRecordDeviceNo;

        private string strAlarm;

        /// <summary>
        /// Sets the date to DateTime.MinValue, the value to 0, the type to "None" and the code to
        /// 'F'. The other strings stay null and the other numbers stay 0.
        /// </summary>
        public HistoryRecord()
        {
            dtRecordDate = DateTime.MinValue;
            dRecordValue = 0;
            strRecordType = "None";
            cRecordCode = 'F';
        }

        public DateTime getRecordDate()
        {
            return dtRecordDate;
        }
        public void setRecordDate(DateTime dtRecordDate)
        {
            this.dtRecordDate = dtRecordDate;
        }

        public double getRecordValue()
        {
            return dRecordValue;
        }
        public void setRecordValue(double dRecordValue)
        {
            this.dRecordValue = dRecordValue;
        }

        public string getRecordType()
        {
            return strRecordType;
        }
        public void setRecordType(string strRecordType)
        {
            this.strRecordType = strRecordType;
        }

        public string getStrRecordValue()
        {
            return strRecordValue;
        }
        public void setStrRecordValue(string strRecordValue)
        {
            this.strRecordValue = strRecordValue;

        }

        public char getRecordCode()
        {
            return cRecordCode;
        }
        public void setRecordCode(char cRecordCode)
        {
            this.cRecordCode = cRecordCode;
        }

        public string getRecordDuration()
        {
            return strRecordDuration;
        }
        public void setRecordDuration(string strRecordDuration)
        {
            this.strRecordDuration = strRecordDuration;
        }

        public double getRecordDailyBasal()
        {
            return dRecordDailyBasal;
        }
        public void setRecordDailyBasal(double dRecordDailyBasal)
        {
            this.dRecordDailyBasal = dRecordDailyBasal;
        }

        public double getRecordDailyBolus()
        {
            return dRecordDailyBolus;
        }
        public void setRecordDailyBolus(double dRecordDailyBolus)
        {
            this.dRecordDailyBolus = dRecordDailyBolus;
        }

        public int getRecordPatientID()
        {
            return iRecordPatient;
        }
        public void setRecordPatientID(int iRecordPatient)
        {
            this.iRecordPatient = iRecordPatient;
        }

        public string getRecordDeviceNo()
        {
            return strRecordDeviceNo;
        }
        public void setRecordDeviceNo(string strRecordDeviceNo)
        {
            this.strRecordDeviceNo = strRecordDeviceNo;
        }

        /// <summary>
        /// Returns a band from 0 to 4 by checking the value against each threshold in order, with
        /// the first match winning, so the thresholds are meant to be ascending. Each comparison is
        /// strict, so a value equal to a threshold goes into the higher band. With thresholds 70,
        /// 80, 180 and 250, a value of 80 gives 2 and a value of 250 gives 4.
        /// </summary>
        public int getRecordLevel(double dExLow, double dLow, double dHigh, double dExHigh)
        {
            if (dRecordValue < dExLow) return 0;
            if (dRecordValue < dLow) return 1;
            if (dRecordValue < dHigh) return 2;
            if (dRecordValue < dExHigh) return 3;

            else
                return 4;
        }

        public string getRecordAlarm()
        {
            return strAlarm;
        }
        public void setRecordAlarm(string strAlarm)
        {
            this.strAlarm = strAlarm;
        }
    }
}
