// Stand-in for Microsoft Word and its interop types (Microsoft.Office.Interop.Word), which neither
// this machine nor any package registry here has. It holds only the members that
// PELBEDOR.Common.Utility.MicrosoftWord and the report in Form1.Report.cs call. A document keeps, in
// order, its paragraphs, tables and pictures; SaveAs writes them to the file as plain text.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2 }
    public enum WdGoToItem { wdGoToPercent = 12 }
    public enum WdGoToDirection { wdGoToLast = -1 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1 }
    public enum WdColor { wdColorBlack = 0 }
    public enum WdLineWidth { wdLineWidth100pt = 8 }
    public enum WdAutoFitBehavior { wdAutoFitContent = 1 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1 }

    public interface _Application
    {
        void Quit();
    }

    public class Application : _Application
    {
        internal Document ActiveDocument;

        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
        }

        public bool Visible { get; set; }
        public Documents Documents { get; }
        public Selection Selection { get; }

        /// <summary>
        /// Quit here only hides the application and drops the active document, while Word's Quit
        /// closes Word itself.
        /// </summary>
        public void Quit()
        {
            Visible = false;
            ActiveDocument = null;
        }
    }

    public class Documents
    {
        private readonly Application app;

        internal Documents(Application app) { this.app = app; }

        /// <summary>
        /// All four arguments are ignored, and each call makes a new empty document the active one.
        /// </summary>
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            app.ActiveDocument = new Document(app);
            return app.ActiveDocument;
        }
    }

    public class Selection
    {
        private readonly Application app;

        internal Selection(Application app) { this.app = app; }

        public InlineShapes InlineShapes => app.ActiveDocument.InlineShapes;

        /// <summary>The document is always written at its end, so going to the end keeps it there.</summary>
        public void GoTo(ref object What, ref object Which, ref object Count, ref object Name) { }
    }

    public class Document
    {
        /// <summary>Paragraphs, tables and pictures in document order.</summary>
        internal readonly List<object> Blocks = new List<object>();

        public Document() : this(null) { }

        internal Document(Application app)
        {
            Application = app;
            Content = new Range(this, null, null);
            Paragraphs = new Paragraphs(this);
            InlineShapes = new InlineShapes(this);
            Tables = new Tables(this);
        }

        internal Application Application { get; }
        public Range Content { get; }
        internal Paragraphs Paragraphs { get; }
        public InlineShapes InlineShapes { get; }
        public Tables Tables { get; }

        public void SaveAs(object FileName)
        {
            using (StreamWriter w = new StreamWriter(FileName.ToString()))
            {
                foreach (object block in Blocks)
                {
                    if (block is Paragraph p)
                        w.WriteLine(p.Style + ": " + p.Text.Trim());
                    else if (block is Table t)
                        foreach (Row row in t.Rows)
                            w.WriteLine("| " + string.Join(" | ", row.Cells.Cast<Cell>().Select(c => c.Text)) + " |");
                    else
                        w.WriteLine("[picture] " + ((InlineShape)block).Source);
                }
            }
        }
    }

    public class Paragraphs
    {
        private readonly Document doc;

        internal Paragraphs(Document doc) { this.doc = doc; }

        /// <summary>
        /// The Range argument is ignored and the paragraph always goes at the end, whereas Word
        /// inserts the new paragraph before that range.
        /// </summary>
        public Paragraph Add(ref object Range)
        {
            Paragraph p = new Paragraph(doc);
            doc.Blocks.Add(p);
            return p;
        }
    }

    public class Paragraph
    {
        internal string Text = "", Style = "Normal";
        internal int Bold;
        internal WdUnderline Underline;
        internal readonly InlineShapes Shapes;

        internal Paragraph(Document doc)
        {
            Range = new Range(doc, this, null);
            Shapes = new InlineShapes(doc);
        }

        public Range Range { get; }
        public WdParagraphAlignment Alignment { get; set; }
        public float SpaceAfter { get; set; }
        public float SpaceBefore { get; set; }
        public int KeepTogether { get; set; }
        public int KeepWithNext { get; set; }
    }

    /// <summary>The text of a paragraph or of a table cell.</summary>
    public class Range
    {
        private readonly Document doc;
        private readonly Paragraph para;
        private readonly Cell cell;

        internal Range(Document doc, Paragraph para, Cell cell)
        {
            this.doc = doc;
            this.para = para;
            this.cell = cell;
        }

        public Application Application => doc.Application;
        public Paragraphs Paragraphs => doc.Paragraphs;
        public InlineShapes InlineShapes => para.Shapes;
        /// <summary>
        /// Only a cell's range has a Font here, and Bold and Underline work only on a paragraph's
        /// range, so the other kind throws NullReferenceException; Word gives these for any range.
        /// </summary>
        public Font Font => cell.Font;

        public string Text
        {
            get { return para != null ? para.Text : cell.Text; }
            set { if (para != null) para.Text = value; else cell.Text = value; }
        }

        public int Bold { get { return para.Bold; } set { para.Bold = value; } }
        public WdUnderline Underline { get { return para.Underline; } set { para.Underline = value; } }

        public void set_Style(ref object Style) { para.Style = Style.ToString(); }

        /// <summary>Each paragraph is its own block already, so the mark adds nothing.</summary>
        public void InsertParagraphAfter() { }

        public void Paste()
        {
            if (Clipboard.ContainsImage())
                para.Shapes.AddPicture("(pasted image)");
            else if (Clipboard.ContainsText())
                para.Text += Clipboard.GetText();
        }
    }

    public class Font
    {
        public int Bold { get; set; }
    }

    public class InlineShapes
    {
        private readonly Document doc;
        private readonly List<InlineShape> shapes = new List<InlineShape>();

        internal InlineShapes(Document doc) { this.doc = doc; }

        public int Count => shapes.Count;
        public InlineShape this[int Index] => shapes[Index - 1];

        /// <summary>
        /// The file is neither read nor checked, unlike Word, which loads the picture and fails
        /// when the file is missing.
        /// </summary>
        public InlineShape AddPicture(string FileName)
        {
            InlineShape s = new InlineShape { Source = FileName };
            shapes.Add(s);
            doc.Blocks.Add(s);
            return s;
        }
    }

    public class InlineShape
    {
        internal string Source;
        public float ScaleHeight { get; set; }
        public float ScaleWidth { get; set; }
    }

    public class Tables
    {
        private readonly Document doc;

        internal Tables(Document doc) { this.doc = doc; }

        /// <summary>
        /// The table always goes at the end and the range and both behaviour arguments are ignored,
        /// whereas Word places the table at the given range.
        /// </summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            Table t = new Table(doc, NumRows, NumColumns);
            doc.Blocks.Add(t);
            return t;
        }
    }

    public class Table
    {
        internal Table(Document doc, int rows, int cols)
        {
            List<Row> list = new List<Row>();
            for (int r = 1; r <= rows; r++)
            {
                List<Cell> cells = new List<Cell>();
                for (int c = 1; c <= cols; c++)
                    cells.Add(new Cell(doc, r, c));
                list.Add(new Row { Cells = new Cells(cells) });
            }
            Rows = new Rows(list);
        }

        public Rows Rows { get; }
        public Borders Borders { get; } = new Borders();
        public bool AllowAutoFit { get; set; }

        /// <summary>
        /// Empty here; Word resizes the columns to fit their content.
        /// </summary>
        public void AutoFitBehavior(WdAutoFitBehavior Behavior) { }
    }

    public class Rows : IEnumerable
    {
        private readonly List<Row> rows;

        internal Rows(List<Row> rows) { this.rows = rows; }

        public Row this[int Index] => rows[Index - 1];
        public IEnumerator GetEnumerator() => rows.GetEnumerator();
    }

    public class Row
    {
        public Cells Cells { get; internal set; }
    }

    public class Cells : IEnumerable
    {
        private readonly List<Cell> cells;

        internal Cells(List<Cell> cells) { this.cells = cells; }

        public Cell this[int Index] => cells[Index - 1];
        public IEnumerator GetEnumerator() => cells.GetEnumerator();
    }

    public class Cell
    {
        internal string Text = "";
        internal readonly Font Font = new Font();

        internal Cell(Document doc, int row, int column)
        {
            RowIndex = row;
            ColumnIndex = column;
            Range = new Range(doc, null, this);
        }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public Range Range { get; }
        public Borders Borders { get; } = new Borders();
    }

    public class Borders
    {
        public WdLineStyle InsideLineStyle { get; set; }
        public WdLineStyle OutsideLineStyle { get; set; }
        public WdColor OutsideColor { get; set; }
        public WdLineWidth OutsideLineWidth { get; set; }
        public int Enable { get; set; }
    }
}
