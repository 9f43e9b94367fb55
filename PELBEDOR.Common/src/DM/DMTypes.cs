using System;

namespace PELBEDOR.Common.DM
{
    /// <summary>
    /// DM types available to the system.
    /// </summary>
    /// <remarks>
    /// Update this enum to support new types of DM
    /// </remarks>
    public enum DMType
    { 
        /// <summary>
        /// A USB DM
        /// </summary>
        USB, 
        /// <summary>
        /// A PCI DM
        /// </summary>
        PCI, 
        /// <summary>
        /// A TCP/IP connected DM running the PELBEDOR.NET server
        /// </summary>
        Remote, 
        /// <summary>
        /// A Boston Micromachines Kilo Array DM connected via UDP/IP.
        /// </summary>
        Ethernet, 
        /// <summary>
        /// A Boston Micromachines Cilo Array DM connected via UDP/IP.
        /// </summary>
        Ethernet2,
        /// <summary>
        /// A Boston Micromachines 1024 Array DM connected via Serial RS-422
        /// </summary>
        SOR422, 
        /// <summary>
        /// An PELBEDOR.NET network DM server
        /// </summary>
        Default 
    };
    /// <summary>
    /// Possible error codes that can be returned from the DM interface.
    /// </summary>
    public enum AOSDMError
    {
        NO_ERROR,
        FEATURE_NOT_SUPPORTED,
        DEVICE_NOT_READY,
        DEVICE_NOT_INITIALIZED,
        DEVICE_ALREADY_INITIALIZED
    }


    public delegate void ActuatorsChangedEventHandler(object sender, ActuatorsChangedEventArgs e);
    public delegate void DMInterfaceChangedEventHandler(object sender, DMInterfaceChangedEventArgs e);
    public delegate void DMSettingsChangedEventHandler(object sender, DMSettingsChangedEventArgs e);

    public struct Actuator { }
    public class ActuatorsChangedEventArgs : EventArgs { }
    public class DMInterfaceChangedEventArgs : EventArgs { }
    public class DMSettingsChangedEventArgs : EventArgs { }

}
