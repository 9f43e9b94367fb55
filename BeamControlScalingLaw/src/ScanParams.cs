using System;

namespace CommonTypes
{
    /// <summary>
    /// One swept quantity: the values run from Min to Max in steps of Step.
    /// </summary>
    public class ScanParams
    {
        public double Min;
        public double Max;
        public double Step;

        /// <summary>
        /// Number of values from Min to Max, both included when Max lies on a step; set by
        /// CalculatePoints. For example Min = -17, Max = -13 and Step = 0.5 give 9.
        /// </summary>
        public int Pts;

        public void CalculatePoints()
        {
            // The small tolerance keeps a Max that lies on a step from being lost to rounding.
            Pts = Math.Max(0, (int)Math.Floor((Max - Min) / Step + 1e-9) + 1);
        }

        public double GetVal(int i)
        {
            return Min + i * Step;
        }
    }
}
