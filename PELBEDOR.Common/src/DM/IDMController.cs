using System;

namespace PELBEDOR.Common.DM
{
    /// <summary>
    /// Interface for the DM Controller.  Each PELBEDOR supported DM has 
    /// a "controller" (or driver) that implements this interface.
    /// 
    /// This one interface is *all* that PELBEDORController deals with, thus
    /// removing all the complexity of dealing with hardware.  Additionally,
    /// because each driver (or controller) implements this same interface,
    /// there is nothing to change at the PELBEDORController level when a different
    /// DM is to be supported.
    /// </summary>
    public interface IDMController : IDisposable
    {
        /// <summary>
        /// Friendly name of the DM, e.g. "dev10": for a 10 actuator DM^10
        /// </summary>
        string FriendlyName
        {
            get;
        }
        /// <summary>
        /// Maximum allowable output (volts) to any actuator.
        /// </summary>
        float MaxOutput
        {
            get;
            set;
        }
        /// <summary>
        /// Bit depth on D/A converter.
        /// </summary>
        int BitDepth
        {
            get;
        }
        /// <summary>
        /// Maximum inter-actuator throw allowed.  If this is exceeded, then 
        /// the limits are imposed until the system is stable (no further changes
        /// in actuator volts) see <see cref="LimitInterActThrow"/> for more details.
        /// </summary>
        float MaxInterActThrow
        {
            get;
            set;
        }
        /// <summary>
        /// Flag to limit inter-actuator throw to <see cref="MaxInterActThrow"/> if so identified.
        /// </summary>
        bool LimitInterActThrow
        {
            get;
            set;
        }
        /// <summary>
        /// Flag to tell the driver to raise an event when a new command is sent to DM actuators.
        /// </summary>
        bool RaiseActChangeEvent
        {
            get;
            set;
        }
        /// <summary>
        /// Actuator pitch for the DM.
        /// </summary>
        float ActuatorSpacing
        {
            get;
            set;
        }
        /// <summary>
        /// Actuator structure containing location, state, and channel number on the D/A for each actuator.
        /// </summary>
        Actuator[] Actuators
        {
            get;
            set;
        }
        /// <summary>
        /// Number of actuator groups.  This value is 0 (zero) by default and is set when the first actuator is
        /// assigned to a group.  It is reset to zero when the last actuator is removed from a group.
        /// </summary>
        int NumberOfGroups
        {
            get;
        }

        /// <summary>
        /// Establish communications with DM of interest given DM's logical number
        /// or index essentially.  If more than one DM is available, there is no
        /// guarante on ordering and the enumeration should come from <see cref="GetDevices"/>
        /// when presenting information to user.
        /// </summary>
        /// <param name="deviceNumber"></param>
        /// <returns></returns>
        AOSDMError Init(int deviceNumber);

        /// <summary>
        /// All DMs are closed -- remove associated objects.
        /// </summary>
        /// <returns></returns>
        AOSDMError Disconnect();

        /// <summary>
        /// Gets information identifying which DMs are available.
        /// </summary>
        /// <returns></returns>
        DMInfo[] GetDevices();

        /// <summary>
        /// Read the measured DAC output directly from DAC.
        /// </summary>
        /// <returns></returns>
        int ReadPhotoDiode();
        /// <summary>
        /// Sets an absolute output voltage value to a DM actuator.
        /// </summary>
        /// <param name="act"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        AOSDMError SetActuatorVoltage(Actuator act, float value);

        /// <summary>
        /// Increments actuator output by some amount.
        /// </summary>
        /// <param name="act"></param>
        /// <param name="incrementValue"></param>
        /// <returns></returns>
        AOSDMError IncrementActuatorVoltage(Actuator act, float incrementValue);

        /// <summary>
        /// Sets a voltage on a given D/A channel.
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        AOSDMError SetVoltage(int channel, float value);

        /// <summary>
        /// Sends independent command bytes to DM
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="retval"></param>
        /// <param name="maxRetvalLength"></param>
        /// <returns></returns>
        AOSDMError SendCommand(byte[] cmd, ref byte[] retval, int maxRetvalLength);

        /// <summary>
        /// Returns a post-grouped, but pre send to D/A x-product, array of voltages to be applied.  This
        /// is will equal the DM's total actuator count reguardless of whether all voltages are digitally
        /// connected to a D/A output port.
        /// </summary>
        float[] Voltages { get; }

        /// <summary>
        /// Sets actuator voltages based on the values array.
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        AOSDMError SetVoltages(float[] values);

        /// <summary>
        /// 	If CanAssignGroup identifies driver as able, then calling this function
        /// with both actuator array and voltage array of all actuators will set the
        /// desired voltages and cause the driver to send back the voltage set to
        /// meet whatever restrictions are present at the time.  Restrictions include
        /// maximum output at any actuator and maximum inter-actuator throw.  If 
        /// driver does not implement this function, an exception is thrown.
        /// </summary>
        /// <param name="voltages">input/output</param>
        /// <param name="beforeLimitingRaw"></param>
        /// <param name="afterIALimitingRaw"></param>
        /// <param name="afterHardLimitingRaw"></param>
        /// <returns></returns>
        AOSDMError SetVoltagesVerbose(float[] voltages, out float[] beforeLimitingRaw, out float[] afterIALimitingRaw, out float[] afterHardLimitingRaw);

