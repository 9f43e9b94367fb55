// Stand-in for Microsoft PowerPoint and the rest of its interop types
// (Microsoft.Office.Interop.PowerPoint, Microsoft.Office.Core), which neither this machine nor any
// package registry here has. It implements the interfaces declared under
// PELBEDOR.Common/src/Microsoft/ and adds the types that PELBEDOR.Common.Utility.PPT calls.
// Every Application shares one running PowerPoint, as the real program does. Text wraps at a fixed
// character width and line height, so a table grows with its rows and with narrower columns.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum MsoAutoShapeType { msoShapeRectangle = 1, msoShapeIsoscelesTriangle = 7 }
}

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSlideLayout { ppLayoutTitle = 1, ppLayoutTitleOnly = 11 }

    public interface Collection
    {
        int Count { get; }
    }

    public class Application
    {
        private static readonly PresentationsClass presentations = new PresentationsClass();

        /// <summary>
        /// Setting Visible only stores the value here, while PowerPoint shows or hides its window.
        /// </summary>
        public MsoTriState Visible { get; set; }
        public Presentations Presentations => presentations;
    }

    public class PresentationsClass : Presentations
    {
        private readonly List<Presentation> list = new List<Presentation>();

        public int Count => list.Count;
        public Presentation this[object Index] => list[(int)Index - 1];

        /// <summary>
        /// WithWindow is ignored here, while PowerPoint opens a window for the presentation when it
        /// is msoTrue.
        /// </summary>
        public Presentation Add(MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            Presentation p = new Presentation();
            list.Add(p);
            return p;
        }
    }

    public class Presentation
    {
        public Slides Slides { get; } = new Slides();
        public PageSetup PageSetup { get; } = new PageSetupClass();
    }

    public class PageSetupClass : PageSetup
    {
        public float SlideHeight { get; set; } = 540;
        public float SlideWidth { get; set; } = 720;
    }

    public class Slides : Collection
    {
        private readonly List<Slide> list = new List<Slide>();

        public int Count => list.Count;
        public Slide this[int Index] => list[Index - 1];

        public Slide Add(int Index, PpSlideLayout Layout)
        {
            Slide s = new Slide(Layout);
            list.Insert(Index - 1, s);
            return s;
        }
    }

    public class Slide
    {
        internal Slide(PpSlideLayout layout)
        {
            Layout = layout;
            // Every layout gets only this title shape; in PowerPoint a title-slide layout also has
            // a subtitle placeholder.
            Shapes.Title = Shapes.Add(new Shape("Title", 36, 20, 648, 80));
        }

        public PpSlideLayout Layout { get; }
        public Shapes Shapes { get; } = new Shapes();
    }

    public class Shapes : Collection
    {
        private readonly List<Shape> list = new List<Shape>();

        public int Count => list.Count;
        public Shape this[int Index] => list[Index - 1];
        public Shape Title { get; internal set; }

        internal Shape Add(Shape s)
        {
            list.Add(s);
            return s;
        }

        /// <summary>
        /// PowerPoint's Paste returns a ShapeRange; this stub returns one Shape at a fixed position
        /// and size.
        /// </summary>
        public Shape Paste()
        {
            bool image = Clipboard.ContainsImage();
            Shape s = new Shape(image ? "Picture" : "Text", 36, 108, 648, 400);
            if (!image)
                s.TextFrame.TextRange.Text = Clipboard.GetText();
            return Add(s);
        }

        public Shape AddPicture(string FileName, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            // PowerPoint reports a missing file with a COMException, not a FileNotFoundException.
            if (!System.IO.File.Exists(FileName))
                throw new System.IO.FileNotFoundException("The picture file was not found.", FileName);
            // A Width or Height of -1 makes PowerPoint use the picture's own size, but here it
            // stays -1.
            return Add(new Shape("Picture " + FileName, Left, Top, Width, Height));
        }

        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            return Add(new Shape(Type.ToString(), Left, Top, Width, Height));
        }

        public Shape AddLine(float BeginX, float BeginY, float EndX, float EndY)
        {
            // A line drawn leftward or upward gets a negative width or height here, while
            // PowerPoint reports both as non-negative and flips the shape.
            Shape s = new Shape("Line", BeginX, BeginY, EndX - BeginX, EndY - BeginY);
            s.Line = new LineFormatClass();
            return Add(s);
        }

        /// <summary>A size or position of -1 takes the default: below the title, across the slide's middle.</summary>
        public Shape AddTable(int NumRows, int NumColumns, float Left = -1, float Top = -1, float Width = -1, float Height = -1)
        {
            Shape s = new Shape("Table", Left < 0 ? 36 : Left, Top < 0 ? 108 : Top, 0, 0);
            s.Table = new Table(NumRows, NumColumns, Width < 0 ? 648 : Width);
            return Add(s);
        }
    }

    public class Shape
    {
        internal const float CharWidth = 7, LineHeight = 16, Margin = 7.2f;

        private float width, height;
        private readonly Column column;

        internal Shape(string name, float left, float top, float width, float height, Column column = null)
        {
            Name = name;
            Left = left;
            Top = top;
            this.width = width;
            this.height = height;
            this.column = column;
            TextFrame = new TextFrame(this);
        }

        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public TextFrame TextFrame { get; }
        public LineFormat Line { get; internal set; }
        public Table Table { get; internal set; }

        /// <summary>A table is as wide as its columns; setting its width scales them all alike.</summary>
        public float Width
        {
            get { return column != null ? column.Width : Table != null ? Table.Width : width; }
            set { if (Table != null) Table.ScaleTo(value); else width = value; }
        }

        /// <summary>A table is as high as its rows, which grow with the lines their text wraps into.</summary>
        public float Height
        {
            get { return Table != null ? Table.Height : height; }
            // For a table the stored value is ignored, because Height still sums the rows; in
            // PowerPoint, setting a table's height resizes its rows.
            set { height = value; }
        }
    }

    public class TextFrame
    {
        internal TextFrame(Shape shape) { TextRange = new TextRange(shape); }

        public TextRange TextRange { get; }
    }

    public class TextRange
    {
        private readonly Shape shape;

        internal TextRange(Shape shape, string text = "")
        {
            this.shape = shape;
            Text = text;
        }

        public string Text { get; set; }

        /// <summary>Lines Start to Start + Length - 1 of the text as wrapped in its shape; empty past the end.</summary>
        public TextRange Lines(int Start = -1, int Length = -1)
        {
            List<string> lines = Wrap();
            return new TextRange(shape, string.Concat(lines.Skip(Start - 1).Take(Length)));
        }

        internal int LineCount => Wrap().Count;

        /// <summary>
        /// Breaks each paragraph after the last space or hyphen that fits; a word longer than the
        /// line is cut where the line ends. A line that ends a paragraph keeps its line feed.
        /// </summary>
        private List<string> Wrap()
        {
            int fit = Math.Max(1, (int)((shape.Width - 2 * Shape.Margin) / Shape.CharWidth));
            List<string> lines = new List<string>();
            string[] paragraphs = (Text ?? "").Split('\r', '\n');
            for (int i = 0; i < paragraphs.Length; i++)
            {
                string p = paragraphs[i];
                while (p.Length > fit)
                {
                    int cut = p.LastIndexOfAny(new[] { ' ', '-' }, fit - 1) + 1;
                    if (cut == 0)
                        cut = fit;
                    lines.Add(p.Substring(0, cut));
                    p = p.Substring(cut);
                }
                lines.Add(i < paragraphs.Length - 1 ? p + "\n" : p);
            }
            return lines;
        }
    }

    public class Table
    {
        internal readonly List<RowClass> RowList = new List<RowClass>();
        internal readonly List<ColumnClass> ColumnList = new List<ColumnClass>();

        internal Table(int numRows, int numColumns, float width)
        {
            for (int c = 0; c < numColumns; c++)
                ColumnList.Add(new ColumnClass { Width = width / numColumns });
            Rows = new Rows(this);
            Columns = new ColumnsClass(ColumnList);
            for (int r = 0; r < numRows; r++)
                Rows.Add();
        }

        public Rows Rows { get; }
        public Columns Columns { get; }

        public Cell Cell(int Row, int Column) => RowList[Row - 1].List[Column - 1];

        internal float Width => ColumnList.Sum(c => c.Width);

        internal float Height => RowList.Sum(r => r.List.Max(c => c.Shape.TextFrame.TextRange.LineCount) * Shape.LineHeight + Shape.Margin);

        internal void ScaleTo(float width)
        {
            float scale = width / Width;
            foreach (ColumnClass c in ColumnList)
                c.Width *= scale;
        }
    }

    public class Rows : Collection
    {
        private readonly Table table;

        internal Rows(Table table) { this.table = table; }

        public int Count => table.RowList.Count;
        public Row this[int Index] => table.RowList[Index - 1];

        /// <summary>BeforeRow -1 adds the row at the end.</summary>
        public Row Add(int BeforeRow = -1)
        {
            RowClass row = new RowClass(table);
            table.RowList.Insert(BeforeRow < 0 ? table.RowList.Count : BeforeRow - 1, row);
            return row;
        }
    }

    public class RowClass : Row, CellRange
    {
        private readonly Table table;
        internal readonly List<CellClass> List;

        internal RowClass(Table table)
        {
            this.table = table;
            List = table.ColumnList.Select(c => new CellClass(c)).ToList();
        }

        public CellRange Cells => this;
        public int Count => List.Count;

        public void Delete() { table.RowList.Remove(this); }
    }

    public class CellClass : Cell
    {
        internal CellClass(Column column) { Shape = new Shape("Cell", 0, 0, 0, 0, column); }

        public Shape Shape { get; }
    }

    public class ColumnClass : Column
    {
        public float Width { get; set; }
    }

    public class ColumnsClass : Columns
    {
        private readonly List<ColumnClass> list;

        internal ColumnsClass(List<ColumnClass> list) { this.list = list; }

        public int Count => list.Count;
        public Column this[int Index] => list[Index - 1];
    }

    public class LineFormatClass : LineFormat
    {
        public MsoArrowheadLength BeginArrowheadLength { get; set; }
        public MsoArrowheadStyle BeginArrowheadStyle { get; set; }
        public MsoArrowheadWidth BeginArrowheadWidth { get; set; }
        public MsoArrowheadLength EndArrowheadLength { get; set; }
        public MsoArrowheadStyle EndArrowheadStyle { get; set; }
        public MsoArrowheadWidth EndArrowheadWidth { get; set; }
        /// <summary>
        /// The arrowhead and colour settings are only stored, since nothing here is drawn.
        /// </summary>
        public ColorFormat ForeColor { get; set; } = new ColorFormatClass();
    }

    public class ColorFormatClass : ColorFormat
    {
        public int RGB { get; set; }
    }
}
