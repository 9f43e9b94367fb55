namespace PELBEDOR.Common.Plugins
{
    /// <summary>
    /// PELBEDORPluginHost interface -- all PELBEDOR supported plug-in drivers implement
    /// this interface as one or more entities are derived from them.  This interface
    /// is used to take advantage of factory methods (via <see cref="PELBEDORControllerSetup"/>)
    /// to load each individual plug-in driver at run time.
    /// </summary>
	public interface IAOSPluginHost
	{
        /// <summary>
        /// Friendly name of the driver.
        /// </summary>
        string Name	{	get;}
	}
}