        /// <summary>
        /// Sets all actuator voltages equal to value -- generally useful to zero the DM.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        AOSDMError SetAllVoltages(float value);

        /// <summary>
        /// Clears all voltages in current IO buffer.
        /// </summary>
        /// <returns></returns>
        AOSDMError ClearAllVoltages();  //clear all current voltages in IO buffer

        /// <summary>
        /// Increments all actuators by value given.
        /// </summary>
        /// <param name="incrementValue"></param>
        /// <returns></returns>
        AOSDMError IncrementAll(float incrementValue);

        /// <summary>
        /// Adds the actuator identified by channel to the designated group.
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="group"></param>
        /// <returns></returns>
        AOSDMError AssignGroup(int channel, int group);

        /// <summary>
        /// Flag to indicate whether grouping is supported.
        /// </summary>
        /// <returns></returns>
        bool CanAssignGroup();

        /// <summary>
        /// Removes all actuators from groups.
        /// </summary>
        /// <returns></returns>
        AOSDMError UngroupAll();

        /// <summary>
        /// 	If a DM driver supports actuator grouping (aka ganging), this function
        /// unpacks the actuator voltages (which are returned by the driver 
        /// through SetVoltagesVerbose) returning an array of actuator voltages that is
        /// of dimension equal to the number of actuators in the DM rather than the
        /// number of D/A channels provided for the DM.
        /// </summary>
        /// <param name="GroupedVoltages"></param>
        /// <param name="UngroupedVoltages"></param>
        /// <returns>true if supported, else false.</returns>
        bool UnpackGroupedVoltages(float[] GroupedVoltages, out float[] UngroupedVoltages);

        /// <summary>
        /// Enables or disables the selected actuator -- if disabled, subsequent calls
        /// to set voltage will not change the DM influence function for that actuator.
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        AOSDMError SetEnable(int channel, bool state);


        /// <summary>
        /// Used for loading a DM parameter file.  It is called from other plugins,
        /// such as the DM Configuration Editor.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="flipYOnRead"></param>
        /// <param name="rotateDegrees"></param>
        /// <returns>Returns a string identifying any non-fatal (but expected)
        /// errors.  For instance, if a DM file were to be loaded with only a subset
        /// of the actuators from the file being used, then there will be
        /// many errors.  Because this is normally anticipated, all errors
        /// are returned in a string array and not thrown as exceptions.</returns>
        string[] LoadDMConfig(string fileName, bool flipYOnRead, float rotateDegrees);

        /// <summary>
        /// Used for adding to loaded DM parameter file (i.e. loads an additional subaperture into)
        /// the already loaded DM). It is called from other plugins,
        /// such as the DM Configuration Editor after it is determined that there are some
        /// affiliated actuators in the current DM configuration which would conflict with LoadDMConfig.
        /// Keep in mind that if dmfile attempts to change actuator position on an actuator that is
        /// being controlled by a different DM config then the DM configuration file is not loaded. 
        /// Additionally, since groups are generated by the driver, no different configurations can
        /// have a common actuator group -- so no checks are made to see if any groups are split up with
        /// this command.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="flipYOnRead"></param>
        /// <param name="rotateDegrees"></param>
        /// <returns>returns string identifying any unexpected errors.  unlike call to load 
        /// configuration, all errors are not expected and are returned as a string instead of exception.
        /// </returns>
        string[] AddDMConfig(string fileName, bool flipYOnRead, float rotateDegrees);

        /// <summary>
        /// saves a DM configuration file to the given filename
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        AOSDMError SaveDMConfig(string fileName);

        /// <summary>
        /// Executes the driver dialog to allow configuration, i.e. disconnect the DM, changing number of actuators
        /// to load configuration file, etc...  It is completely controlled by the driver.
        /// </summary>
        void ShowSettingsDialog();


        #region events
        /// <summary>
        /// Event which gets raised when actuators are changed -- because
        /// the driver identifies actuator by channel (logical numbering)
        /// client programs may also wish to display physical actuator
        /// numbers, but there is nothing in the PELBEDOR Controller or Driver
        /// that allows for physical actuator numbers, thus it is required
        /// that physical actuator numbers are generated via these events.
        /// </summary>
        event ActuatorsChangedEventHandler ActuatorsChanged;
        /// <summary>
        /// Event raised whenever a user requested a dialog from the driver
        /// and "OK" on that dialog was clicked resulting in changed settings.
        /// </summary>
        event DMSettingsChangedEventHandler DMSettingsChanged;

        #endregion events
    }
}
