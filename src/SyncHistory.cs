/*
 * Downloads a pump's history over a serial link and stores each record category in the database,
 * showing progress in the form's checkboxes, progress bar and status label. Download drives the
 * sequence: it syncs pump status, compares the pump serial with the expected device number,
 * connects, then calls Down once per category and passes the collected records to the matching DBA
 * insert method. Down sends one download command with a subcommand, then reads reply packets until
 * a timeout or a packet for another subcommand. It decodes each packet into a HistoryRecord and
 * appends it to the shared records list, which Download clears before each category. All of this
 * runs on the UI thread, so the explicit Update calls are what repaint the form between steps.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Torvono.Record;
using Torvono.Serial;

namespace Torvono
{
    public partial class SyncHistory : Form
    {
        /// <summary>
        /// Source of pump status; Sync fills the serial number and glucose unit that Download reads
        /// right after it.
        /// </summary>
        private Torvono.Record.InsulinPump pump;
        /// <summary>
        /// Serial link; Download opens it if needed before Sync and connects it before the first
        /// Down call.
        /// </summary>
        private Torvono.Serial.SerialEngine engine;

        /// <summary>
        /// Shared buffer between the two methods: Down appends decoded records, and Download clears
        /// it before each category and hands it to that category's insert.
        /// </summary>
        private ArrayList records;

        /// <summary>
        /// Start of the current wait window, in Environment.TickCount milliseconds, and its length;
        /// Down resets both for every request and every received packet.
        /// </summary>
        private int tick;
        private int tickLimit;

        /// <summary>
        /// Expected pump serial and patient: Download aborts if the pump reports another serial,
        /// and Down stamps both onto every record.
        /// </summary>
        private string mDeviceNo;
        private int mPatientID;

        /// <summary>
        /// Leaves pump, engine and records unset; only the four-argument constructor prepares the
        /// form for Download.
        /// </summary>
        public SyncHistory()
        {
            InitializeComponent();
        }

        public SyncHistory(InsulinPump pump, SerialEngine engine, int patientID, string deviceNo)
        {
            InitializeComponent();

            this.engine = engine;
            this.pump = pump;

            records = new ArrayList();
            tick = 0;
            // Matches the first-packet wait that Down sets anyway before each request.
            tickLimit = 2048;

            mPatientID = patientID;
            mDeviceNo = deviceNo;
        }

        private void toolStripButtonDownload_Click(object sender, EventArgs e)
        {
            // The wait cursor stays up for the whole download, because Download blocks the UI
            // thread until every category is done.
            this.Cursor = Cursors.WaitCursor;

            Download();

            this.Cursor = Cursors.Default;
        }

        private void Download()
        {
            // Opens the port only when it is closed, so a port that is already open is reused as
            // is.
            if (!engine.isOpen())
                engine.Open();

            try
            {
                //1. sync pump
                toolStripStatusLabel.Text = "sync pump status...";
                // The bar advances by ten before each step starts, so it reads 100 while alarms
                // are still downloading; Update forces a repaint because the message loop can't
                // run until Download returns.
                progressBar.Value = 10;
                this.Update();

                pump.Sync(engine);
                checkBoxSync.Checked = true;
                checkBoxSync.Invalidate();
                // Runs before Connect, so a pump with the wrong serial has nothing downloaded or
                // stored; the return inside try still runs the finally block.
                if (!pump.strDeviceNo.Equals(mDeviceNo))
                {
                    MessageBox.Show("[" + pump.strDeviceNo + "] Check pump serial no!!.");
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }

                // Saves the pump's glucose unit under its serial before any record of this
                // download is inserted.
                DBA dba = new DBA();
                dba.setGlucoseUnit(pump.strDeviceNo, pump.glucoseUnit);

                //2. pump engine connect
                toolStripStatusLabel.Text = "pump engine connect...";
                progressBar.Value = 20;
                this.Update();

                // Once Connect returns, checkBoxConnect becomes checked; the catch block reads
                // that checkbox to decide whether a disconnect is needed.
                engine.Connect();
                checkBoxConnect.Checked = true;
                checkBoxConnect.Invalidate();

                //3. download bolus
                records.Clear();
                toolStripStatusLabel.Text = "downloading bolus...";
                progressBar.Value = 30;
                this.Update();

                // The 200 ms sleep spaces out the category requests, and the insert is skipped
                // when no packet arrived for this category.
                Down(SerialParam.DOWNLOAD_SUB_BOLUS);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertBolus(records);
                checkBoxBolus.Checked = true;
                checkBoxBolus.Invalidate();

                //4. download blood glucose
                records.Clear();
                toolStripStatusLabel.Text = "downloading blood glucose...";
                progressBar.Value = 40;
                this.Update();

                Down(SerialParam.DOWNLOAD_SUB_GLUCO);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertBloodGlucose(records);
                checkBoxGlucose.Checked = true;
                checkBoxGlucose.Invalidate();

                //5. download carbohydrate
                records.Clear();
                toolStripStatusLabel.Text = "downloading carbohydrate...";
                progressBar.Value = 50;
                this.Update();

                Down(SerialParam.DOWNLOAD_SUB_CARBO);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertCarbohydrate(records);
                checkBoxCarbo.Checked = true;
                checkBoxCarbo.Invalidate();

                //6. download daily total
                records.Clear();
                toolStripStatusLabel.Text = "downloading daily total...";
                progressBar.Value = 60;
                this.Update();

                Down(SerialParam.DOWNLOAD_SUB_DAILY);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertDaily(records);
                checkBoxDaily.Checked = true;
                checkBoxDaily.Invalidate();

                //7. download suspend
                records.Clear();
                toolStripStatusLabel.Text = "downloading suspend...";
                progressBar.Value = 70;
                this.Update();

                // The form has no checkbox for suspend records, so this step only moves the bar;
                // the Clear after the insert also empties the list before the basal hour step.
                Down(SerialParam.DOWNLOAD_SUB_SUSPEND);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertSuspend(records);
                records.Clear();

                //8. download basal hour
                toolStripStatusLabel.Text = "downloading basal hour...";
                progressBar.Value = 80;
                this.Update();

                Down(SerialParam.DOWNLOAD_SUB_BASALHOUR);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertBasalHour(records);
                checkBoxBasalHour.Checked = true;
                checkBoxBasalHour.Invalidate();

                //9. download temporary basal
                records.Clear();
                toolStripStatusLabel.Text = "downloading tb...";
                progressBar.Value = 90;
                this.Update();

                Down(SerialParam.DOWNLOAD_SUB_TB);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertTempBasal(records);
                checkBoxTemporaryBasal.Checked = true;
                checkBoxTemporaryBasal.Invalidate();

                //10. download alarm
                records.Clear();
                toolStripStatusLabel.Text = "downloading alarms...";
                progressBar.Value = 100;
                this.Update();

                Down(SerialParam.DOWNLOAD_SUB_ALARM);
                System.Threading.Thread.Sleep(200);
                if (records.Count > 0)
                    dba.InsertAlarm(records);
                checkBoxAlarm.Checked = true;
                checkBoxAlarm.Invalidate();

                // Disconnect here when every step succeeds; the catch disconnects after a failure.
                engine.Disconnect();

                // DialogResult becomes OK only here, after all categories are stored and the pump
                // is disconnected.
                MessageBox.Show("Download is completed.");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Catches failures from Sync, Connect and the database inserts; the message goes
                // to the console and to the user.
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message);
                // A failure after Connect releases the pump too; its own failure is already logged.
                if (checkBoxConnect.Checked) try { engine.Disconnect(); } catch (Exception) { }
                Close();
            }
            finally
            {
                // Runs after success, after a failure and after the serial-mismatch return alike.
                toolStripStatusLabel.Text = "Ready";
                this.Update();
            }
        }

        /// <summary>
        /// Param picks the record category; decoded records are appended to records, which the
        /// caller must clear beforehand.
        /// </summary>
        private void Down(byte Param)
        {
            engine.ResetBuffer();
            engine.SetCommand(SerialParam.DOWNLOAD_CMD);
            engine.SetSubCommand(Param);
            engine.Write();

            // The first packet gets 2048 ms; each packet restarts the clock with a 512 ms limit.
            // Example: packets at 100 and 400 ms after the write end the loop about 912 ms after
            // the write if nothing else arrives.
            tick = System.Environment.TickCount;
            tickLimit = 2048;

            while ((System.Environment.TickCount - tick) <= tickLimit)
            {
                if (engine.Read() > 0)
                {
                    // A reply for another subcommand ends this category at once, and that packet
                    // is not decoded.
                    if (engine.GetSubCommand() != Param)
                        return;

                    tick = System.Environment.TickCount;
                    tickLimit = 512;

                    HistoryRecord record = new HistoryRecord();

                    // Each call takes the next field, so kind, six date-time bytes and type come
                    // first and the integer value last; the cases below reinterpret some of these
                    // bytes per kind.
                    byte kind = engine.GetParamByte();
                    byte year = engine.GetParamByte();
                    byte month = engine.GetParamByte();
                    byte day = engine.GetParamByte();
                    byte hour = engine.GetParamByte();
                    byte minute = engine.GetParamByte();
                    byte second = engine.GetParamByte();
                    byte type = engine.GetParamByte();
                    double value = engine.GetParamInt();

                    // The year byte counts from 2000; the DateTime constructor throws on fields
                    // out of range, such as month 0, and the catch below handles it.
                    DateTime d = new DateTime();
                    try
                    {
                        byte mask;

                        // A kind that matches no case leaves the record unused, and it is dropped.
                        switch (kind)
                        {
                            case SerialParam.RECORD_TYPE_BOLUS:
                                // Bolus timestamps drop the seconds, because the second byte
                                // carries the duration minutes.
                                d = new DateTime(year + 2000, month, day, hour, minute, 0);
                                record.setRecordDate(d);
                                mask = 0xF0;
                                // The upper nibble of type picks the bolus kind and the lower
                                // nibble holds the duration hours. Example: type 0x82, second 30,
                                // value 150 give upper nibble 0x80 and record type "S", hours 2,
                                // duration "02:30" and value 1.50.
                                switch (type & mask)
                                {
                                    case 0x80:
                                        record.setRecordType("S");
                                        break;
                                    case 0xC0:
                                        record.setRecordType("E");
                                        break;
                                    case 0xA0:
                                        record.setRecordType("DS");
                                        break;
                                    case 0x90:
                                        record.setRecordType("DE");
                                        break;
                                    default:
                                        record.setRecordType("None");
                                        break;
                                }
                                mask = 0x0F;
                                int hours = type & mask;
                                int minutes = second;
                                string duration = string.Format("{0:00}:{1:00}", hours, minutes);
                                record.setRecordDuration(duration);
                                value /= 100.0;
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_DAILY:
                                // Daily packets reuse the time bytes as two big-endian 16-bit
                                // totals in hundredths, and the date keeps midnight. Example: hour
                                // 1 and minute 44 give 1*256+44 = 300, a basal total of 3.00;
                                // second and type give the bolus total the same way.
                                d = new DateTime(year + 2000, month, day, 0, 0, 0);
                                record.setRecordDate(d);
                                value = hour * 256 + minute;
                                value /= 100.0;
                                record.setRecordDailyBasal(value);
                                value = second * 256 + type;
                                value /= 100.0;
                                record.setRecordDailyBolus(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;


                            case SerialParam.RECORD_TYPE_GLUCOSE:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                // Glucose values are stored as received, without the division by
                                // 100 that the other numeric kinds apply.
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_CARBO:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                // Carbohydrate values are stored as received, like glucose.
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_PRIME:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                value /= 100.0;
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_ERROR:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                value /= 100.0;
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_ALARM:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                // Any type byte other than the four listed maps to "None".
                                string alarms = "None";
                                if (type == 0x43)
                                    alarms = "Check";
                                else if (type == 0x4f)
                                    alarms = "Occlusion";
                                else if (type == 0x42)
                                    alarms = "Low Battery";
                                else if (type == 0x53)
                                    alarms = "Shutdown";
                                record.setRecordAlarm(alarms);
                                value /= 100.0;
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_SUSPEND:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                // Only 0x46 maps to "Off"; every other type byte is stored as
                                // "On".
                                string sus = "On";
                                if (type == 0x46)
                                    sus = "Off";
                                record.setStrRecordValue(sus);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_BASALHOUR:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                value /= 100.0;
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;

                            case SerialParam.RECORD_TYPE_TB:
                                d = new DateTime(year + 2000, month, day, hour, minute, second);
                                record.setRecordDate(d);
                                // The raw type byte is stored as a character code.
                                record.setRecordCode((char)type);
                                value /= 100.0;
                                record.setRecordValue(value);
                                record.setRecordPatientID(mPatientID);
                                record.setRecordDeviceNo(mDeviceNo);
                                records.Add(record);
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        // Decode failures, such as an invalid date, are reported here, not in
                        // Download's catch.
                        MessageBox.Show(e.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                    }
                }
            }
        }

        private void toolStripButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the form while it loads, before the user starts a download.
        /// </summary>
        private void SyncHistory_Load(object sender, EventArgs e)
        {
            this.Show();
        }

        /// <summary>
        /// Handler wired to the Close button in the form layout.
        /// </summary>
        private void toolStripButtonClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handler wired to the Download button in the form layout; unlike
        /// toolStripButtonDownload_Click, it leaves the cursor unchanged.
        /// </summary>
        private void toolStripButtonDown_Click(object sender, EventArgs e)
        {
            Download();
        }
    }
}
