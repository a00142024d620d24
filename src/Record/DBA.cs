/*
 * Reads and writes a SQL Server Compact database whose connection string comes from the
 * application settings, opening a new connection in each call. Per-device settings live in the
 * Configures table. The two setters look up the device's row and update it, or insert one when the
 * lookup does not match, and the two getters read that row back. The eight Insert methods share
 * one import sequence for history records: find the earliest record time, delete that device's
 * rows from that time onward, then insert every record, all in one transaction that commits only
 * if each step succeeds. Bolus, daily, hourly basal and temporary basal amounts are multiplied by
 * 100 before storing, while glucose, carbohydrate and alarm amounts are stored as given.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Collections;
using System.Windows;
using System.Windows.Forms;

namespace Torvono.Record
{
	/// <summary>
	/// Holds no fields, so every call stands alone and calls never share a connection or a
	/// transaction; a setter followed by an import runs as two separate transactions.
	/// </summary>
	class DBA
	{
		/// <summary>
		/// Saves the unit setting for one device inside a transaction. When no Configures row has
		/// this deviceNo, ExecuteScalar returns null, the Equals call on it throws, and the catch
		/// block performs the insert on the same open transaction and commits it. The insert fills
		/// only deviceNo and unit, so the glucose limits are left to the table's defaults until
		/// setGlucoseZone updates that row.
		/// </summary>
		public void setGlucoseUnit(String deviceNo, int unit)
		{
			String cmdStr ="";
			SqlCeCommand cmd = null;
			// Open sits outside the try, so a connection failure propagates to the caller without
			// the catch block attempting an insert.
			SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
			cnn.Open();
			SqlCeTransaction transaction = cnn.BeginTransaction();
			try 
			{
				cmdStr = "SELECT deviceNo FROM Configures WHERE deviceNo = @deviceNo";
				cmd = new SqlCeCommand(cmdStr, cnn, transaction);
				// String.Format turns a null deviceNo into an empty string, so the parameter
				// itself is never null.
				cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
				String ret = (String)cmd.ExecuteScalar();
				// The else branch runs only when a row came back whose deviceNo differs from the
				// argument under String.Equals, which compares ordinally and case-sensitively; a
				// missing row never gets here because ret is null and the call throws first.
				if (ret.Equals(deviceNo))
				{
					cmdStr = "UPDATE Configures SET unit=@unit WHERE deviceNo = @deviceNo";
					// Each statement gets a new command bound to the same connection and
					// transaction, so the lookup and the write commit together.
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@unit", unit);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
					cmd.ExecuteNonQuery();
				}
				else
				{
					cmdStr = "INSERT INTO Configures (deviceNo, unit ) VALUES (@deviceNo,@unit)";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
					cmd.Parameters.AddWithValue("@unit", unit);
					cmd.ExecuteNonQuery();
				}
				// Commit is the last step of the try; if Commit itself throws, control still
				// passes to the catch block.
				transaction.Commit();
				
			}
			catch (Exception ex)
			{
				// Reached on any failure above, including the missing-row case; the insert reuses
				// the open transaction, and if it fails too, the exception leaves the method
				// uncommitted.
				cmdStr = "INSERT INTO Configures (deviceNo, unit ) VALUES (@deviceNo,@unit)";
				cmd = new SqlCeCommand(cmdStr, cnn, transaction);
				cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
				cmd.Parameters.AddWithValue("@unit", unit);
				cmd.ExecuteNonQuery();
				transaction.Commit();
			}
			finally 
			{
				// Closing here covers the committed paths and an exception thrown from the catch
				// block alike.
				cnn.Close();
			}
		}
		/// <summary>
		/// Stores the high and low glucose limits for a device, following the same update-or-insert
		/// pattern as setGlucoseUnit.
		/// </summary>
		public void setGlucoseZone(String deviceNo, double high, double low)
		{
			String cmdStr ="";
			SqlCeCommand cmd = null;
			SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
			cnn.Open();
			SqlCeTransaction transaction = cnn.BeginTransaction();
			try 
			{
				cmdStr = "SELECT deviceNo FROM Configures WHERE deviceNo = @deviceNo";
				cmd = new SqlCeCommand(cmdStr, cnn, transaction);
				cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
				// As in setGlucoseUnit, a device with no row yields null here, so for a new device
				// the insert is done by the catch block rather than the else branch.
				String ret = (String)cmd.ExecuteScalar();
				if (ret.Equals(deviceNo))
				{
					cmdStr = "UPDATE Configures SET bgHigh=@bgHigh, bgLow=@bgLow WHERE deviceNo = @deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@bgHigh", high);
					cmd.Parameters.AddWithValue("@bgLow", low);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
					cmd.ExecuteNonQuery();
				}
				else
				{
					// Inserts only the two limits and leaves unit to the table's default; the
					// order of the two setters does not matter, because whichever runs second
					// finds the row and updates it.
					cmdStr = "INSERT INTO Configures (deviceNo, bgHigh, bgLow ) VALUES (@deviceNo,@bgHigh, @bgLow)";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
					cmd.Parameters.AddWithValue("@bgHigh", high);
					cmd.Parameters.AddWithValue("@bgLow", low);
					cmd.ExecuteNonQuery();
				}
				transaction.Commit();
			}
			catch (Exception ex)
			{
				// A failed UPDATE on an existing row also lands here and then tries to insert the
				// limits under the same transaction.
				cmdStr = "INSERT INTO Configures (deviceNo, bgHigh, bgLow ) VALUES (@deviceNo,@bgHigh, @bgLow)";
				cmd = new SqlCeCommand(cmdStr, cnn, transaction);
				cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
				cmd.Parameters.AddWithValue("@bgHigh", high);
				cmd.Parameters.AddWithValue("@bgLow", low);
				cmd.ExecuteNonQuery();
				transaction.Commit();
			}
			finally 
			{
				cnn.Close();
			}
		}
		/// <summary>
		/// Returns the stored unit, or -1 when the read fails for any reason. No row makes
		/// ExecuteScalar return null and the unboxing cast throws; a NULL unit comes back as
		/// DBNull, and any value not boxed as int fails the cast too. A failure to open the
		/// connection is outside the try and reaches the caller.
		/// </summary>
		public int getGlucoseUnit(String deviceNo)
		{
			String cmdStr ="";
			int ret = -1;
			SqlCeCommand cmd = null;
			SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
			cnn.Open();
			try 
			{
				cmdStr = "SELECT unit FROM Configures WHERE deviceNo = @deviceNo";
				cmd = new SqlCeCommand(cmdStr, cnn);
				cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
				ret = (int)cmd.ExecuteScalar();
			}
			catch (Exception ex)
			{
			}
			finally 
			{
				cnn.Close();
			}
			return ret;
		}

		/// <summary>
		/// Returns every column of the device's Configures rows as a DataTable. Errors inside the
		/// query are swallowed and the table is returned as filled so far, so callers see zero rows
		/// both for an unknown device and for a failed query. An error opening the connection is
		/// not caught.
		/// </summary>
		public DataTable getConfigures(String deviceNo)
		{
			String cmdStr ="";
			DataTable tab = new DataTable();
			SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
			cnn.Open();
			try 
			{
				cmdStr = "SELECT * FROM Configures WHERE deviceNo = @deviceNo";
				SqlCeCommand cmd = new SqlCeCommand(cmdStr, cnn);
				cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNo));
				SqlCeDataAdapter da = new SqlCeDataAdapter();
				da.SelectCommand = cmd;
				// The connection is already open, and a data adapter leaves an already-open
				// connection open after Fill, so the finally block below is what closes it.
				da.Fill(tab);
			}
			catch (Exception ex)
			{
			}
			finally 
			{
				cnn.Close();
			}
			return tab;
		}
		/// <summary>
		/// Replaces a device's dose history from the earliest record date onward. Failures of the
		/// delete or of any insert roll all of it back and are rethrown with the SQL text appended.
		/// </summary>
		public void InsertBolus(ArrayList records)
		{
			try
			{
				string cmdStr="";
				// The cutoff starts at the current time and is lowered to the earliest record
				// time. The yyyy-MM-dd HH:mm:ss pattern gives every field a fixed width, with the
				// largest unit first, so comparing the strings character by character orders them
				// the same way as the times they stand for.
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					// If every record is dated after now, the cutoff stays at now and only rows
					// from now onward are deleted; an empty list also leaves it at now.
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				// The connection opens only after the loop, so an element that is not a
				// HistoryRecord fails the foreach cast before any database work starts.
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					// The device number for the delete comes only from the first record, so every
					// record in one call is treated as the same device. An empty list makes
					// records[0] throw here, before anything is deleted; the transaction is rolled
					// back, the connection closed, and the caller gets the message.
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					// Deleting from the earliest imported time onward keeps the stored rows older
					// than this import, and lets an import that overlaps stored history replace
					// those rows instead of duplicating them.
					cmdStr = "DELETE FROM Bolus WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					// This handler closes the connection itself, because the finally block further
					// down belongs only to the insert block and is never reached from here.
					transaction.Rollback();
					cnn.Close();
					// Callers receive a plain Exception whose message is the original message, a
					// line break, and the statement that was running.
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						// onDown is the import time, taken again for each record, so rows from one
						// call can carry different seconds if the loop crosses a second boundary.
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO Bolus (onDate, type, duration, amount, onDown, patientID, deviceNo )";
						cmdStr += "VALUES (@onDate,@type, @duration, @amount, @onDown, @patientID, @deviceNo)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						// Type and duration are stored as their string forms; a null becomes an
						// empty string.
						cmd.Parameters.AddWithValue("@type", String.Format("{0}", record.getRecordType()));
						cmd.Parameters.AddWithValue("@duration", String.Format("{0}", record.getRecordDuration()));
						// The amount is stored scaled by 100, so a value of 1.25 is written as
						// 125.
						cmd.Parameters.AddWithValue("@amount", record.getRecordValue() * 100);
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						// Each row takes its own record's device number, so a record for another
						// device is inserted under that device without that device's later rows
						// having been cleared.
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						// A failed row is written to the console and rethrown, so the whole
						// import, the delete included, is rolled back and the caller sees it.
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					// Commit runs once, after the last insert, so the delete and every new row
					// become visible together.
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					// After the rollback, the deleted rows are back and none of the new rows
					// remain; the finally block then closes the connection.
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				// Anything escaping the inner handlers, the cutoff loop, Open or BeginTransaction
				// passes through here unchanged, except that throw ex restarts the stack trace at
				// this method.
				throw ex;
			}
		}
		/// <summary>
		/// Imports daily totals with the same cutoff, delete and insert sequence as InsertBolus,
		/// writing basal, bolus and their sum, each scaled by 100.
		/// </summary>
		public void InsertDaily(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					// Stored Daily rows dated before the cutoff are kept, so only days from the
					// oldest imported record onward are replaced.
					cmdStr = "DELETE FROM Daily WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO Daily (onDate, basal, bolus, onDown, patientID, deviceNo, total )";
						cmdStr += "VALUES (@onDate,@basal, @bolus, @onDown, @patientID, @deviceNo, @total)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						cmd.Parameters.AddWithValue("@basal", record.getRecordDailyBasal() * 100);
						cmd.Parameters.AddWithValue("@bolus", record.getRecordDailyBolus() * 100);
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						// The total is computed again from the two getters rather than from the
						// scaled parameters above; basal 10.5 and bolus 4.25 give 1475.
						cmd.Parameters.AddWithValue("@total", (record.getRecordDailyBasal() + record.getRecordDailyBolus())* 100);
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Imports glucose readings into BloodGlucoses with the shared cutoff, delete and insert
		/// sequence; unlike the dose tables, the amount is stored unscaled.
		/// </summary>
		public void InsertBloodGlucose(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					// A failure here is wrapped with the DELETE text, so the caller can tell a
					// failed clear from a failed insert by the statement at the end of the
					// message.
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					cmdStr = "DELETE FROM BloodGlucoses WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO BloodGlucoses (onDate, amount, onDown, patientID, deviceNo )";
						cmdStr += "VALUES (@onDate,@amount, @onDown, @patientID, @deviceNo)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						cmd.Parameters.AddWithValue("@amount", record.getRecordValue());
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					// Here the message ends with the INSERT text, which is identical for every
					// row, so it does not identify which record failed.
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Imports carbohydrate entries into Carbohydrates the same way as InsertBloodGlucose,
		/// including the unscaled amount.
		/// </summary>
		public void InsertCarbohydrate(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					cmdStr = "DELETE FROM Carbohydrates WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO Carbohydrates (onDate, amount, onDown, patientID, deviceNo )";
						cmdStr += "VALUES (@onDate,@amount, @onDown, @patientID, @deviceNo)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						cmd.Parameters.AddWithValue("@amount", record.getRecordValue());
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Imports hourly basal amounts into BasalHour, scaling each by 100 as InsertBolus does.
		/// </summary>
		public void InsertBasalHour(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					cmdStr = "DELETE FROM BasalHour WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO BasalHour (onDate, amount, onDown, patientID, deviceNo )";
						cmdStr += "VALUES (@onDate,@amount, @onDown, @patientID, @deviceNo)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						// Scaled by 100 like bolus amounts, so 0.05 is written as 5.
						cmd.Parameters.AddWithValue("@amount", record.getRecordValue() * 100);
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Imports suspend events into Suspends; each row stores a code as text and no amount.
		/// </summary>
		public void InsertSuspend(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					cmdStr = "DELETE FROM Suspends WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO Suspends (onDate, code, onDown, patientID, deviceNo )";
						cmdStr += "VALUES (@onDate,@code, @onDown, @patientID, @deviceNo)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						// The code is the string form of whatever getStrRecordValue returns; a
						// null becomes an empty code.
						cmd.Parameters.AddWithValue("@code", String.Format("{0}", record.getStrRecordValue()));
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Imports temporary basal entries into TempBasal, storing the amount scaled by 100
		/// together with the record's code as text.
		/// </summary>
		public void InsertTempBasal(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					cmdStr = "DELETE FROM TempBasal WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO TempBasal (onDate, amount, onDown, patientID, deviceNo, code )";
						cmdStr += "VALUES (@onDate,@amount, @onDown, @patientID, @deviceNo,@code)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						cmd.Parameters.AddWithValue("@amount", record.getRecordValue() * 100);
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						// The code goes in as text through String.Format, so a null code is stored
						// as an empty string.
						cmd.Parameters.AddWithValue("@code", String.Format("{0}", record.getRecordCode()));
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Imports alarms into Alarms, storing the alarm as text and the amount unscaled.
		/// </summary>
		public void InsertAlarm(ArrayList records)
		{
			try
			{
				string cmdStr="";
				string cutoff = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				SqlCeCommand cmd = null;
				foreach (HistoryRecord record in records)
				{
					
					string recordDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
					if (recordDate.CompareTo(cutoff) < 0)
					{
						cutoff = recordDate; 
					}
				}
				SqlCeConnection cnn = new SqlCeConnection(Properties.Settings.Default.torvonoConnectionString);
				cnn.Open();
				SqlCeTransaction transaction = cnn.BeginTransaction();

				try
				{
					HistoryRecord record1 = (HistoryRecord)records[0];
					String deviceNoStr = record1.getRecordDeviceNo();
					cmdStr = "DELETE FROM Alarms WHERE onDate >= @onDate and deviceno=@deviceNo";
					cmd = new SqlCeCommand(cmdStr, cnn, transaction);
					cmd.Parameters.AddWithValue("@onDate", cutoff);
					cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", deviceNoStr));
					cmd.ExecuteNonQuery();						
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					cnn.Close();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				try
				{
					foreach (HistoryRecord record in records)
					{
						string onDate = String.Format("{0:yyyy-MM-dd HH:mm:ss}", record.getRecordDate());
						string onDown = String.Format("{0:yyyy-MM-dd HH:mm:ss}", System.DateTime.Now);
						cmdStr = "INSERT INTO Alarms (onDate, alarm, onDown, patientID, deviceNo, amount )";
						cmdStr += "VALUES (@onDate,@alarm, @onDown, @patientID, @deviceNo, @amount)";
						cmd = new SqlCeCommand(cmdStr, cnn, transaction);
						cmd.Parameters.AddWithValue("@onDate", onDate);
						// The alarm is stored in its string form; a null becomes an empty string.
						cmd.Parameters.AddWithValue("@alarm", String.Format("{0}", record.getRecordAlarm()));
						cmd.Parameters.AddWithValue("@onDown", onDown);
						cmd.Parameters.AddWithValue("@patientID", record.getRecordPatientID());
						cmd.Parameters.AddWithValue("@deviceNo", String.Format("{0}", record.getRecordDeviceNo()));
						// Alarm amounts are stored without the factor of 100 used for the bolus,
						// daily, hourly basal and temporary basal tables.
						cmd.Parameters.AddWithValue("@amount", record.getRecordValue());
						try
						{
							cmd.ExecuteNonQuery();
						}
						catch(Exception ex)
						{
							Console.WriteLine(ex.Message);
							throw;
						}
					}
					transaction.Commit();
				}
				catch (Exception ex)
				{
					transaction.Rollback();
					throw new Exception(ex.Message + "\r\n" + cmdStr);
				}
				finally
				{
					cnn.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
