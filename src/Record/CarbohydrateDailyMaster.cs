using System;

namespace Torvono.Record
{
    /// <summary>
    /// Groups one day's carbohydrate history records. The day and its five periods are the ones
    /// BolusDailyMaster keeps, so the carbohydrate totals are its sums.
    /// </summary>
    class CarbohydrateDailyMaster : BolusDailyMaster
    {
        public CarbohydrateDailyMaster(DateTime dtRecordDate) : base(dtRecordDate)
        {
        }

        public double getCarboSum()
        {
            return getBolusSum();
        }

        /// <summary>
        /// The total of one period: 0 before dawn, 1 dawn to breakfast, 2 breakfast to lunch,
        /// 3 lunch to dinner and 4 from dinner on.
        /// </summary>
        public double getCarbo(byte param)
        {
            return getBolus(param);
        }
    }
}
