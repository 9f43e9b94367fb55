/*
 * Plain holders for a minimum, maximum and average, in float (MinMaxAvgF) and double (MinMaxAvgD)
 * versions; every field starts at zero until it is set.
 */
namespace PELBEDOR.Common.Utility
{
    public class MinMaxAvgF
    {
        public float Min = 0;
        public float Max = 0;
        public float Avg = 0;
        public MinMaxAvgF() { }
        /// <summary>
        /// Chains to the parameterless constructor, then stores the three values as given, with no
        /// check that min is at most max.
        /// </summary>
        public MinMaxAvgF(float min, float max, float avg) : this()
        {
            this.Min = min;
            this.Max = max;
            this.Avg = avg;
        }
    }

    public class MinMaxAvgD
    {
        public double Min = 0;
        public double Max = 0;
        public double Avg = 0;
        public MinMaxAvgD() { }
        public MinMaxAvgD(double min, double max, double avg) : this()
        {
            this.Min = min;
            this.Max = max;
            this.Avg = avg;
        }
    }
}
