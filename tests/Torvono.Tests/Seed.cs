using System;
using System.Collections;
using Torvono.Record;
using Torvono.torvonoDataSetTableAdapters;

namespace Torvono.Tests
{
    /// <summary>
    /// A fresh database with saved patients, and history records as a download hands them to
    /// DBA's insert methods.
    /// </summary>
    static class Seed
    {
        public const string DeviceNo = "TV00012345";
        public const int PatientID = 1;

        /// <summary>
        /// A fresh database whose first patient (ID 1) has the pump DeviceNo.
        /// </summary>
        public static void Patients(params string[] others)
        {
            Ui.FreshDatabase();
            PatientsTableAdapter adapter = new PatientsTableAdapter();
            adapter.Insert("Kim", DeviceNo, DateTime.Now);
            foreach (string deviceNo in others)
                adapter.Insert("Lee " + deviceNo, deviceNo, DateTime.Now);
        }

        public static HistoryRecord Record(DateTime at, double value)
        {
            HistoryRecord record = new HistoryRecord();
            record.setRecordDate(at);
            record.setRecordValue(value);
            record.setRecordPatientID(PatientID);
            record.setRecordDeviceNo(DeviceNo);
            return record;
        }

        public static HistoryRecord Bolus(DateTime at, double units, string type)
        {
            HistoryRecord record = Record(at, units);
            record.setRecordType(type);
            return record;
        }

        public static ArrayList List(params HistoryRecord[] records)
        {
            return new ArrayList(records);
        }
    }
}
