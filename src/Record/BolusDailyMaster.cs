/*
 * Groups one day's bolus history records and answers questions about them, either for the whole
 * day or for one of five time-of-day windows chosen by a param of 0 to 4. valid maps a record's
 * hour to a window using meal-time hours from application settings, and getMax, getMin, getSum,
 * getCount, getAvg and getBolus filter the list through it. getDailySum keeps a cached total that
 * only rises, and getBasalSum calls it before subtracting the live bolus sum from that cache.
 */
using System;
using System.Collections;

namespace Torvono.Record
{
    class BolusDailyMaster
    {
        /// <summary>
        /// Counts calls to Add; getBolusCnt returns the list length instead.
        /// </summary>
        int iRecordCount = 0;

        private DateTime dtRecordDate;
        private ArrayList alBolusList;
        private double dDailySum;

        private int iTimeDawn;
        private int iTimeBreakfast;
        private int iTimeLunch;
        private int iTimeDinner;

        public BolusDailyMaster(int glucoseUnit)
        {
            this.dtRecordDate = DateTime.MinValue;
            Init();
        }

        public BolusDailyMaster(DateTime dtRecordDate)
        {
            this.dtRecordDate = dtRecordDate;
            Init();
        }

        private void Init()
        {
            alBolusList = new ArrayList();
            dDailySum = 0;

            this.iTimeDawn = Torvono.Properties.Settings.Default.timeDawn;
            this.iTimeBreakfast = Torvono.Properties.Settings.Default.timeBreakfast;
            this.iTimeLunch = Torvono.Properties.Settings.Default.timeLunch;
            this.iTimeDinner = Torvono.Properties.Settings.Default.timeDinner;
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
            foreach (HistoryRecord record in alRecordList)
            {
                Add(record);
            }
            return alBolusList.Count;
        }

        /// <summary>
        /// Returns the index that ArrayList.Add gave the record, not a count.
        /// </summary>
        public int Add(HistoryRecord record)
        {
            iRecordCount++;
            return alBolusList.Add(record);
        }

        public void setRecordDate(DateTime dtRecordDate){
            this.dtRecordDate = dtRecordDate;
        }

        public DateTime getRecordDate()
        {
            return dtRecordDate;
        }

        public ArrayList getBolusList()
        {
            return alBolusList;
        }

        public double getDailySum()
        {
            // A cached total of 0 is read as not yet computed, so it is filled from getBolusSum
            // once records exist; after that the cache is only raised, never lowered. For example,
            // records of 1.5 and 2.0 cache 3.5, and adding 0.5 later raises it to 4.0.
            if (dDailySum == 0)
            {
                if (alBolusList.Count > 0)
                {
                    dDailySum = getBolusSum();
                }
            }
            else
            {
                if (dDailySum < getBolusSum())
                {
                    dDailySum = getBolusSum();
                }
            }
            return dDailySum;
        }

        public double getBasalSum()
        {
            double result = 0;
            // Returns the cached daily total minus the current bolus sum, or 0 while that total is
            // 0; getDailySum runs first so the cache reflects the records added so far.
            if (getDailySum() > 0)
            {
                result = this.dDailySum - getBolusSum();
            }
            return result;
        }

        public double getBolusSum()
        {
            double result = 0;
            foreach(HistoryRecord record in alBolusList)
            {
                result += record.getRecordValue();
            }
            return result;
        }

        public double getBolusAvg()
        {
            double result = 0;
            int iCount = 0;
            foreach (HistoryRecord record in alBolusList)
            {
                result += record.getRecordValue();
                iCount++;
            }

            // Divides only when at least one record exists, so an empty day returns 0 rather than
            // NaN.
            if (iCount > 0)
            {
                result /= iCount;
            }

            return result;
        }

        public int getBolusCnt()
        {
            return alBolusList.Count;
        }

        private bool valid(HistoryRecord record, byte param)
        {
            // Window bounds are hours read from settings on every call, each window including its
            // lower hour and excluding its upper one. With timeDawn 6 and timeBreakfast 10, a
            // record at 07:30 has hour 7 and matches only param 1. Param 0 takes hours before
            // timeDawn, 4 takes timeDinner onward, and any param outside 0 to 4 matches nothing.
            int iHour = record.getRecordDate().Hour;
            bool bResult = false;
            switch (param)
            {
                case 0:
                    if (iHour < Torvono.Properties.Settings.Default.timeDawn) bResult = true; break;
                case 1:
                    if (iHour >= Torvono.Properties.Settings.Default.timeDawn && iHour < Torvono.Properties.Settings.Default.timeBreakfast) bResult = true; break;
                case 2:
                    if (iHour >= Torvono.Properties.Settings.Default.timeBreakfast && iHour < Torvono.Properties.Settings.Default.timeLunch) bResult = true; break;
                case 3:
                    if (iHour >= Torvono.Properties.Settings.Default.timeLunch && iHour < Torvono.Properties.Settings.Default.timeDinner) bResult = true; break;
                case 4:
                    if (iHour >= Torvono.Properties.Settings.Default.timeDinner) bResult= true; break;
            }
            return bResult;
        }

        public double getAvg(byte param)
        {
            int cnt = getCount(param);
            double dSum = getSum(param);
            // Returns 0 when no record falls in the window, so the division never runs on a zero
            // count.
            if (cnt == 0) return 0;
            dSum /= cnt;
            return dSum;
        }

        public double getMax(byte param)
        {
            // Starting from 0 makes an empty window return 0, and a window whose values are all 0
            // or below also returns 0.
            double result = 0;
            foreach (HistoryRecord record in alBolusList)
            {
                if (valid(record, param))
                {
                    if (result < record.getRecordValue())
                    {
                        result = record.getRecordValue();
                    }
                }
            }

            return result;
        }

        public double getMin(byte param)
        {
            double result = 0;
            int cnt = 0;
            foreach (HistoryRecord record in alBolusList)
            {
                if (valid(record, param))
                {
                    // The first matching record seeds the minimum; if none match, the result stays
                    // 0.
                    if (cnt == 0)
                    {
                        result = record.getRecordValue();
                    }
                    else
                    {
                        if (result > record.getRecordValue())
                        {
                            result = record.getRecordValue();
                        }
                    }
                    cnt++;
                }
            }

            return result;
        }

        public double getSum(byte param)
        {
            double result = 0;
            foreach (HistoryRecord record in alBolusList)
            {
                if (valid(record, param))
                {
                    result += record.getRecordValue();
                }
            }

            return result;
        }

        public int getCount(byte param)
        {
            int result = 0;
            foreach (HistoryRecord record in alBolusList)
            {
                if (valid(record, param))
                {
                    result++;
                }
            }

            return result;
        }

        public double getBolus(byte param)
        {
            // Adds the values of the records inside the window, giving the same total as getSum
            // for the same param.
            double result = 0;
            foreach (HistoryRecord record in alBolusList)
            {
                if (valid(record, param))
                {
                    result += record.getRecordValue();
                }
            }
            return result;
        }
    }

}
