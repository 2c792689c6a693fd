/*
 * Indexes into a statistics dimension set, where positions 0 to 7 select sum, count, min, max,
 * average, quartiles and median.
 */
namespace UDELib
{
    public enum EStatisticsDimensionsIndex
    {
        EStatisticsDimensionsIndex_SUM = 0,
        EStatisticsDimensionsIndex_NUM = 1,
        EStatisticsDimensionsIndex_MIN = 2,
        EStatisticsDimensionsIndex_MAX = 3,
        EStatisticsDimensionsIndex_AVG = 4,
        EStatisticsDimensionsIndex_QUANT25 = 5,
        EStatisticsDimensionsIndex_QUANT75 = 6,
        EStatisticsDimensionsIndex_MEDIAN = 7,
        /// <summary>
        /// 0xff is 255, well outside 0 to 7, so it cannot collide with a real index.
        /// </summary>
        EStatisticsDimensionsIndex_INVALID = 0xff
    }
}
