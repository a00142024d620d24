/*
 * Shows one patient's bolus records for a chosen day range as a scatter chart. Every button and
 * the form load end in Retrieve. Retrieve fills the Bolus table for the patient and range, resets
 * the chart through initChart, sorts each row by its type code into one of four lists, and plots
 * each list as its own series, with time on X and amount on Y. The handlers only set the two date
 * pickers. The week buttons share mWeekCnt, the number of weeks shown back from now.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Torvono.Record;

namespace Torvono
{
    public partial class InsulinBolus : Form
    {
        private String mDeviceNo;
        private String mUserName;
        private int mPatientID;
        /// <summary>
        /// Per-type buffers for the last retrieval; initChart empties them, so each Retrieve
        /// rebuilds them from the freshly filled table.
        /// </summary>
        private ArrayList alBolusStepList = new ArrayList();
        private ArrayList alBolusExtList = new ArrayList();
        private ArrayList alBolusDualStepList = new ArrayList();
        private ArrayList alBolusDualExtList = new ArrayList();
        private ArrayList alInsulinList = new ArrayList();
        /// <summary>
        /// Number of weeks the week buttons span back from now; starts at 1 and is kept at 1 or
        /// more by btnWeekPlus_Click.
        /// </summary>
        private int mWeekCnt = 1;

        public InsulinBolus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the patient ID that Retrieve passes to the table adapter; the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        public InsulinBolus(int patientID, string deviceNo, string username)
        {
            InitializeComponent();
            mDeviceNo = deviceNo;
            mUserName = username;
            mPatientID = patientID;
        }

        private void toolStripEnd_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Empties the four type lists and the chart data, then sets up four scatter series in the
        /// first pane: 0 Step, 1 Ext., 2 Dual Step, 3 Dual Ext. Retrieve writes points by these
        /// same indices, so this order must match the type mapping there.
        /// </summary>
        private void initChart()
        {
            alBolusStepList.Clear();
            alBolusExtList.Clear();
            alBolusDualStepList.Clear();
            alBolusDualExtList.Clear();

            chartBolus.Data.Clear();
            chartBolus.Data.Series = 4;
            chartBolus.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.DateTime;
            chartBolus.AxisX.Staggered = true;

            chartBolus.Series[0].Text = "Step";
            chartBolus.Series[0].Gallery = ChartFX.WinForms.Gallery.Scatter;
            chartBolus.Series[0].MarkerShape = ChartFX.WinForms.MarkerShape.Rect;
            chartBolus.Series[0].MarkerSize = 3;
            chartBolus.Series[0].Pane = chartBolus.Panes[0];
            chartBolus.Series[0].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            chartBolus.Series[0].AxisY.LabelsFormat.Decimals = 1;

            chartBolus.Series[1].Text = "Ext.";
            chartBolus.Series[1].Gallery = ChartFX.WinForms.Gallery.Scatter;
            chartBolus.Series[1].MarkerShape = ChartFX.WinForms.MarkerShape.Diamond;
            chartBolus.Series[1].Pane = chartBolus.Panes[0];
            chartBolus.Series[1].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            chartBolus.Series[1].AxisY.LabelsFormat.Decimals = 1;


            chartBolus.Series[2].Text = "Dual Step";
            chartBolus.Series[2].Gallery = ChartFX.WinForms.Gallery.Scatter;
            chartBolus.Series[2].MarkerShape = ChartFX.WinForms.MarkerShape.X;
            chartBolus.Series[2].Color = Color.DarkGreen;
            chartBolus.Series[2].Pane = chartBolus.Panes[0];
            chartBolus.Series[2].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            chartBolus.Series[2].AxisY.LabelsFormat.Decimals = 1;

            chartBolus.Series[3].Text = "Dual Ext.";
            chartBolus.Series[3].Gallery = ChartFX.WinForms.Gallery.Scatter;
            chartBolus.Series[3].MarkerShape = ChartFX.WinForms.MarkerShape.Cross;
            chartBolus.Series[3].MarkerSize = 4;
            chartBolus.Series[3].Color = Color.Gold;
            chartBolus.Series[3].Pane = chartBolus.Panes[0];
            chartBolus.Series[3].AxisY.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.Number;
            chartBolus.Series[3].AxisY.LabelsFormat.Decimals = 1;
        }

        /// <summary>
        /// Opens on the last seven days: From moves back seven days from now while To keeps its
        /// current value, then the chart is loaded once.
        /// </summary>
        private void InsulinBolus_Load(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            Retrieve();
        }

        private void btnRetrive_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        /// <summary>
        /// Reloads the Bolus table and redraws the chart for the range in the two pickers; any
        /// exception, such as a failing query, is shown in a message box and leaves the chart as
        /// far as it got.
        /// </summary>
        private void Retrieve()
        {
            try
            {
                DateTime selectedDateTo = dateTimePickerTo.Value;
                DateTime selectedDateFrom = dateTimePickerFrom.Value;
                // From is cut to midnight and To stretched to 23:59:59, so whole days are covered
                // whatever time the pickers hold; with From at 14:20 on one day and To at 09:05
                // two days later, the query spans three full days.
                DateTime selectedDateTimeFrom = new DateTime(selectedDateFrom.Year, selectedDateFrom.Month, selectedDateFrom.Day, 0, 0, 0);
                DateTime selectedDateTimeTo = new DateTime(selectedDateTo.Year, selectedDateTo.Month, selectedDateTo.Day, 23, 59, 59);

                bolusTableAdapter.FillByPatientID(torvonoDataSet.Bolus, mPatientID, selectedDateTimeFrom, selectedDateTimeTo);

                initChart();

                chartBolus.AxisX.LabelsFormat.Format = ChartFX.WinForms.AxisFormat.DateTime;
                // Axis bounds come from the requested range, not from the data, as OLE Automation
                // day numbers matching the X values below, so a sparse range still shows its full
                // span.
                chartBolus.AxisX.Max = selectedDateTimeTo.ToOADate();
                chartBolus.AxisX.Min = selectedDateTimeFrom.ToOADate();
                if (torvonoDataSet.Bolus.Count > 0)
                {
                    String type;


                    // Each row becomes a HistoryRecord and is sorted by its type code: S, E, DS
                    // and DE go to series 0 to 3; rows with any other code are not plotted.
                    for (int i = 0; i < torvonoDataSet.Bolus.Count; i++)
                    {
                        HistoryRecord hr = new HistoryRecord();
                        hr.setRecordDate(torvonoDataSet.Bolus[i].onDate);
                        hr.setRecordValue(torvonoDataSet.Bolus[i].amount);
                        type = torvonoDataSet.Bolus[i].type;
                        if (type == "S")
                            alBolusStepList.Add(hr);
                        else if (type == "E")
                            alBolusExtList.Add(hr);
                        else if (type == "DS")
                            alBolusDualStepList.Add(hr);
                        else if (type == "DE")
                            alBolusDualExtList.Add(hr);
                    }
                    // ArrayList의 date를 chart의 x로, value를 chart의 y
                    int cnt = 0;

                    // cnt restarts at 0 for each list because each series has its own point index;
                    // X is the record time as an OLE Automation date and Y is the amount.
                    foreach (HistoryRecord hr in alBolusStepList)
                    {
                        chartBolus.Data.X[0, cnt] = hr.getRecordDate().ToOADate();
                        chartBolus.Data.Y[0, cnt] = hr.getRecordValue();
                        cnt++;
                    }

                    cnt = 0;
                    foreach (HistoryRecord hr in alBolusExtList)
                    {
                        chartBolus.Data.X[1, cnt] = hr.getRecordDate().ToOADate();
                        chartBolus.Data.Y[1, cnt] = hr.getRecordValue();
                        cnt++;
                    }
                    cnt = 0;
                    foreach (HistoryRecord hr in alBolusDualStepList)
                    {
                        chartBolus.Data.X[2, cnt] = hr.getRecordDate().ToOADate();
                        chartBolus.Data.Y[2, cnt] = hr.getRecordValue();
                        cnt++;
                    }
                    cnt = 0;
                    foreach (HistoryRecord hr in alBolusDualExtList)
                    {
                        chartBolus.Data.X[3, cnt] = hr.getRecordDate().ToOADate();
                        chartBolus.Data.Y[3, cnt] = hr.getRecordValue();
                        cnt++;
                    }
                }
            }
            catch (Exception ie)
            {
                MessageBox.Show(ie.Message);
            }
        }

        /// <summary>
        /// Shows a single day, the one in the To picker, by copying To into From; it does not move
        /// To to the current date.
        /// </summary>
        private void btnToday_Click(object sender, EventArgs e)
        {
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// Sets a range starting 14 days before now and ending now, then reloads.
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
        /// Month ranges step back calendar months with AddMonths, so their length in days depends
        /// on the months crossed rather than being a fixed count.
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
        /// Moves To forward one day and sets From equal to it, so the view becomes that single day;
        /// Retrieve then widens it to 00:00:00 through 23:59:59.
        /// </summary>
        private void btnDayPlus_Click(object sender, EventArgs e)
        {
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(1);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// Same as btnDayPlus_Click but one day back.
        /// </summary>
        private void btnDayMinus_Click(object sender, EventArgs e)
        {
            dateTimePickerTo.Value = dateTimePickerTo.Value.AddDays(-1);
            dateTimePickerFrom.Value = dateTimePickerTo.Value;
            Retrieve();
        }

        /// <summary>
        /// Resets the shared week count to 1 and the button label to match, then shows the last
        /// seven days.
        /// </summary>
        private void btnWeek1_Click(object sender, EventArgs e)
        {
            mWeekCnt = 1;
            btnWeek1.Text = "1 Week";
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// The plus button shortens the span: it lowers mWeekCnt with a floor of 1, so from 2 weeks
        /// it goes to 1 and pressing again stays at 1; From is then set 7 × mWeekCnt days before
        /// now.
        /// </summary>
        private void btnWeekPlus_Click(object sender, EventArgs e)
        {
            mWeekCnt--;
            if (mWeekCnt < 1) mWeekCnt = 1;
            btnWeek1.Text = mWeekCnt + " Week";
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7 * mWeekCnt);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }

        /// <summary>
        /// The minus button lengthens the span by one week with no upper limit; from 3 weeks it
        /// goes to 4, putting From 28 days before now.
        /// </summary>
        private void btnWeekMinus_Click(object sender, EventArgs e)
        {
            mWeekCnt++;
            btnWeek1.Text = mWeekCnt + " Week";
            dateTimePickerFrom.Value = DateTime.Now.AddDays(-7 * mWeekCnt);
            dateTimePickerTo.Value = DateTime.Now;
            Retrieve();
        }
    }
}
