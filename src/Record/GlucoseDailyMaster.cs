/*
 * Collects one day's glucose readings as HistoryRecord objects and computes statistics from them
 * on request: earliest and latest reading, high, low, mean, population standard deviation, band
 * percentages, a control grade, and per-period figures that group readings by their hour. No
 * result is stored, so each getter walks the whole list again and reflects every record added so
 * far. The band bounds used by getGlucoseControl are copied from the application settings once, in
 * Init. getGlucoseControlCnt and the period check read the settings on every call. The unit passed
 * to the constructor selects which set of bounds is used and how getGlucose formats its text.
 */
using System;
using System.Collections;

namespace Torvono.Record
{
    class GlucoseDailyMaster
    {
        private DateTime dtRecordDate;
        /// <summary>
        /// Raised by Add alongside the list, so it matches aDataList.Count unless items are added
        /// to the list returned by getGlucoseList.
        /// </summary>
        private int iRecordCount=0;
        private ArrayList aDataList;
        private double dDailySum;
        /// <summary>
        /// Set only by the constructors, and only when the unit argument is exactly 1. It decides
        /// both the bound set in getGlucoseControl and the number format in getGlucose.
        /// </summary>
        private bool isMMOL = false;

        //血糖設定值
        private double dGlucoseBasisPremealExLow;
        private double dGlucoseBasisPremealLow;
        private double dGlucoseBasisPremealHigh;
        private double dGlucoseBasisPremealExHigh;

        private double dGlucoseBasisPostmealExLow;
        private double dGlucoseBasisPostmealLow;
        private double dGlucoseBasisPostmealHigh;
        private double dGlucoseBasisPostmealExHigh;

        private int iTimeDawn;
        private int iTimeBreakfast;
        private int iTimeLunch;
        private int iTimeDinner;
        
        //單位 0:mg/dL 1:mmol/L
        public GlucoseDailyMaster(int glucoseUnit)
        {
            // The date stays DateTime.MinValue until setRecordDate is called. Any unit value other
            // than 1, such as 0 or 2, leaves isMMOL false.
            dtRecordDate = DateTime.MinValue;
            if (glucoseUnit == 1)
                isMMOL = true;

            // Init must run in both constructors because it creates the list that every other
            // method walks.
            Init();
        }

        public GlucoseDailyMaster(DateTime dtRecordDate, int glucoseUnit)
        {
            this.dtRecordDate = dtRecordDate;
            if (glucoseUnit == 1)
                isMMOL = true;

            Init();
        }

        private void Init()
        {
            // A fresh object always starts with an empty list, so every getter returns 0 (or
            // "0"/"0.0") until records are added.
            aDataList = new ArrayList();
            dDailySum = 0;

            //血糖設定值
            dGlucoseBasisPremealExLow = Properties.Settings.Default.glucoseBasisPremealExLow;
            dGlucoseBasisPremealLow = Properties.Settings.Default.glucoseBasisPremealLow;
            dGlucoseBasisPremealHigh = Properties.Settings.Default.glucoseBasisPremealHigh;
            dGlucoseBasisPremealExHigh = Properties.Settings.Default.glucoseBasisPremealExHigh;

            dGlucoseBasisPostmealExLow = Properties.Settings.Default.glucoseBasisPostmealExLow;
            dGlucoseBasisPostmealLow = Properties.Settings.Default.glucoseBasisPostmealLow;
            dGlucoseBasisPostmealHigh = Properties.Settings.Default.glucoseBasisPostmealHigh;
            dGlucoseBasisPostmealExHigh = Properties.Settings.Default.glucoseBasisPostmealExHigh;

            iTimeDawn = Properties.Settings.Default.timeDawn;
            iTimeBreakfast = Properties.Settings.Default.timeBreakfast;
            iTimeLunch = Properties.Settings.Default.timeLunch;
            iTimeDinner = Properties.Settings.Default.timeDinner;

        }

        ///
        ///回傳此物件的紀錄總數
        /// 
        /// 此物件的紀錄總數
        public int GetRecordCount()
        {
            return iRecordCount;
        }

