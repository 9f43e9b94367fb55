/*
 * Declares a narrow set of PowerPoint COM interfaces as managed interfaces that the runtime binds
 * to live PowerPoint objects: table rows, columns and cells, line formatting, colour, page size
 * and the presentation collection. No member has a body, because every accessor and method is
 * marked InternalCall with runtime code type and the runtime forwards each call to the COM object.
 * Callers walk the object graph by chaining properties: a Row leads to its CellRange, a Cell to
 * its Shape, a LineFormat to its ColorFormat through ForeColor, and Presentations.Add returns a
 * Presentation. Each interface carries a Guid and TypeIdentifierAttribute, so it matches an
 * identically identified declaration elsewhere.
 */
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    #region Interfaces

    #region Cell

    /// <summary>
    /// ComImport with this Guid makes the runtime treat Cell as the COM interface with that
    /// identifier, so casting a PowerPoint object to Cell succeeds only when the object answers a
    /// QueryInterface for it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport(), global::System.Runtime.InteropServices.GuidAttribute("914934C9-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Cell
    {

        /// <summary>
        /// 2003 is the dispatch ID for this property; Row.Cells and Presentations.Add reuse the
        /// same number without conflict, because dispatch IDs only need to be unique within one
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        Shape Shape
        {
            // MarshalAs Interface makes the runtime wrap the returned COM interface pointer as a
            // Shape. Because HRESULT handling is left at its default, a failing call raises an
            // exception rather than returning a code.
            [System.Runtime.InteropServices.DispIdAttribute(2003)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
    }

    #endregion

    #region CellRange

    /// <summary>
    /// CellRange derives from Collection and adds only a redeclared Count; in the shown code a
    /// caller obtains one through Row.Cells.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("914934C8-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public interface CellRange : Collection
    {

        /// <summary>
        /// new hides any Count inherited from Collection, so code holding a CellRange binds to this
        /// one with dispatch ID 11; Columns and Presentations redeclare Count the same way with the
        /// same ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        new int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
    }

    #endregion

    #region ColorFormat

    /// <summary>
    /// DefaultMember names RGB, which also has dispatch ID 0, the COM value member, so late-bound
    /// code that reads a ColorFormat as a plain value gets its RGB.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("91493452-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Reflection.DefaultMemberAttribute("RGB")]
    public interface ColorFormat
    {

        /// <summary>
        /// RGB is read and written as a single int; the getter and setter both carry dispatch ID 0,
        /// matching the default member above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        int RGB
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // [param: In] marks the new value as flowing only into the call, so nothing is copied
            // back to the caller after the set.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    #endregion

    #region Column

    /// <summary>
    /// Column exposes only its width; the indexer on Columns is how the shown code reaches one.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("914934C5-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface Column
    {

        /// <summary>
        /// Width is a float in the COM object's own unit. Since the setter has no managed body,
        /// assigning it sends the value straight to PowerPoint and nothing is buffered on the
        /// managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2006)]
        float Width
        {
            [System.Runtime.InteropServices.DispIdAttribute(2006)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2006)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    #endregion

    #region Columns

    /// <summary>
    /// Columns is a Collection of Column objects with a redeclared Count and an integer indexer.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("914934C4-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface Columns : Collection
    {

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        new int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The indexer has dispatch ID 0, the COM value member, so columns[i] maps to the
        /// collection's default item call. PowerPoint decides which Index values it accepts, and
        /// one it rejects comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Column this[[System.Runtime.InteropServices.InAttribute()] int Index]
        {
            // The returned interface pointer is wrapped as a Column, so each read may hand back a
            // new wrapper for the same column.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }
    }

    #endregion

    #region LineFormat

    /// <summary>
    /// LineFormat pairs begin and end arrowhead settings, each typed with an enum from
    /// Microsoft.Office.Core, with the line colour held as a ColorFormat object.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("9149347F-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface LineFormat
    {

        /// <summary>
        /// Dispatch IDs 101 to 103 cover the begin arrowhead's length, style and width, and 105 to
        /// 107 mirror them for the end arrowhead, so keep that pairing when adding members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        MsoArrowheadLength BeginArrowheadLength
        {
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // The setter sends the enum's integer value through COM, so msoArrowheadLong travels
            // as 3. A value read back that matches no member still arrives unchanged, since a C#
            // enum can hold any int.
            [System.Runtime.InteropServices.DispIdAttribute(101)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// MsoArrowheadStyle runs from 1 to 6 plus -2, so msoArrowheadTriangle, for example, is
        /// passed as 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        MsoArrowheadStyle BeginArrowheadStyle
        {
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(102)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(103)]
        MsoArrowheadWidth BeginArrowheadWidth
        {
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(103)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// The end-arrowhead properties use the same enum types as the begin ones, so code copying
        /// a line's begin settings to its end can assign each pair directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        MsoArrowheadLength EndArrowheadLength
        {
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(105)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(106)]
        MsoArrowheadStyle EndArrowheadStyle
        {
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(106)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(107)]
        MsoArrowheadWidth EndArrowheadWidth
        {
            [System.Runtime.InteropServices.DispIdAttribute(107)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(107)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// ForeColor carries a COM object, not a number: the getter wraps the returned pointer as a
        /// ColorFormat, and the setter marshals the given ColorFormat out as an interface pointer,
        /// so both accessors need MarshalAs Interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(108)]
        ColorFormat ForeColor
        {
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // In and MarshalAs Interface both apply to the value, so the object goes into the call
            // as an interface pointer and nothing comes back through the parameter.
            [System.Runtime.InteropServices.DispIdAttribute(108)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }

    #endregion

    #region PageSetup

    /// <summary>
    /// PageSetup exposes the slide height and width as floats, and each can be read and written.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("91493466-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface PageSetup
    {

        /// <summary>
        /// SlideHeight (2004) and SlideWidth (2005) are separate properties, so setting one through
        /// this declaration leaves the other untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2004)]
        float SlideHeight
        {
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2004)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(2005)]
        float SlideWidth
        {
            [System.Runtime.InteropServices.DispIdAttribute(2005)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2005)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    #endregion

    #region Presentations

    /// <summary>
    /// Presentations is a Collection with a redeclared Count, an indexer taking an object, and an
    /// Add method that returns a new Presentation.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("91493462-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface Presentations : Collection
    {

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        new int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Index is an object marshaled as a VARIANT (UnmanagedType.Struct), so a caller can pass
        /// any value the marshaler can place in a VARIANT, such as an int or a string, and
        /// PowerPoint decides how to look it up.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Presentation this[[System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index]
        {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Optional and DefaultParameterValue let a caller write Add() with no argument; WithWindow
        /// then defaults to msoTrue, which travels as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        Presentation Add([System.Runtime.InteropServices.OptionalAttribute(), global::System.Runtime.InteropServices.DefaultParameterValueAttribute(MsoTriState.msoTrue)] [System.Runtime.InteropServices.InAttribute()] MsoTriState WithWindow);
    }

    #endregion

    #region Row

    /// <summary>
    /// Row gives access to its cells and has a Delete method.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("914934C7-5A91-11CF-8700-00AA0060263B")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface Row
    {

        /// <summary>
        /// Cells returns a CellRange, whose Count reports how many cells the COM object holds for
        /// this row.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2003)]
        CellRange Cells
        {
            [System.Runtime.InteropServices.DispIdAttribute(2003)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Delete takes no arguments and returns nothing to managed code; under the default HRESULT
        /// handling, a failure raises an exception instead of returning a code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Delete();
    }

    #endregion

    #endregion
}
