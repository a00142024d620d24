/*
 * Groups one day's basal-insulin history records and computes their total, maximum and minimum.
 * Records enter through Add or AddRecordList, which append to an ArrayList. getBasalSum, getMax
 * and getMin walk that list on every call, so nothing is cached and later additions show up at
 * once.
 */
using System;
using System.Collections;

namespace Torvono.Record
{
    class BasalDailyMaster
    {
        /// <summary>
        /// Counts calls to Add, so it matches the list length only while every record arrives
        /// through Add or AddRecordList.
        /// </summary>
        int iRecordCount = 0;

        private DateTime dtRecordDate;
        private ArrayList alBasalList;
        private double dDailySum;

        public BasalDailyMaster(DateTime dtRecordDate)
        {
            this.dtRecordDate = dtRecordDate;
            Init();
        }

        private void Init()
        {
            this.alBasalList = new ArrayList();
            this.dDailySum = 0;
        }

        public int GetRecordCount()
        {
            return iRecordCount;
        }

        /// <summary>
        /// Returns the number of records this day now holds.
        /// </summary>
        public int AddRecordList(ArrayList alRecordList)
        {
            // Each element is cast to HistoryRecord, so any other type throws InvalidCastException
            // partway through, after the earlier records have already been added.
            foreach (HistoryRecord record in alRecordList)
            {
                Add(record);
            }
            return alBasalList.Count;
        }

        public int Add(HistoryRecord record)
        {
            iRecordCount++;
            return alBasalList.Add(record);
        }

        public void setRecordDate(DateTime dtRecordDate)
        {
            this.dtRecordDate = dtRecordDate;
        }

        public DateTime getRecordDate()
        {
            return dtRecordDate;
        }

        /// <summary>
        /// Returns the internal list itself, not a copy, so records added through it change the
        /// computed values but not GetRecordCount.
        /// </summary>
        public ArrayList getBasalList()
        {
            return alBasalList;
        }

        public double getBasalSum()
        {
            double result = 0;
            foreach (HistoryRecord record in alBasalList)
            {
                result += record.getRecordValue();
            }
            return result;
        }

        public double getMax(byte param)
        {
            // Starting at 0 means an empty day returns 0, and so does a day whose values are all
            // zero or below.
            double result = 0;
            foreach (HistoryRecord record in alBasalList)
            {
                if (result < record.getRecordValue())
                {
                    result = record.getRecordValue();
                }
            }

            return result;
        }

        public double getMin(byte param)
        {
            double result = 0;
            int cnt = 0;
            foreach (HistoryRecord record in alBasalList)
            {
                // The first record seeds the minimum so that the starting 0 is never taken as a
                // bound; an empty day still returns 0.
                if (cnt == 0 || result > record.getRecordValue())
                {
                    result = record.getRecordValue();
                }
                cnt++;
            }

            return result;
        }
    }
}