        /// <summary>
        /// 單次新增多筆記錄供類別計算
        /// </summary>
        /// <param name="alRecordList">類型需為ArrayList且內容型態需為HistoryRecord</param>
        /// <returns>該物件的項目總數</returns>
        public int AddRecordList(ArrayList alRecordList)
        {
            // The foreach casts each element to HistoryRecord. An element of another type throws
            // InvalidCastException, and the elements before it stay added. A null list throws
            // before anything is added.
            foreach (HistoryRecord record in alRecordList)
            {
                Add(record);
            }

            // Returns the whole list count, not how many were added in this call. For example, 3
            // existing records plus a list of 2 gives 5.
            return aDataList.Count;
        }


        /// <summary>
        /// 新增單筆紀錄
        /// </summary>
        /// <param name="record">記錄檔物件</param>
        public int Add(HistoryRecord record)
        {
            // The counter is raised before the list add so both stay in step. The return value is
            // ArrayList.Add's zero-based index of the new record.
            iRecordCount++;

            return aDataList.Add(record);
        }


        public void setRecordDate(System.DateTime dtRecordDate)
        {
            this.dtRecordDate = dtRecordDate;
        }

        public System.DateTime getRecordDate()
        {
            return dtRecordDate;
        }

        /// <summary>
        /// 取得血糖控制指標
        /// </summary>
        /// <returns> 1:差 2:中差 3:中 4:良 5:優</returns>
        public int getGlucoseControlGrade()
        {
            // With no readings the grade is 0, which lies outside the documented 1–5 range.
            // Callers must treat 0 as "no data".
            if (getGlucoseCnt() == 0)
                return 0;

            // Days with more than three readings are graded one step higher for the same in-range
            // share. For example, 75% in band 3 gives grade 3 with eight readings but grade 2 with
            // three readings. Grade 5 is reachable only with more than three readings, and grade 1
            // only with three or fewer.
            if (getGlucoseCnt() > 3)
            {
                // Each branch recomputes the in-range percentage (band 3) by walking the list
                // again.
                if (getGlucoseControl(5, 3) < 50)
                {
                    return 2;
                }
                else if (getGlucoseControl(5, 3) < 80)
                {
                    return 3;
                }
                else if (getGlucoseControl(5, 3) < 90)
                {
                    return 4;
                }
                else
                {
                    return 5;
                }
            }
            else
            {
                if (getGlucoseControl(5, 3) < 50)
                {
                    return 1;
                }
                else if (getGlucoseControl(5, 3) < 80)
                {
                    return 2;
                }
                else if (getGlucoseControl(5, 3) < 90)
                {
                    return 3;
                }
                else
                {
                    return 4;
                }
            }
            
        }

        /// <summary>
        /// 取得紀錄集合
        /// </summary>
        /// <returns>紀錄集合</returns>
        public ArrayList getGlucoseList()
        {
            // Returns the live internal list, not a copy. Changes made through it alter every
            // later statistic, and items added to it raise getGlucoseCnt but not getRecordCount.
            return aDataList;
        }

        /// <summary>
        /// 取得每日第一筆血糖記錄
        /// </summary>
        public double getGlucoseOpen()
        {
            double dResultOpen = 0;
            // Seeding with MaxValue lets the first record always win the comparison. The strict >
            // keeps the earlier record in list order when two timestamps tie.
            DateTime dtFirstTime=DateTime.MaxValue;

            if (aDataList.Count > 0)
            {
                foreach (HistoryRecord record in aDataList)
                {
                    if (dtFirstTime > record.getRecordDate())
                    {
                        dtFirstTime = record.getRecordDate();
                        dResultOpen = record.getRecordValue();
                    }
                }
            }

            return dResultOpen;
        }

