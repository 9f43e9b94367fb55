/*
 * Summary statistics over float and double arrays: minimum, maximum and mean for 2D grids, mean
 * and deviation about that mean for 1D arrays, and a combined set (mean, deviation,
 * peak-to-valley, min, max) with an option to skip zero entries. Every method makes two kinds of
 * pass. The first gathers the sum and extremes; the mean is fixed after it. A second loop then
 * measures each value's squared distance from that mean, so the deviation always uses the final
 * mean rather than a running one. The overloads are independent and share no state.
 */
using System;
using System.Linq;

namespace PELBEDOR.Common.Utility
{
    public static class ArrayOps
    {
        #region Min/Max
        /// <summary>
        /// Visits every cell once, dimension 1 in the outer loop. Min and Max start at the opposite
        /// extremes, so the first cell replaces both. On an array with no cells the sentinels come
        /// back unchanged, and Avg becomes 0/0, which is NaN for float.
        /// </summary>
        public static MinMaxAvgF MinMaxAvg(float[,] data)
        {
            MinMaxAvgF mma = new MinMaxAvgF();
            mma.Min = float.MaxValue;
            mma.Max = float.MinValue;
            mma.Avg = 0;

            float pixel = 0;
            int x_max = data.GetLength(0);
            int y_max = data.GetLength(1);
            for (int y = 0; y < y_max; y++)
            {
                for (int x = 0; x < x_max; x++)
                {
                    pixel = data[x, y];

                    // Average
                    mma.Avg = mma.Avg + pixel;

                    // Max
                    if (pixel > mma.Max)
                        mma.Max = pixel;

                    // Min
                    if (data[x, y] < mma.Min)
                        mma.Min = pixel;
                }
            }

            // Average
            mma.Avg /= (x_max * y_max);

            return mma;
        }
        /// <summary>
        /// Same scan as the float overload, with double storage for the sum and the result.
        /// </summary>
        public static MinMaxAvgD MinMaxAvg(double[,] data)
        {
            MinMaxAvgD mma = new MinMaxAvgD();
            mma.Min = double.MaxValue;
            mma.Max = double.MinValue;
            mma.Avg = 0;

            double pixel = 0;
            int x_max = data.GetLength(0);
            int y_max = data.GetLength(1);
            for (int y = 0; y < y_max; y++)
            {
                for (int x = 0; x < x_max; x++)
                {
                    pixel = data[x, y];

                    // Average
                    mma.Avg = mma.Avg + pixel;

                    // Max
                    if (pixel > mma.Max)
                        mma.Max = pixel;

                    // Min
                    if (data[x, y] < mma.Min)
                        mma.Min = pixel;
                }
            }

            // Average
            mma.Avg /= (x_max * y_max);

            return mma;
        }
        #endregion

        #region Root Mean Squared (RMS)

        // RMS for float arrays
        public static void RMS(float[] data, ref double avg, ref double rms)
        {
            // The outputs are reset here, so values passed in through ref are ignored. The result
            // is the root mean square of deviations from the mean, the population standard
            // deviation. For {1, 3}: avg 2, squared deviations 1 and 1, sum 2, divided by 2 gives
            // 1, square root 1. An empty array yields NaN for both outputs.
            avg = 0;
            rms = 0;

            // Find average
            for (int i = 0; i < data.Length; i++)
            {
                avg = avg + data[i];
            }
            avg = avg / data.Length;

            // Find rms
            for (int i = 0; i < data.Length; i++)
            {
                // avg is complete at this point, which is why this needs a separate pass.
                rms = rms + Math.Pow((data[i] - avg), 2);
            }
            rms = Math.Sqrt(rms / (data.Length));
        }

        // RMS for double arrays
        public static void RMS(double[] data, ref double avg, ref double rms)
        {
            // Double version of the float RMS above, with the same two-pass steps, the same reset
            // of the ref outputs and the same NaN results on empty input.
            avg = 0;
            rms = 0;

            // Find average
            for (int i = 0; i < data.Length; i++)
            {
                avg = avg + data[i];
            }
            avg = avg / data.Length;

            // Find rms
            for (int i = 0; i < data.Length; i++)
            {
                rms = rms + Math.Pow((data[i] - avg), 2);
            }
            rms = Math.Sqrt(rms / (data.Length));
        }

        #endregion

        #region ArrayStats

        // 1D Array Statistics for double[] (length)
        public static void ArrayStats(double[] data, bool nonZero, ref double avg, ref double rms, ref double PV, ref double min, ref double max)
        {
            // counter counts only the entries that pass the zero filter, and it is the divisor for
            // both avg and rms.
            int counter = 0;
            avg = 0;
            rms = 0;
            PV = 0;
            min = double.MaxValue;
            max = double.MinValue;

            // Find average and PV
            for (int i = 0; i < data.Length; i++)
            {
                // When nonZero is true, entries equal to exactly 0 are left out of every
                // statistic. When it is false, all entries count.
                if ((nonZero && (data[i] != 0)) || (!nonZero))
                {
                    avg = avg + data[i];
                    counter++;

                    // Max Min Diff
                    if (data[i] < min) min = data[i];
                    if (data[i] > max) max = data[i];
                }
            }
            // If no entry passed, min and max keep their sentinels and PV becomes double.MinValue
            // minus double.MaxValue, which overflows to negative infinity. Example with nonZero
            // and {0, 2, 4}: counter 2, min 2, max 4, PV 2, avg 3.
            PV = max - min;
            // The guard leaves avg and rms at 0 when counter is 0, instead of dividing by zero.
            if (counter > 0) avg = avg / counter;

            for (int i = 0; i < data.Length; i++)
            {
                // Uses the same filter as the first pass, so the deviation sum covers exactly the
                // counted entries. In the example {0, 2, 4}: (2−3)² + (4−3)² = 2, so rms =
                // sqrt(2/2) = 1.
                if ((nonZero && (data[i] != 0)) || (!nonZero))
                {
                    rms = rms + Math.Pow((data[i] - avg), 2);
                }
            }

            // Find RMS
            if (counter > 0) rms = Math.Sqrt(rms / counter);
        }

        // 2D Array Statistics for double[,] (Length, GetLength(0), GetLength(1))
        public static void ArrayStats(double[,] data, bool nonZero, ref double avg, ref double rms, ref double PV, ref double min, ref double max)
        {
            // Same logic as the 1D overload, applied to a 2D array. Dimension 0 is indexed by y
            // and dimension 1 by x.
            int counter = 0;
            avg = 0;
            rms = 0;
            PV = 0;
            min = double.MaxValue;
            max = double.MinValue;

            // Find average and PV
            for (int y = 0; y < data.GetLength(0); y++)
            {
                for (int x = 0; x < data.GetLength(1); x++)
                {
                    if ((nonZero && (data[y, x] != 0)) || (!nonZero))
                    {
                        avg = avg + data[y, x];
                        counter++;

                        // Max Min Diff
                        if (data[y, x] < min) min = data[y, x];
                        if (data[y, x] > max) max = data[y, x];
                    }
                }
            }
            PV = max - min;
            if (counter > 0) avg = avg / counter;

            // Find RMS
            for (int y = 0; y < data.GetLength(0); y++)
            {
                for (int x = 0; x < data.GetLength(1); x++)
                {
                    if ((nonZero && (data[y, x] != 0)) || (!nonZero))
                    {
                        rms = rms + Math.Pow((data[y, x] - avg), 2);
                    }
                }
            }
            // A filter that excludes every cell leaves rms and avg at 0, exactly as in the 1D
            // case.
            if (counter > 0) rms = Math.Sqrt(rms / counter);
        }
        #endregion

    }
}
