using System;

namespace PELBEDOR.Common.HWFS
{
    /// <summary>
    /// What type of AOI mask to draw.
    /// </summary>
    public enum MaskType 
    { ELLIPSE, RECTANGLE, POINT };

    /// <summary>
    /// Side of AOI to draw AOI.  Used to differentiate between deadzone
    /// and inner/outer AOI mask side in function calls.
    /// </summary>
    public enum MaskSide
    { INNER, OUTER };

    /// <summary>
    /// Event handler signature for start of Acquire and Evaluate.
    /// </summary>
    public delegate void HWFSStartEventHandler(object sender, EventArgs e);
    /// <summary>
    /// Event handler signature for update during Acquire and Evaluate
    /// </summary>
    public delegate void HWFSUpdateEventHandler(object sender, HWFSUpdateEventArgs e);

    /// <summary>
    /// Event handler signature for completion of Acquire and Evaluate
    /// </summary>
    public delegate void HWFSCompleteEventHandler(object sender, HWFSCompleteEventArgs e);

    public class AOI { }
    public class HWFSUpdateEventArgs : EventArgs { }
    public class HWFSCompleteEventArgs : EventArgs { }
}