        /// <summary>
        /// 取得每日最後一筆血糖記錄
        /// </summary>
        public double getGlucoseClose()
        {
            double dResultClose = 0;
            // The strict < means that when timestamps tie, the record that appears first in the
            // list is kept as the close. A day whose records all carry DateTime.MinValue returns
            // 0.
            DateTime dtLastTime = DateTime.MinValue;

            if (aDataList.Count > 0)
            {
                foreach (HistoryRecord record in aDataList)
                {
                    if (dtLastTime < record.getRecordDate())
                    {
                        dtLastTime = record.getRecordDate();
                        dResultClose = record.getRecordValue();
                    }
                }
            }

            return dResultClose;
        }

        /// <summary>
        /// 取得血糖資料中的最高值
        /// </summary>
        public double getGlucoseHigh()
        {
            // The maximum starts at 0, so an empty list returns 0.
            double dResultHigh=0;

            if (aDataList.Count > 0)
            {
                foreach (HistoryRecord record in aDataList)
                {
                    if (dResultHigh < record.getRecordValue())
                    {
                        dResultHigh = record.getRecordValue();                        
                    }
                }
            }

            return dResultHigh;
        }

        /// <summary>
        /// 取得血糖資料中的最低值
        /// </summary>
        public double getGlucoseLow()
        {
            double dResultLow = 0;
            int iSelectDataCount = 0;
            if (aDataList.Count > 0)
            {
                foreach (HistoryRecord record in aDataList)
                {
                    // The first record seeds the minimum instead of starting from 0, which would
                    // otherwise always win. An empty list returns 0.
                    if (iSelectDataCount == 0)
                    {
                        dResultLow = record.getRecordValue();
                    }
                    else
                    {
                        if (dResultLow > record.getRecordValue())
                        {
                            dResultLow = record.getRecordValue();
                        }
                    }
                    iSelectDataCount++;
                }
            }

            return dResultLow;
        }

        /// <summary>
        /// 取得血糖資料中的平均值
        /// </summary>
        public double getGlucoseAvg()
        {
            double dResult = 0;
            int iCnt=0;

            foreach (HistoryRecord record in aDataList)
            {
                dResult += record.getRecordValue();
                iCnt++;
            }

            // The count guard avoids dividing by zero, so an empty list yields 0 rather than NaN.
            if (iCnt > 0)
            {
                dResult /= iCnt;
            }

            return dResult;
        }

        public int getGlucoseCnt()
        {
            return aDataList.Count;
        }

        /// <summary>
        /// 取得血糖標準差
        /// </summary>
        public double getGlucoseStd()
        {
            double dResult = 0;
            double dSum = 0;
            int iCnt = 0;


            foreach (HistoryRecord record in aDataList)
            {
                // Builds the sum of squares so the deviation can be taken as sqrt(mean of squares
                // minus square of mean). This is the population form, dividing by n. For example,
                // readings 4 and 6 give 52/2 = 26, the mean is 5, and sqrt(26 − 25) = 1.
                dSum += (record.getRecordValue() * record.getRecordValue());

                iCnt++;
            }

            if (iCnt > 0)
            {
                // getGlucoseAvg walks the list twice more here, once per call.
                // Rounding can leave equal readings a hair below zero, which would give NaN.
                dResult = Math.Sqrt(Math.Max(0, dSum / iCnt - getGlucoseAvg()*getGlucoseAvg()));
            }

            return dResult;

        }

        /// <summary>
        /// 取得血糖控制方法
        /// </summary>
        public int getGlucoseControlCnt(int wParam, int band)
        {
            // wParam does not affect the result. Only band selects what is counted, using the
            // shared normal bounds from the settings rather than the premeal or postmeal set.
            int iCnt = 0;

            if (aDataList.Count > 0)
            {
                foreach (HistoryRecord record in aDataList)
                {
                    // Only band values 2 (below normal), 3 (within normal, inclusive) and 4
                    // (above normal) count anything. Any other value returns 0. Bounds are read
                    // live from the settings, not from the copies made in Init.
                    switch (band)
                    {
                        case 2:
                            if (record.getRecordValue() < Properties.Settings.Default.glucoseNormalLow)
                            {
                                iCnt++;
                            }
                            break;
                        case 3:
                            if (record.getRecordValue() >= Properties.Settings.Default.glucoseNormalLow && record.getRecordValue() <= Properties.Settings.Default.glucoseNormalHigh)
                            {
                                iCnt++;
                            }
                            break;
                        case 4:
                            if (record.getRecordValue() > Properties.Settings.Default.glucoseNormalHigh)
                            {
                                iCnt++;
                            }
                            break;
                    }
                }
            }
            return iCnt;

        
        }

