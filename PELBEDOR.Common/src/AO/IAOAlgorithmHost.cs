/*
 * Declares what an AO algorithm asks of its host: frame-averaged intensity and slope arrays, plus
 * a DM controller.
 */
namespace PELBEDOR.Common.AO
{
    public interface IAOAlgorithmHost: PELBEDOR.Common.Plugins.IAOSPluginHost
    {
        float[,] GetIntensity(int NFrameAverages);
        double[,] GetSlopes(int NFrameAverages);
        DM.IDMController dmi { get; }
    }
}
