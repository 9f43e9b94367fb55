using System;


namespace PELBEDOR.Common.Utility
{
    /// <summary>
    /// Byte maps are agreed upon and used for various plot displays through-out PELBEDOR.
    /// </summary>
    public enum ColorMaps
    {
        /// <summary>
        /// Black-White color map (0 thru 255)
        /// </summary>
        Gray,
        /// <summary>
        /// Hue-Saturation Value color map
        /// </summary>
        HSV,
        /// <summary>
        /// Jet (Blue, Red, Green, Yellow) color map
        /// </summary>
        Jet,
        /// <summary>
        /// Hot (White, Red, Yellow) color map
        /// </summary>
        Hot,
        /// <summary>
        /// Yellow-Blue color map
        /// </summary>
        YellowBlue
    }
}