        /// <summary>
        /// 取得血糖控制方法
        /// </summary>
        public double getGlucoseControl(int wParam, int band)
        {
            double dResult = 0;
            int iSelectCnt = 0;
            // The count is held as a double so the division further down gives a fractional
            // percentage, not an integer quotient.
            double dAllRecordCnt = aDataList.Count;

            if (dAllRecordCnt > 0)
            {
                foreach (HistoryRecord record in aDataList)
                {
                    // With isMMOL true the premeal bounds are compared, otherwise the postmeal
                    // bounds. Both sets are compared against the raw reading with no unit
                    // conversion.
                    if (isMMOL)
                    {
                        // Bands: 0 below ExLow, 1 ExLow up to Low, 2 below Low, 3 Low to
                        // High inclusive, 4 above High, 5 above High up to ExHigh, 6 above ExHigh.
                        // Bands 2 and 4 overlap bands 0–1 and 5–6, so the results for band 0 to
                        // 6 do not add up to 100. Any other band yields 0.
                        switch (band)
                        {
                            case 0:
                                if (record.getRecordValue() < dGlucoseBasisPremealExLow)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 1:
                                if (record.getRecordValue() >= dGlucoseBasisPremealExLow && record.getRecordValue() < dGlucoseBasisPremealLow)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 2:
                                if (record.getRecordValue() < dGlucoseBasisPremealLow)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 3:
                                if (record.getRecordValue() >= dGlucoseBasisPremealLow && record.getRecordValue() <= dGlucoseBasisPremealHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 4:
                                if (record.getRecordValue() > dGlucoseBasisPremealHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 5:
                                if (record.getRecordValue() > dGlucoseBasisPremealHigh && record.getRecordValue() <= dGlucoseBasisPremealExHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 6:
                                if (record.getRecordValue() > dGlucoseBasisPremealExHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                        }
                    }
                    else
                    {
                        switch (band)
                        {
                            case 0:
                                if (record.getRecordValue() < dGlucoseBasisPostmealExLow)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 1:
                                if (record.getRecordValue() >= dGlucoseBasisPostmealExLow && record.getRecordValue() < dGlucoseBasisPostmealLow)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 2:
                                if (record.getRecordValue() < dGlucoseBasisPostmealLow)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 3:
                                if (record.getRecordValue() >= dGlucoseBasisPostmealLow && record.getRecordValue() <= dGlucoseBasisPostmealHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 4:
                                if (record.getRecordValue() > dGlucoseBasisPostmealHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 5:
                                if (record.getRecordValue() > dGlucoseBasisPostmealHigh && record.getRecordValue() <= dGlucoseBasisPostmealExHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                            case 6:
                                if (record.getRecordValue() > dGlucoseBasisPostmealExHigh)
                                {
                                    iSelectCnt++;
                                }
                                break;
                        }
                    }
                }


                // Turns the match count into a percentage of all readings. For example, 6 of 8
                // readings in band 3 gives 6 / 8 × 100 = 75. An empty list skips this step and
                // returns 0.
                dResult = iSelectCnt;

                dResult /= dAllRecordCnt;

                dResult *= 100;
            }

            return dResult;
        }


        /// <summary>
        /// 驗證紀錄檔是否在參數區間中
        /// </summary>
        /// <param name="record"></param>
        /// <param name="param">時段 0:凌晨 1:早餐 2:午餐 3:晚餐 4:宵夜</param>
        private bool valid(HistoryRecord record, byte param)
        {
            // Only the hour is compared, so minutes are ignored. With timeDawn 5 and timeBreakfast
            // 10, readings at 09:59 fall in period 1 and readings at 10:00 fall in period 2. If
            // the settings are set in ascending order, each hour falls in exactly one of periods
            // 0–4. A param above 4 matches nothing.
            int hour = record.getRecordDate().Hour;
            bool isValid = false;

            switch (param)
            {
                case 0: //凌晨
                    if (hour < Properties.Settings.Default.timeDawn)
                    {
                        isValid = true;
                    }
                    break;
                case 1: //早餐
                    if (hour >= Properties.Settings.Default.timeDawn && hour < Properties.Settings.Default.timeBreakfast)
                    {
                        isValid = true;
                    }
                    break;
                case 2: //午餐
                    if (hour >= Properties.Settings.Default.timeBreakfast && hour < Properties.Settings.Default.timeLunch)
                    {
                        isValid = true;
                    }
                    break;
                case 3: //晚餐
                    if (hour >= Properties.Settings.Default.timeLunch && hour < Properties.Settings.Default.timeDinner)
                    {
                        isValid = true;
                    }
                    break;
                case 4://宵夜
                    if (hour >= Properties.Settings.Default.timeDinner)
                    {
                        isValid = true;
                    }
                    break;
            }
            return isValid;
        }


        public double getAvg(byte param)
        {
            // Walks the list twice, once to count and once to sum. It returns the same value as
            // getGlucoseValue. A period with no readings returns 0 through the guard below.
            int iCount = getCount(param);
            double dSum = getSum(param);

            if (iCount == 0)
                return 0;


            dSum /= iCount;

            return dSum;           

        }

        public double getMax(byte param)
        {
            // Starts at 0 like getGlucoseHigh, so a period with no readings returns 0.
            double dMax = 0;

            foreach (HistoryRecord record in aDataList)
            {
                if (valid(record, param))
                {
                    if (dMax < record.getRecordValue())
                    {
                        dMax = record.getRecordValue();
                    }
                }
            }

            return dMax;       
        }

        public double getMin(byte param)
        {
            double dMin = 0;
            int iSelectRecord=0;

            foreach (HistoryRecord record in aDataList)
            {
                if (valid(record, param))
                {
                    // The first matching record seeds the minimum. A period with no readings
                    // returns 0.
                    if (iSelectRecord == 0)
                    {
                        dMin = record.getRecordValue();
                    }
                    else
                    {

                        if (dMin > record.getRecordValue())
                        {
                            dMin = record.getRecordValue();
                        }
                    }

                    iSelectRecord++;
                }
            }

            return dMin;
        }

        public double getSum(byte param)
        {
            double dSum = 0;

            foreach (HistoryRecord record in aDataList)
            {
                if (valid(record, param))
                {
                    dSum += record.getRecordValue();
                }
            }

            return dSum;
        
        }

        public int getCount(byte param)
        {
            int iCnt = 0;

            foreach (HistoryRecord record in aDataList)
            {
                if (valid(record, param))
                {
                    iCnt++;
                }
            }

            return iCnt;
        }

        public double getGlucoseValue(byte param)
        {
            double dSum = 0;
            int iCnt = 0;
            
            foreach (HistoryRecord record in aDataList)
            {
                if (valid(record, param))
                {
                    dSum += record.getRecordValue();
                    iCnt++;
                }
            }

            // Without the guard an empty period would give 0/0 = NaN. Here it returns 0 instead.
            if (iCnt > 0)
            {
                dSum /= iCnt;
            }

            return dSum;
        }

        public string getGlucose(byte param)
        {
            double dSum = 0;
            int iCnt = 0;

            foreach (HistoryRecord record in aDataList)
            {
                if (valid(record, param))
                {
                    dSum += record.getRecordValue();
                    iCnt++;
                }
            }

            if (iCnt > 0)
            {
                dSum /= iCnt;
            }

            // Formats the period mean: mmol/L keeps one decimal, so a mean of 6 shows as "6.0".
            // mg/dL is rounded to a whole number, so 123.4 shows as "123". A period with no
            // readings shows as "0.0" or "0".
            if (isMMOL)
            {
                return String.Format("{0:#0.0}", dSum);
            }
            else
            {
                return String.Format("{0:##0}", dSum);
            }
        }
    }
}
