/*
 * Downloads history records from an insulin pump over a serial engine and saves them through DBA.
 * Showing the form runs Download, which syncs pump status, checks the pump serial against the
 * expected device number, connects, then goes through each record category in a fixed order. For
 * each category, Down sends a download command and parses the replies into the shared records
 * list, and Download passes that list to the matching DBA insert. Download and Down share records,
 * tick and tickLimit, so records must be cleared before each category. Most steps tick a check box
 * and move the progress bar.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlServerCe;
using System.Threading;

using Torvono.Serial;
using Torvono.Record;

namespace Torvono
{
	public partial class SyncPump : System.Windows.Forms.Form
	{
		/// <summary>
		/// Synced first; its strDeviceNo and glucoseUnit are read after Sync.
		/// </summary>
		private InsulinPump pump;
		private SerialEngine engine;
		/// <summary>
		/// Down appends parsed records here and Download passes the list to DBA, one category at a
		/// time.
		/// </summary>
		private ArrayList records;
		/// <summary>
		/// Start time of Down's current wait window. Down resets it on each call and after each
		/// reply.
		/// </summary>
		private int tick;
		private int tickLimit;
		/// <summary>
		/// Expected pump serial; it is also stamped on every parsed record.
		/// </summary>
		private string mDeviceNo;
		private int mPatientID;


		/// <summary>
		/// Leaves pump, engine and records unset, so Download, which runs on Shown, needs the other
		/// constructor.
		/// </summary>
		public SyncPump()
		{
			InitializeComponent();
		}

		/// <summary>
		/// patientID and deviceNo are copied onto every record built by Down.
		/// </summary>
		public SyncPump(InsulinPump pump, SerialEngine engine, int patientID, string deviceNo)
		{
			InitializeComponent();

			this.engine = engine;
			this.pump = pump;

			this.records = new ArrayList();
			this.tick = 0;
			this.tickLimit = 2048;
			this.mPatientID = patientID;
			this.mDeviceNo = deviceNo;
		}


		

		private void toolStripButtonDownload_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.Download();
			this.Cursor = Cursors.Default;
		}

		private void Download()
		{
			// The port is opened outside the try, so a failure here does not reach the catch's
			// message box and goes up to the Shown handler.
			if(!this.engine.isOpen())
				this.engine.Open();

			try
			{
				this.toolStripStatusLabel.Text = "sync pump status...";
				this.progressBar.Value = 10;
				this.Update();

				// Sync must come before the serial check and the glucose unit save, since both
				// read pump fields afterwards.
				this.pump.Sync(this.engine);

				this.checkBoxSync.Checked = true;
				this.checkBoxSync.Invalidate();

				// On a mismatch the dialog cancels before Connect and before any record is
				// written. The finally block still resets the status text.
				if(!pump.strDeviceNo.Equals(this.mDeviceNo))
				{
					MessageBox.Show("[" + pump.strDeviceNo + "] Check pump serial no!!.");
					this.DialogResult = DialogResult.Cancel;
					this.Close();
					return;
				}

				// The glucose unit is stored only after the serial has matched, keyed by the
				// pump's own device number.
				DBA dba = new DBA();
				dba.setGlucoseUnit(this.pump.strDeviceNo, this.pump.glucoseUnit);

				this.toolStripStatusLabel.Text = "pump engine connect...";
				this.progressBar.Value = 20;
				this.Update();
				this.engine.Connect();

				// This check box also serves as the flag the catch block reads to decide whether
				// Disconnect is needed.
				this.checkBoxConnect.Checked = true;
				this.checkBoxConnect.Invalidate();

				// Down only appends, so without this Clear the previous category's records would
				// be inserted again under the next category's insert.
				records.Clear();
				this.toolStripStatusLabel.Text = "downloading bolus...";
				this.progressBar.Value = 30;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_BOLUS);
				Thread.Sleep(200);
				// An empty category skips the database call but its check box is still ticked.
				if(records.Count > 0) dba.InsertBolus(this.records);
				this.checkBoxBolus.Checked = true;
				this.checkBoxBolus.Invalidate();

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading blood glucose...";
				this.progressBar.Value = 40;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_GLUCO);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertBloodGlucose(this.records);
				this.checkBoxGlucose.Checked = true;
				this.checkBoxGlucose.Invalidate();

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading carbohydrate...";
				this.progressBar.Value = 50;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_CARBO);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertCarbohydrate(this.records);
				this.checkBoxCarbo.Checked = true;
				this.checkBoxCarbo.Invalidate();

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading daily total...";
				this.progressBar.Value = 60;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_DAILY);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertDaily(this.records);
				this.checkBoxDaily.Checked = true;
				this.checkBoxDaily.Invalidate();

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading suspend...";
				this.progressBar.Value = 70;
				this.Update();
				// Suspend records have no check box, so only the status text and progress bar show
				// this step.
				this.Down(SerialParam.DOWNLOAD_SUB_SUSPEND);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertSuspend(this.records);

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading basal hour...";
				this.progressBar.Value = 80;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_BASALHOUR);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertBasalHour(this.records);
				this.checkBoxBasalHour.Checked = true;
				this.checkBoxBasalHour.Invalidate();

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading tb...";
				this.progressBar.Value = 90;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_TB);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertTempBasal(this.records);
				this.checkBoxTemporaryBasal.Checked = true;
				this.checkBoxTemporaryBasal.Invalidate();

				records.Clear();
				this.toolStripStatusLabel.Text = "downloading alarms...";
				// The progress value is set before each download, so the bar reads 100 while
				// alarms are still being fetched.
				this.progressBar.Value = 100;
				this.Update();
				this.Down(SerialParam.DOWNLOAD_SUB_ALARM);
				Thread.Sleep(200);
				if(records.Count > 0) dba.InsertAlarm(this.records);
				this.checkBoxAlarm.Checked = true;
				this.checkBoxAlarm.Invalidate();

				// On the success path Disconnect is called here, and the catch block handles it on
				// failure.
				this.engine.Disconnect();

				MessageBox.Show("Download is completed.");
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch(Exception exception)
			{
				Console.WriteLine(exception.Message);
				MessageBox.Show(exception.Message);
				// A failure after Connect releases the pump too; its own failure is already logged.
				if(this.checkBoxConnect.Checked) try { this.engine.Disconnect(); } catch(Exception) { }
				this.Close();
			}
			finally
			{
				// Runs after Close on every path, including the early return on a serial mismatch.
				this.toolStripStatusLabel.Text = "Ready";
				this.Update();
			}
		}

		/// <summary>
		/// Sends DOWNLOAD_CMD with Param as the sub-command, then collects every history reply into
		/// records until the pump goes quiet. It returns early on the first reply whose sub-command
		/// differs from Param, so a stray or end-of-list frame ends this category at once.
		/// </summary>
		private void Down(byte Param)
		{
			// Clears leftover bytes so they are not parsed as the reply to this command.
			this.engine.ResetBuffer();
			this.engine.SetCommand(SerialParam.DOWNLOAD_CMD);
			this.engine.SetSubCommand(Param);
			this.engine.Write();

			// The first reply may take up to 2048 ms. After each reply the window becomes 512 ms
			// from that reply, so the loop ends after 512 ms of silence. With replies at 100 and
			// 400 ms, it exits at about 912 ms. The int subtraction stays correct when TickCount
			// wraps.
			this.tick = Environment.TickCount;
			this.tickLimit = 2048;

			while(Environment.TickCount - this.tick <= this.tickLimit)
			{
				if(this.engine.Read() > 0)
				{
					if(this.engine.GetSubCommand() != Param) return;

					this.tick = Environment.TickCount;
					this.tickLimit = 512;

					HistoryRecord record = new HistoryRecord();

					// The fields are read in a fixed order of type, year, month, day, hour,
					// minute, second, data and an int pulse. Any change must follow the frame
					// layout.
					byte rTYPE = this.engine.GetParamByte();
					byte rYEAR = this.engine.GetParamByte();
					byte rMONTH = this.engine.GetParamByte();
					byte rDAY = this.engine.GetParamByte();
					byte rHOUR = this.engine.GetParamByte();
					byte rMIN = this.engine.GetParamByte();
					byte rSEC = this.engine.GetParamByte();
					byte rDATA = this.engine.GetParamByte();
					double rPULSE = this.engine.GetParamInt();

					DateTime recordDateTime = new DateTime();

					// Out-of-range date bytes make the DateTime constructor throw. The catch drops
					// only that record and the loop goes on.
					try
					{
						// The type byte, not Param, chooses the parser. An unmatched type adds
						// nothing.
						switch (rTYPE)
						{
							case SerialParam.RECORD_TYPE_BOLUS:
								// Years are offset from 2000. Seconds are forced to 0 because rSEC
								// carries the duration's minutes in this record type.
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, 0);
								record.setRecordDate(recordDateTime);
								byte mask = 0xF0;
								// The high nibble of rDATA selects the record type and the low
								// nibble holds the duration's hours. For example, rDATA 0xA5
								// gives "DS" and 5.
								switch (rDATA & mask)
								{
									case 0x080:
										record.setRecordType("S");
										break;
									case 0x0C0:
										record.setRecordType("E");
										break;
									case 0x0A0:
										record.setRecordType("DS");
										break;
									case 0x090:
										record.setRecordType("DE");
										break;
									default:
										record.setRecordType("None");
										break;
								}
								mask = 0x0F;
								int hours = rDATA & mask;
								int minutes = rSEC;
								// The result is "hours:minutes" built from the low nibble and rSEC,
								// each padded to two digits. For example, 5 and 30 give "05:30".
								String duration = String.Format("{0:00}:{1:00}", hours, minutes);
								record.setRecordDuration(duration);
								// The raw count is scaled by 100, so 250 becomes 2.5.
								rPULSE /= 100.0;
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_DAILY:
								// A daily total has no time of day, so it is stored at midnight.
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, 0, 0, 0);
								record.setRecordDate(recordDateTime);
								// Hour and minute bytes form a big-endian 16-bit basal total, and
								// the second and data bytes form the bolus total. For example,
								// rHOUR 1 and rMIN 44 give 300, which becomes 3.00.
								rPULSE = (rHOUR * 256) + rMIN;
								rPULSE /= 100.0;
								record.setRecordDailyBasal(rPULSE);
								rPULSE = (rSEC * 256) + rDATA;
								rPULSE /= 100.0;
								record.setRecordDailyBolus(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_GLUCOSE:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								// Glucose and carbohydrate values are stored as the raw int, with
								// no division by 100.
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_CARBO:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_PRIME:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								rPULSE /= 100.0;
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_ERROR:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								rPULSE /= 100.0;
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_ALARM:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								String alarm = "None";
								// Any data byte outside these four codes is saved as "None".
								if(rDATA == 0x043)
									alarm = "Check";
								else if(rDATA == 0x04F)
									alarm = "Occlusion";
								else if(rDATA == 0x042)
									alarm = "Low Battery";
								else if(rDATA == 0x053)
									alarm = "Shutdown";
								record.setRecordAlarm(alarm);
								rPULSE /= 100.0;
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_SUSPEND:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								String onOff = "On";
								// Every other data byte means "On". The value is saved as a
								// string, and no numeric value is set.
								if(rDATA == 0x046)
									onOff = "Off";
								record.setStrRecordValue(onOff);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_BASALHOUR:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								rPULSE /= 100.0;
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
							case SerialParam.RECORD_TYPE_TB:
								recordDateTime = new DateTime(rYEAR + 2000, rMONTH, rDAY, rHOUR, rMIN, rSEC);
								record.setRecordDate(recordDateTime);
								// The data byte is stored as a character code, not as a number.
								record.setRecordCode((char)rDATA);
								rPULSE /= 100.0;
								record.setRecordValue(rPULSE);
								record.setRecordPatientID(this.mPatientID);
								record.setRecordDeviceNo(this.mDeviceNo);
								this.records.Add(record);
								break;
						}
					}
					catch(Exception exception)
					{
						// The date bytes are shown so the bad record can be found. The wait window
						// was already refreshed for this reply.
						MessageBox.Show(String.Format("y:{0} m:{1} d:{2}", rYEAR, rMONTH, rDAY) +":"+exception.Message, "Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		private void toolStripButtonClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs on Shown, so the dialog is on screen before Download blocks the UI thread.
		/// </summary>
		private void SyncPump_Shown(object sender, EventArgs e)
		{
			// Download closes the form itself on both the success and the error path inside its
			// try.
			Download();
		}

		
	}
}
