namespace PELBEDOR.Common.IO
{
    /// <summary>
    /// Interface for driver to trigger period of analog IO
    /// device.  What this really means is it triggers the frame
    /// grabber to acquire.  Note that the physical channel
    /// is not assigned, but provided to user as an option at
    /// runtime when choosing which device to use.  The channel
    /// intentionally should not be modified by the software, so
    /// that if extenuating circumstances require the use of a
    /// frame grabber trigger line which is not conventionally
    /// connected to the card, only the device settings need be changed.
    /// </summary>
    public interface ITriggerGenerator
    {
        /// <summary>
        /// Friendly name of the analog output device
        /// </summary>
        string Name { get;}
        /// <summary>
        /// Gets the list of physical channels that match the cameraTrigger setting.
        /// </summary>
        /// <returns></returns>
        string[] GetPhysicalChannels();

        /// <summary>
        /// Trigger details.
        /// </summary>
        DigitalOutputSignal CameraTrigger { get; set; }

        /// <summary>
        /// Generates a trigger pulse on a digital output.
        /// </summary>
        void AssertCameraTrigger();

        /// <summary>
        /// Standard initialization.
        /// </summary>
        void InitCameraTrigger();

    }

    /// <summary>
    /// Enumeration for rising or falling edge of the pulse for digital
    /// output device.
    /// </summary>
    public enum DigitalOutputPolarity
    {
        Rising,     // Was low, goes high
        Falling,    // Was high, drops low
    };

    public class DigitalOutputSignal { }
}
