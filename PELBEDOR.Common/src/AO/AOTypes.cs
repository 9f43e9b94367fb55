using System;

namespace PELBEDOR.Common.AO
{
    /// <summary>
    /// Defines the event and associated data that will be used when notifying event handlers of a new calculated phase update.
    /// </summary>
    public class AOUpdateEventArgs : EventArgs
    {
        private float[,] m_intensity;
        private float[,] m_bestSoFar;
        private double[] m_errorHistory;
        private MeritState m_meritState;

        public float[,] Intensity
        {
            get
            {
                return m_intensity;
            }
            set
            {
                m_intensity = value;
            }
        }

        public MeritState MeritState
        {
            get { return m_meritState; }
            set { m_meritState = value; }
        }

        public double[] ErrorHistory
        {
            get
            {
                return m_errorHistory;
            }
            set
            {
                m_errorHistory = value;
            }
        }
        public float[,] BestSoFar
        {
            get
            {
                return m_bestSoFar;
            }
            set
            {
                m_bestSoFar = value;
            }
        }

        public AOUpdateEventArgs(float[,] Intensity, MeritState MeritState, float[,] BestSoFar, double[] ErrorHistory)
        {
            m_intensity = Intensity;
            m_bestSoFar = BestSoFar;
            m_errorHistory = ErrorHistory;
            m_meritState = MeritState;
        }
    }
    /// <summary>
    /// Defines the event and associated data that will be provided when notifying event handlers that the AO algorithm is complete.
    /// </summary>
    public class AOCompleteEventArgs : EventArgs
    {
        private float[,] m_intensity;
        public float[,] FinalIntensity
        {
            get
            {
                return m_intensity;
            }
            set
            {
                m_intensity = value;
            }
        }
        public AOCompleteEventArgs(float[,] FinalIntensity)
        {
            m_intensity = FinalIntensity;
        }
    }

    public class MeritState
    {}
    public class ShapeMeritState : MeritState
    {
        public float[,] desiredShape;
        public int xc;
        public int yc;
        public float[,] correlation;
        public float[,] diffImage;

        public ShapeMeritState(float[,] DesiredShape, int Xc, int Yc, float[,] Correlation, float[,] Difference)
        {
            desiredShape = DesiredShape;
            xc = Xc;
            yc = Yc;
            correlation = Correlation;
            diffImage = Difference;
        }
    }
    /// <summary>
    /// Delegate for when an AO phase update has been performed.
    /// </summary>
    /// <param name="sender">
    /// Sender object
    /// </param>
    /// <param name="e">
    /// AO Phase Update event args
    /// </param>
    /// <remarks>
    /// Handler for AOManager.UpdateEvent
    /// </remarks>
    public delegate void AOUpdateEventHandler(object sender, AOUpdateEventArgs e);
    /// <summary>
    /// Delegate for when a starting event of the AO algorithm has occurred.
    /// </summary>
    /// <param name="sender">
    /// Sender object
    /// </param>
    /// <param name="e">
    /// AO Start event args
    /// </param>
    /// <remarks>
    /// Handler for AOManager.StartEvent
    /// </remarks>
    public delegate void AOStartEventHandler(object sender, System.EventArgs e);
    /// <summary>
    /// Delegate for when the completion event of the AO algorithm has occurred.
    /// </summary>
    /// <param name="sender">
    /// Sender object
    /// </param>
    /// <param name="e">
    /// AO Complete event args
    /// </param>
    /// <remarks>
    /// Handler for AOManager.CompleteEvent
    /// </remarks>
    public delegate void AOCompleteEventHandler(object sender, AOCompleteEventArgs e);

}
