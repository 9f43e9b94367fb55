using System.Windows.Forms;
using System.Collections.Generic;

using PELBEDOR.Common.AO;
using PELBEDOR.Common.HWFS;

namespace PELBEDOR.Common.Forms
{
	/// <summary>
	/// This interface lets the divers have some persistent data.  It is especially
	/// useful for the driver toolstrips.
	/// </summary>
	public interface IAOForm
	{
		event AOUpdateEventHandler AOUpdate;
		event AOStartEventHandler AOStart;
		event AOCompleteEventHandler AOComplete;
	}
    /// <summary>
    /// Form interface to allow information sharing between WFS form and the
    /// analysis driver.  WFS Driver can not reference PELBEDOR interfaces, so
    /// an object which implements this interface must be handed to driver
    /// by analysis driver to allow the two entities to communicate.  For
    /// example, driver may require information about frame rate or pattern
    /// intensity analysis.
    /// </summary>
	public interface IWFSForm
	{
        /// <summary>
        /// Unload this form
        /// </summary>
		void DestroyForm();
        /// <summary>
        /// Reference to camera manager (setup by WFSForm)
        /// </summary>
		PELBEDOR.Common.Camera.ICameraManager CamManager{	get;	}
		
        /// <summary>
        /// How many frames to average before slopes are calculated
        /// </summary>
		int FramesToAverage{		get;		}	
        /// <summary>
        /// Pattern intensity command sequence -- note that with built-in 
        /// video card HWFS, this proded a more optimal pattern than simply
        /// analyzing a single image during analysis.
        /// </summary>
        /// <param name="intensity"></param>
        /// <returns></returns>
		List<AOI> ComputeAOIs(float[,] intensity);
		
        /// <summary>
        /// Save file to disk -- nice feature to allow post processing of
        /// captured data.
        /// </summary>
        /// <param name="fileName"></param>
		void SaveWFSFile(string fileName);
        /// <summary>
        /// Flag for custom mode.
        /// </summary>
        /// <returns></returns>
		bool IsVidModeCustom();
        /// <summary>
        /// Sets the ROI on the camera
        /// </summary>
        /// <param name="roi"></param>
        /// <returns></returns>
		bool SetCamROI(PELBEDOR.Common.Camera.ROI roi);
        /// <summary>
        /// Gets the ROI from the camera.
        /// </summary>
        /// <returns></returns>
		PELBEDOR.Common.Camera.ROI GetCamROI();
        /// <summary>
        /// Re-analyzes most recently captured (and stored) image.  This does not
        /// initiate a new Acquire.
        /// </summary>
		void AnalyzeImage();
		double GetSAPitch();

		// events in shack hartmann form:
		event HWFSUpdateEventHandler	AcquireUpdate;
		event HWFSStartEventHandler		AcquireStart;
		event HWFSCompleteEventHandler	AcquireComplete;
	}
}
