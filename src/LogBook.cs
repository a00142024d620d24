/*
 * Lets a user pick a date range and shows one patient's blood glucose, carbohydrate and bolus
 * entries. They appear in a per-day grid split into five time-of-day slots, with a statistics grid
 * below holding Max, Min, Avg and Count per slot. Every search path ends in Retrieve: the Retrieve
 * button, the Today button and the week or month shortcuts. Retrieve reloads the three tables for
 * the patient and range, turns the rows into HistoryRecord lists and buckets them into per-day
 * master objects. The three record lists are the state shared with getMax, getMin, getSum,
 * getCount and getAvg, so those helpers give results for the current range only after Retrieve has
 * refilled the lists. Slot boundaries come from the timeDawn, timeBreakfast, timeLunch and
 * timeDinner settings, which are read both for the header labels and by valid.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using System.Windows.Forms;

using Torvono;
using Torvono.Record;

namespace Torvono
{
    /// <summary>
    /// LogBook : 등록한 수치의 검색 기능 제공
    /// </summary>
    public partial class LogBook : Form
    {
        /// <summary>
        /// Device number and user name as passed to the three-argument constructor.
        /// </summary>
        private string mDeviceNo;
        private string mUserName;

        /// <summary>
        /// Patient whose rows Retrieve asks for in every FillByPatientID call; stays 0 when the
        /// form is built with the parameterless constructor.
        /// </summary>
        private int mPatientID;
        private ToolStrip toolStrip1;
        private ToolStrip toolStrip2;
        private SplitContainer splitContainer1;
        private ToolStripButton toolStripButtonEnd;
        private SplitContainer splitContainer2;
        private DataGridView dataGridView1;
        /// <summary>
        /// Records from the last Retrieve, with glucose already converted to the chosen unit; the
        /// statistics helpers read these three lists, chosen by kind 0, 1 or anything else.
        /// </summary>
        private ArrayList alGlucoseList = new ArrayList();
        private ArrayList alCarboList = new ArrayList();
        private ArrayList alBolusList = new ArrayList();
        private ToolStripLabel toolStripLabel1;
        private Button btnToday;
        private Button btnMonth3;
        private Button btnMonth1;
        private Button btnWeek3;
        private Button btnWeek2;
        private Button btnWeek1;
        private Button btnRetrive;
        private DateTimePicker dateTimePickerTo;
        private DateTimePicker dateTimePickerFrom;
        private SplitContainer splitContainer3;
        private Label label20;
        private Label label18;
        private Label labelEvening;
        private Label label16;
        private Label label14;
        private Label labelLunch;
        private Label label12;
        private Label label10;
        private Label labelNight;
        private Label labelDinner;
        private Label labelBreakfast;
        private DataGridView dataGridView2;
        private BindingSource bindingSourceBloodGlucose;
        /// <summary>
        /// Typed data set holding the three tables that the adapters fill and Retrieve reads row by
        /// row.
        /// </summary>
        private torvonoDataSet torvonoDataSet;
        private Torvono.torvonoDataSetTableAdapters.BloodGlucosesTableAdapter bloodGlucosesTableAdapter;
        private BindingSource bindingSourceCarbohydrate;
        private Torvono.torvonoDataSetTableAdapters.CarbohydratesTableAdapter carbohydratesTableAdapter;
        private BindingSource bindingSourceBolus;
        private Torvono.torvonoDataSetTableAdapters.BolusTableAdapter bolusTableAdapter;
        private DataGridViewTextBoxColumn onDate;
        private DataGridViewTextBoxColumn bg_dawn;
        private DataGridViewTextBoxColumn carb_dawn;
        private DataGridViewTextBoxColumn bolus_dawn;
        private DataGridViewTextBoxColumn bg_morning;
        private DataGridViewTextBoxColumn carb_morning;
        private DataGridViewTextBoxColumn bolus_morning;
        private DataGridViewTextBoxColumn bg_afternoon;
        private DataGridViewTextBoxColumn carb_afternoon;
        private DataGridViewTextBoxColumn bolus_afternoon;
        private DataGridViewTextBoxColumn bg_evening;
        private DataGridViewTextBoxColumn carb_evening;
        private DataGridViewTextBoxColumn bolus_evening;
        private DataGridViewTextBoxColumn bg_night;
        private DataGridViewTextBoxColumn carb_night;
        private DataGridViewTextBoxColumn bolus_night;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn bg_dawn_s;
        private DataGridViewTextBoxColumn carb_dawn_s;
        private DataGridViewTextBoxColumn bolus_dawn_s;
        private DataGridViewTextBoxColumn bg_morning_s;
        private DataGridViewTextBoxColumn carb_morning_s;
        private DataGridViewTextBoxColumn bolus_morning_s;
        private DataGridViewTextBoxColumn bg_afternoon_s;
        private DataGridViewTextBoxColumn carb_afternoon_s;
        private DataGridViewTextBoxColumn bolus_afternoon_s;
        private DataGridViewTextBoxColumn bg_evening_s;
        private DataGridViewTextBoxColumn carb_evening_s;
        private DataGridViewTextBoxColumn bolus_evening_s;
        private DataGridViewTextBoxColumn bg_night_s;
        private DataGridViewTextBoxColumn carb_night_s;
        private DataGridViewTextBoxColumn bolus_night_s;

        /// <summary>
        /// With this constructor no patient, device or user is set, so mPatientID keeps its default
        /// of 0.
        /// </summary>
        public LogBook()
        {
            InitializeComponent();


        }

        /// <summary>
        /// InitializeComponent runs first so the controls and adapters exist before the form is
        /// used; of the three values, mPatientID is the one Retrieve sends to the queries.
        /// </summary>
        public LogBook(int patientID, string deviceNo, string username)
        {
            InitializeComponent();
            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
        }

        /// <summary>
        /// Fills all three tables without a patient filter and moves the From picker back seven
        /// days; no grid is filled until a button calls Retrieve, and the To picker keeps its own
        /// starting value.
        /// </summary>
        private void LogBook_Load(object sender, EventArgs e)
        {
            bolusTableAdapter.Fill(this.torvonoDataSet.Bolus);
            carbohydratesTableAdapter.Fill(this.torvonoDataSet.Carbohydrates);
            bloodGlucosesTableAdapter.Fill(this.torvonoDataSet.BloodGlucoses);

            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
        }

        /// <summary>
        /// Closes the form; the handler writes nothing back to the tables.
        /// </summary>
        private void toolStripButtonEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Searches with whatever the two pickers hold, without changing them.
        /// </summary>
        private void btnRetrive_Click(object sender, EventArgs e)
        {


            Retrieve();


        }
        /// <summary>
        /// Turns an hour of the day (0 to 23) into a label: 6 gives "6:00 AM", 12 gives "12:00 PM"
        /// and 15 gives "3:00 PM". The #0 format drops a leading zero, so hour 0 gives "0:00 AM".
        /// </summary>
        private string getLabel(int time)
        {
            

            string retValue = "";
            if (time < 12)
            {
                retValue = string.Format("{0:#0}", time) + ":00 AM";
            }
            else
            {
                // Noon is handled on its own because time - 12 would give "0:00 PM".
                if (time == 12)
                {
                    retValue = "12:00 PM";
                }
                else
                {
                    retValue = string.Format("{0:#0}", time-12) + ":00 PM";
                }
               
            }
            return retValue;
        }

        /// <summary>
        /// Rebuilds both grids for the picked range in a fixed order. It widens the dates to whole
        /// days, relabels the slot headers and clears old rows and lists. Then for glucose,
        /// carbohydrate and bolus in turn it fills the table, copies rows into HistoryRecords and
        /// buckets them by day. Last, it writes one daily row per day and four statistics rows.
        /// </summary>
        private void Retrieve()
        {

            DateTime toDate = dateTimePickerTo.Value;
            DateTime fromDate = dateTimePickerFrom.Value;

            // From is cut back to midnight and To extended to 23:59:59 so the query covers both
            // end days fully, whatever time of day the pickers hold.
            DateTime FromTimestamp = new DateTime(fromDate.Year, fromDate.Month, fromDate.Day, 0, 0, 0);
            DateTime ToTimestamp = new DateTime(toDate.Year, toDate.Month, toDate.Day, 23, 59, 59);

            System.TimeSpan diffDay = ToTimestamp.Subtract(FromTimestamp);
            // Days counts whole days, so adding one gives the number of calendar days: from the
            // 1st 00:00:00 to the 3rd 23:59:59 is 2 days 23:59:59, Days is 2 and dateCount is 3.
            // With From on the 5th and To on the 3rd, Days is -1, dateCount is 0 and no daily rows
            // are made.
            int dateCount = diffDay.Days + 1;

            // Header texts follow the current settings on each retrieval, so a changed boundary
            // hour shows up here; the outer ends are fixed at midnight.
            labelNight.Text = "00:00 AM ~ " + getLabel(Torvono.Properties.Settings.Default.timeDawn);
            labelBreakfast.Text = getLabel(Torvono.Properties.Settings.Default.timeDawn) + " ~ " + getLabel(Torvono.Properties.Settings.Default.timeBreakfast);
            labelLunch.Text = getLabel(Torvono.Properties.Settings.Default.timeBreakfast) + " ~ " + getLabel(Torvono.Properties.Settings.Default.timeLunch);
            labelDinner.Text = getLabel(Torvono.Properties.Settings.Default.timeLunch) + " ~ " + getLabel(Torvono.Properties.Settings.Default.timeDinner);
            labelEvening.Text = getLabel(Torvono.Properties.Settings.Default.timeDinner) + " ~ 00:00 AM";

            // Both grids and all three lists are emptied so a repeat search replaces the old
            // results; without clearing the lists the statistics would mix records from earlier
            // ranges.
            dataGridView2.Rows.Clear();
            dataGridView1.Rows.Clear();
            alGlucoseList.Clear();
            alCarboList.Clear();
            alBolusList.Clear();

            //Glucose part
            //-------------------------------------------------------------------------------------------------------------------------------------------
            bloodGlucosesTableAdapter.FillByPatientID(this.torvonoDataSet.BloodGlucoses, mPatientID, FromTimestamp, ToTimestamp);

            // ClearBeforeFill is set on the adapters, so after FillByPatientID the table holds
            // only the rows this fill returned, and this loop walks them by index.
            for (int i = 0; i < this.torvonoDataSet.BloodGlucoses.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                // onDate gives the record its day bucket and its slot hour; amount gives its
                // value.
                record.setRecordDate(this.torvonoDataSet.BloodGlucoses[i].onDate);
                record.setRecordValue(this.torvonoDataSet.BloodGlucoses[i].amount);

                // With glucoseUnit 1 the stored value is divided by 18 and rounded to one decimal,
                // e.g. 126 becomes 7.0 and 100 becomes 5.6; any other setting keeps the stored
                // number.
                if (Torvono.Properties.Settings.Default.glucoseUnit == 1)
                {
                    // mg/dL -> mmol/L
                    double value = record.getRecordValue();
                    value = Math.Round(value / 18, 1);
                    record.setRecordValue(value);
                }
                alGlucoseList.Add(record);
            }

            // One master per calendar day, in order, so list index i is the day FromTimestamp plus
            // i; the unit setting is handed to each glucose master.
            ArrayList glucoseMasterList = new ArrayList();
            for (int i = 0; i < dateCount; i++)
            {
                DateTime curDate = FromTimestamp.AddDays(i);
                GlucoseDailyMaster master = new GlucoseDailyMaster(curDate, Torvono.Properties.Settings.Default.glucoseUnit);
                glucoseMasterList.Add(master);
            }
            foreach (HistoryRecord record in alGlucoseList)
            {
                // The day index is the number of whole days between the record and midnight of the
                // first day: a record on the second day at 08:30 gives 1 day 08:30 and lands in
                // index 1. The index stays within 0 to dateCount - 1 only while every record lies
                // between FromTimestamp and ToTimestamp.
                TimeSpan diff = record.getRecordDate().Subtract(FromTimestamp);
                int day = diff.Days;
                ((GlucoseDailyMaster)glucoseMasterList[day]).Add(record);
            }
                //Carbohydrate part
                //-------------------------------------------------------------------------------------------------------------------------------------------

                carbohydratesTableAdapter.FillByPatientID(this.torvonoDataSet.Carbohydrates, mPatientID, FromTimestamp, ToTimestamp);

            // Carbohydrate rows go into the list without any unit change.
            for (int i = 0; i < this.torvonoDataSet.Carbohydrates.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                record.setRecordDate(this.torvonoDataSet.Carbohydrates[i].onDate);
                record.setRecordValue(this.torvonoDataSet.Carbohydrates[i].amount);

                alCarboList.Add(record);
            }

            // Same one-master-per-day layout as glucose, so index i in all three master lists
            // refers to the same date.
            ArrayList carbohydrateMasterList = new ArrayList();
            for (int i = 0; i < dateCount; i++)
            {
                DateTime curDate = FromTimestamp.AddDays(i);
                CarbohydrateDailyMaster master = new CarbohydrateDailyMaster(curDate);
                carbohydrateMasterList.Add(master);
            }
            foreach (HistoryRecord record in alCarboList)
            {
                TimeSpan diff = record.getRecordDate().Subtract(FromTimestamp);
                int day = diff.Days;
                ((CarbohydrateDailyMaster)carbohydrateMasterList[day]).Add(record);
            }
            //Bolus part
            //-------------------------------------------------------------------------------------------------------------------------------------------
            bolusTableAdapter.FillByPatientID(this.torvonoDataSet.Bolus, mPatientID, FromTimestamp, ToTimestamp);

            // Bolus rows are copied the same way, again unconverted.
            for (int i = 0; i < this.torvonoDataSet.Bolus.Count; i++)
            {
                HistoryRecord record = new HistoryRecord();
                record.setRecordDate(this.torvonoDataSet.Bolus[i].onDate);
                record.setRecordValue(this.torvonoDataSet.Bolus[i].amount);

                alBolusList.Add(record);
            }

            ArrayList bolusMasterList = new ArrayList();
            for (int i = 0; i < dateCount; i++)
            {
                DateTime curDate = FromTimestamp.AddDays(i);
                BolusDailyMaster master = new BolusDailyMaster(curDate);
                bolusMasterList.Add(master);
            }
            foreach (HistoryRecord record in alBolusList)
            {
                TimeSpan diff = record.getRecordDate().Subtract(FromTimestamp);
                int day = diff.Days;
                ((BolusDailyMaster)bolusMasterList[day]).Add(record);
            }

            // Walks the days in order and joins the three masters of the same index into one grid
            // row; the date text comes from the glucose master.
            for (int i = 0; i < dateCount; i++)
            {
                GlucoseDailyMaster masterGlucose = (GlucoseDailyMaster)glucoseMasterList[i];
               
                CarbohydrateDailyMaster masterCarb = (CarbohydrateDailyMaster)carbohydrateMasterList[i];
 
                BolusDailyMaster masterBolus = (BolusDailyMaster)bolusMasterList[i];

                // Slot arguments 0 to 4 feed the dawn, morning, afternoon, evening and night
                // columns in that order. Carbohydrate amounts are shown with no decimals and bolus
                // with one, so 12.46 shows as 12.5; glucose values are placed as returned.
                int row =dataGridView2.Rows.Add();
                dataGridView2.Rows[row].Cells["onDate"].Value = masterGlucose.getRecordDate().ToShortDateString();
                dataGridView2.Rows[row].Cells["bg_dawn"].Value = masterGlucose.getGlucose(0);
                dataGridView2.Rows[row].Cells["carb_dawn"].Value = string.Format("{0:###0}",masterCarb.getCarbo(0));
                dataGridView2.Rows[row].Cells["bolus_dawn"].Value = string.Format("{0:##0.0}", masterBolus.getBolus(0));
                dataGridView2.Rows[row].Cells["bg_morning"].Value = masterGlucose.getGlucose(1);
                dataGridView2.Rows[row].Cells["carb_morning"].Value = string.Format("{0:###0}", masterCarb.getCarbo(1));
                dataGridView2.Rows[row].Cells["bolus_morning"].Value = string.Format("{0:##0.0}", masterBolus.getBolus(1));
                dataGridView2.Rows[row].Cells["bg_afternoon"].Value = masterGlucose.getGlucose(2);
                dataGridView2.Rows[row].Cells["carb_afternoon"].Value = string.Format("{0:###0}", masterCarb.getCarbo(2));
                dataGridView2.Rows[row].Cells["bolus_afternoon"].Value = string.Format("{0:##0.0}", masterBolus.getBolus(2));
                dataGridView2.Rows[row].Cells["bg_evening"].Value = masterGlucose.getGlucose(3);
                dataGridView2.Rows[row].Cells["carb_evening"].Value = string.Format("{0:###0}", masterCarb.getCarbo(3));
                dataGridView2.Rows[row].Cells["bolus_evening"].Value = string.Format("{0:##0.0}", masterBolus.getBolus(3));
                dataGridView2.Rows[row].Cells["bg_night"].Value = masterGlucose.getGlucose(4);
                dataGridView2.Rows[row].Cells["carb_night"].Value = string.Format("{0:###0}", masterCarb.getCarbo(4));
                dataGridView2.Rows[row].Cells["bolus_night"].Value = string.Format("{0:##0.0}", masterBolus.getBolus(4));
            }
            // Statistics cover the whole range, not one day: each call scans a full record list
            // and keeps the records whose hour falls in the slot. Kind 0 is glucose, 1
            // carbohydrate and 2 bolus. The glucose Max and Min cells hold the raw double, so a
            // converted 7.0 displays as 7.
            int newrow = dataGridView1.Rows.Add();
            dataGridView1.Rows[newrow].Cells[0].Value = "Max";
            dataGridView1.Rows[newrow].Cells["bg_dawn_s"].Value = getMax(0,0);
            dataGridView1.Rows[newrow].Cells["carb_dawn_s"].Value = string.Format("{0:###0}", getMax(1,0));
            dataGridView1.Rows[newrow].Cells["bolus_dawn_s"].Value = string.Format("{0:##0.0}", getMax(2,0));
            dataGridView1.Rows[newrow].Cells["bg_morning_s"].Value = getMax(0,1);
            dataGridView1.Rows[newrow].Cells["carb_morning_s"].Value = string.Format("{0:###0}", getMax(1,1));
            dataGridView1.Rows[newrow].Cells["bolus_morning_s"].Value = string.Format("{0:##0.0}", getMax(2,1));
            dataGridView1.Rows[newrow].Cells["bg_afternoon_s"].Value = getMax(0,2);
            dataGridView1.Rows[newrow].Cells["carb_afternoon_s"].Value = string.Format("{0:###0}", getMax(1,2));
            dataGridView1.Rows[newrow].Cells["bolus_afternoon_s"].Value = string.Format("{0:##0.0}", getMax(2,2));
            dataGridView1.Rows[newrow].Cells["bg_evening_s"].Value = getMax(0,3);
            dataGridView1.Rows[newrow].Cells["carb_evening_s"].Value = string.Format("{0:###0}", getMax(1,3));
            dataGridView1.Rows[newrow].Cells["bolus_evening_s"].Value = string.Format("{0:##0.0}", getMax(2,3));
            dataGridView1.Rows[newrow].Cells["bg_night_s"].Value = getMax(0,4);
            dataGridView1.Rows[newrow].Cells["carb_night_s"].Value = string.Format("{0:###0}", getMax(1,4));
            dataGridView1.Rows[newrow].Cells["bolus_night_s"].Value = string.Format("{0:##0.0}", getMax(2,4));

            // Min reports 0 for a slot with no records, the same as a real zero, so read it
            // together with the Count row.
            newrow = dataGridView1.Rows.Add();
            dataGridView1.Rows[newrow].Cells[0].Value = "Min";
            dataGridView1.Rows[newrow].Cells["bg_dawn_s"].Value = getMin(0,0);
            dataGridView1.Rows[newrow].Cells["carb_dawn_s"].Value = string.Format("{0:###0}", getMin(1,0));
            dataGridView1.Rows[newrow].Cells["bolus_dawn_s"].Value = string.Format("{0:##0.0}", getMin(2,0));
            dataGridView1.Rows[newrow].Cells["bg_morning_s"].Value = getMin(0,1);
            dataGridView1.Rows[newrow].Cells["carb_morning_s"].Value = string.Format("{0:###0}", getMin(1,1));
            dataGridView1.Rows[newrow].Cells["bolus_morning_s"].Value = string.Format("{0:##0.0}", getMin(2,1));
            dataGridView1.Rows[newrow].Cells["bg_afternoon_s"].Value = getMin(0,2);
            dataGridView1.Rows[newrow].Cells["carb_afternoon_s"].Value = string.Format("{0:###0}", getMin(1,2));
            dataGridView1.Rows[newrow].Cells["bolus_afternoon_s"].Value = string.Format("{0:##0.0}", getMin(2,2));
            dataGridView1.Rows[newrow].Cells["bg_evening_s"].Value = getMin(0,3);
            dataGridView1.Rows[newrow].Cells["carb_evening_s"].Value = string.Format("{0:###0}", getMin(1,3));
            dataGridView1.Rows[newrow].Cells["bolus_evening_s"].Value = string.Format("{0:##0.0}", getMin(2, 3));
            dataGridView1.Rows[newrow].Cells["bg_night_s"].Value = getMin(0,4);
            dataGridView1.Rows[newrow].Cells["carb_night_s"].Value = string.Format("{0:###0}", getMin(1,4));
            dataGridView1.Rows[newrow].Cells["bolus_night_s"].Value = string.Format("{0:##0.0}", getMin(2,4));

            // Averages get one decimal for all three kinds, so a carbohydrate average of 45.25
            // shows as 45.3.
            newrow = dataGridView1.Rows.Add();
            dataGridView1.Rows[newrow].Cells[0].Value = "Avg";
            dataGridView1.Rows[newrow].Cells["bg_dawn_s"].Value = string.Format("{0:##0.0}",getAvg(0,0));
            dataGridView1.Rows[newrow].Cells["carb_dawn_s"].Value = string.Format("{0:##0.0}",getAvg(1,0));
            dataGridView1.Rows[newrow].Cells["bolus_dawn_s"].Value = string.Format("{0:##0.0}",getAvg(2,0));
            dataGridView1.Rows[newrow].Cells["bg_morning_s"].Value = string.Format("{0:##0.0}",getAvg(0,1));
            dataGridView1.Rows[newrow].Cells["carb_morning_s"].Value = string.Format("{0:##0.0}",getAvg(1,1));
            dataGridView1.Rows[newrow].Cells["bolus_morning_s"].Value = string.Format("{0:##0.0}",getAvg(2,1));
            dataGridView1.Rows[newrow].Cells["bg_afternoon_s"].Value = string.Format("{0:##0.0}",getAvg(0,2));
            dataGridView1.Rows[newrow].Cells["carb_afternoon_s"].Value = string.Format("{0:##0.0}",getAvg(1,2));
            dataGridView1.Rows[newrow].Cells["bolus_afternoon_s"].Value = string.Format("{0:##0.0}", getAvg(2,2));
            dataGridView1.Rows[newrow].Cells["bg_evening_s"].Value = string.Format("{0:##0.0}",getAvg(0,3));
            dataGridView1.Rows[newrow].Cells["carb_evening_s"].Value = string.Format("{0:##0.0}",getAvg(1,3));
            dataGridView1.Rows[newrow].Cells["bolus_evening_s"].Value = string.Format("{0:##0.0}",getAvg(2,3));
            dataGridView1.Rows[newrow].Cells["bg_night_s"].Value = string.Format("{0:##0.0}",getAvg(0,4));
            dataGridView1.Rows[newrow].Cells["carb_night_s"].Value = string.Format("{0:##0.0}",getAvg(1,4));
            dataGridView1.Rows[newrow].Cells["bolus_night_s"].Value = string.Format("{0:##0.0}",getAvg(2,4));

            // Count cells hold plain integers, the number of records per slot over the whole
            // range.
            newrow = dataGridView1.Rows.Add();
            dataGridView1.Rows[newrow].Cells[0].Value = "Count";
            dataGridView1.Rows[newrow].Cells["bg_dawn_s"].Value = getCount(0,0);
            dataGridView1.Rows[newrow].Cells["carb_dawn_s"].Value = getCount(1,0);
            dataGridView1.Rows[newrow].Cells["bolus_dawn_s"].Value = getCount(2,0);
            dataGridView1.Rows[newrow].Cells["bg_morning_s"].Value = getCount(0,1);
            dataGridView1.Rows[newrow].Cells["carb_morning_s"].Value = getCount(1,1);
            dataGridView1.Rows[newrow].Cells["bolus_morning_s"].Value = getCount(2,1);
            dataGridView1.Rows[newrow].Cells["bg_afternoon_s"].Value = getCount(0,2);
            dataGridView1.Rows[newrow].Cells["carb_afternoon_s"].Value = getCount(1,2);
            dataGridView1.Rows[newrow].Cells["bolus_afternoon_s"].Value = getCount(2,2);
            dataGridView1.Rows[newrow].Cells["bg_evening_s"].Value = getCount(0,3);
            dataGridView1.Rows[newrow].Cells["carb_evening_s"].Value = getCount(1,3);
            dataGridView1.Rows[newrow].Cells["bolus_evening_s"].Value = getCount(2,3);
            dataGridView1.Rows[newrow].Cells["bg_night_s"].Value = getCount(0,4);
            dataGridView1.Rows[newrow].Cells["carb_night_s"].Value = getCount(1,4);
            dataGridView1.Rows[newrow].Cells["bolus_night_s"].Value = getCount(2,4);

        }
        /// <summary>
        /// Decides whether a record's time belongs to slot param using only the hour, so minutes
        /// never move a record: with timeDawn 6, 05:59 has hour 5 and is slot 0, while 06:00 is
        /// slot 1. Lower bounds are inclusive and upper bounds exclusive, so each hour lands in
        /// exactly one slot while the settings rise from timeDawn to timeDinner. A param outside 0
        /// to 4 matches no record.
        /// </summary>
        private bool valid(HistoryRecord record,byte param)
        {
            int time = record.getRecordDate().Hour;
            bool valid = false;
            switch(param)
            {
                // Slot 0 is every hour before timeDawn, the span the Night header shows, though
                // the columns it fills carry dawn in their names.
                case 0:
                    if (time < Torvono.Properties.Settings.Default.timeDawn)
                    {
                        valid = true;
                    }
                    break;
                case 1:
                    if (time >= Torvono.Properties.Settings.Default.timeDawn && time < Torvono.Properties.Settings.Default.timeBreakfast)
                    {
                        valid = true;
                    }
                    break;
                case 2:
                    if (time >= Torvono.Properties.Settings.Default.timeBreakfast && time < Torvono.Properties.Settings.Default.timeLunch)
                    {
                        valid = true;
                    }
                    break;
                case 3:
                    if (time >= Torvono.Properties.Settings.Default.timeLunch && time < Torvono.Properties.Settings.Default.timeDinner)
                    {
                        valid = true;
                    }
                    break;
                // Slot 4 runs from timeDinner to the end of the day, the span the Evening header
                // shows.
                case 4:
                    if (time >= Torvono.Properties.Settings.Default.timeDinner)
                    {
                        valid = true;
                    }
                    break;
            }
            return valid;
        }

        /// <summary>
        /// Gets the mean as getSum divided by getCount, e.g. three readings summing to 300 give
        /// 100; an empty slot returns 0 instead of dividing by zero.
        /// </summary>
        public double getAvg(byte kind,byte param)
        {
            //param   0=dawn , 1=morning, 2=afternoon, 3=evening, 4=night
            int count = getCount(kind, param);
            double sum = getSum(kind, param);
            if (count == 0)
            {
                return 0;
            }

            sum /= count;
            return sum;
        }

        /// <summary>
        /// Starts from 0 and raises the result for each larger value in the slot, so an empty slot
        /// gives 0 and the result is never below 0.
        /// </summary>
        public double getMax(byte kind,byte param)
        {
            double ret = 0;
            // Any kind other than 0 or 1 reads the bolus list.
            ArrayList list;
            if (kind == 0)
            {
                list = alGlucoseList;
            }
            else if (kind == 1)
            {
                list = alCarboList;
            }
            else
            {
                list = alBolusList;
            }
            // Only records that valid accepts for this slot are compared.
            foreach (HistoryRecord record in list)
            {
                if (valid(record,param))
                {
                    if (ret < record.getRecordValue())
                    {
                        ret = record.getRecordValue();
                    }
                }
            }
            return ret;
        }

        public double getMin(byte kind,byte param)
        {
            //param   0=dawn , 1=morning, 2=afternoon, 3=evening, 4=night
            double ret = 0;
            // The list is chosen by kind just as in getMax.
            ArrayList list;
            if (kind == 0)
            {
                list = alGlucoseList;
            }
            else if (kind == 1)
            {
                list = alCarboList;
            }
            else
            {
                list = alBolusList;
            }
            // count marks the first matching record, whose value seeds the minimum; starting from
            // the initial 0 instead would leave 0 below every positive value. An empty slot
            // returns 0.
            int count = 0;
            foreach (HistoryRecord record in list)
            {
                if (valid(record, param))
                {
                    if (count == 0)
                    {
                        ret = record.getRecordValue();
                    }
                    else
                    {
                        if (ret > record.getRecordValue())
                        {
                            ret = record.getRecordValue();
                        }
                    }
                    count++;
                }
            }
            return ret;
        }

        /// <summary>
        /// Adds every value in the slot for the chosen kind; glucose sums are in whatever unit
        /// Retrieve stored.
        /// </summary>
        public double getSum(byte kind,byte param)
        {
            //param   0=dawn , 1=morning, 2=afternoon, 3=evening, 4=night
            double ret = 0;
            ArrayList list;

            if (kind == 0)
            {
                list = alGlucoseList;
            }
            else if (kind == 1)
            {
                list = alCarboList;
            }
            else
            {
                list = alBolusList;
            }
            foreach (HistoryRecord record in list)
            {
                if (valid(record, param))
                {
                    ret = ret + record.getRecordValue();
                }
            }
            return ret;
        }
        /// <summary>
        /// Counts the slot's records; getAvg uses this as its divisor, so both calls there take the
        /// same kind and slot.
        /// </summary>
        public int getCount(byte kind,byte param)
        {
            //param   0=dawn , 1=morning, 2=afternoon, 3=evening, 4=night
            int ret = 0;
            ArrayList list;

            if (kind == 0)
            {
                list = alGlucoseList;
            }
            else if (kind == 1)
            {
                list = alCarboList;
            }
            else
            {
                list = alBolusList;
            }
            foreach (HistoryRecord record in list)
            {
                if (valid(record, param))
                {
                    ret++;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sets From to the To picker's value, so the search covers only the day shown in To, which
        /// need not be the current date.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// The range ends now and starts seven days back; Retrieve then widens both ends to whole
        /// days, so eight calendar days appear, e.g. the 1st to the 8th.
        /// </summary>
        private void btnWeek1_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Same pattern fourteen days back, giving fifteen calendar days.
        /// </summary>
        private void btnWeek2_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-14);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();

        }

        /// <summary>
        /// Same pattern twenty-one days back, giving twenty-two calendar days.
        /// </summary>
        private void btnWeek3_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-21);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// AddMonths keeps the day number where it can and otherwise clamps it to the month's last
        /// day, so from 31 March the From date becomes the last day of February.
        /// </summary>
        private void btnMonth1_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-1);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// Three months back under the same AddMonths rule, so from 31 May the From date is 28 or
        /// 29 February.
        /// </summary>
        private void btnMonth3_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddMonths(-3);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }
    }
}
