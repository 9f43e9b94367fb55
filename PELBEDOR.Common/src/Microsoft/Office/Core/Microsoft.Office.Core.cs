/*
 * Declares the Office core enumerations that the PowerPoint LineFormat interface uses for
 * arrowhead length, style and width, plus a tri-state flag. Each enum carries
 * TypeIdentifierAttribute, so the runtime treats it as the same type as an enum tagged with the
 * same scope and name in another assembly. Their integer values are what crosses COM, so keep them
 * as written.
 */
namespace Microsoft.Office.Core
{
    #region Enums
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadLength")]
    public enum MsoArrowheadLength
    {

        msoArrowheadLengthMixed = -2,

        msoArrowheadShort = 1,

        msoArrowheadLengthMedium = 2,

        msoArrowheadLong = 3,
    }


    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadStyle")]
    public enum MsoArrowheadStyle
    {

        msoArrowheadStyleMixed = -2,

        msoArrowheadNone = 1,

        msoArrowheadTriangle = 2,

        msoArrowheadOpen = 3,

        msoArrowheadStealth = 4,

        msoArrowheadDiamond = 5,

        msoArrowheadOval = 6,
    }


    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadWidth")]
    public enum MsoArrowheadWidth
    {

        msoArrowheadWidthMixed = -2,

        msoArrowheadNarrow = 1,

        msoArrowheadWidthMedium = 2,

        msoArrowheadWide = 3,
    }


    [global::System.Runtime.InteropServices.TypeIdentifierAttribute("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoTriState")]
    public enum MsoTriState
    {

        /// <summary>
        /// msoTrue is -1, the COM VARIANT_TRUE value, while msoCTrue is 1, so testing against
        /// msoFalse (0) covers both true forms.
        /// </summary>
        msoTrue = -1,

        msoFalse = 0,

        msoCTrue = 1,

        msoTriStateToggle = -3,

        msoTriStateMixed = -2,
    }
    #endregion
}
