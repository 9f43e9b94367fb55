/*
 * Checks the Word report and the Office helpers by reading back what they write. A saved document
 * is read as text lines: paragraphs as style, colon and text, table rows as cells between bars,
 * and pictures as a [picture] marker. This lets whole documents be compared with plain lists of
 * strings. PowerPoint output is reached dynamically through the first presentation of a new
 * Application and its slides.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Microsoft.Office.Interop.Word;
using PELBEDOR.Common.Utility;
using Xunit;
using static Tests.Ui;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;

namespace Tests
{
    /// <summary>The Word report (J18) and the Word and PowerPoint helpers (L6, L7).</summary>
    public class OfficeTests
    {
        [Fact]
        public void ReportHoldsHeadingsTablesPicturesAndResultsWithBitmapsBeside()
        {
            WithForm(f =>
            {
                // The path is typed into the save dialog that the report button opens, and no
                // message box may appear.
                string dir = TempDir(), report = Path.Combine(dir, "report.docx");
                Assert.Empty(Answer(() => Call(f, "bReport_Click"), report));
                string[] lines = File.ReadAllLines(report);
                Assert.Equal("Heading 1: Beam Control Scaling Law Report", lines[0]);
                Assert.Equal("| Example Company | www.company.example |", lines[2]);
                // Length over 11 drops empty headings, since "Heading 1: " alone is 11 characters.
                string[] headings = lines.Where(l => l.StartsWith("Heading 1: ") && l.Length > 11).ToArray();
                Assert.Equal(new[] { "Beam Control Scaling Law Report", "Engagement", "Tilt Analysis", "AO Analysis", "Engagement Summary", "Results" },
                    headings.Select(h => h.Substring(11)));
                // Exactly five pictures are pasted into the report.
                Assert.Equal(5, lines.Count(l => l == "[picture] (pasted image)"));
                Assert.Contains("| r₀ | " + Row(Get<System.Windows.Forms.ListView>(f, "lvResults"), "r₀") + " | Fried's Coherence Length used in Calculations (m) |", lines);
                // Each bitmap saved beside the report is reduced to the part of its name before
                // the first underscore, with trailing digits cut. For example, Engagement2_x gives
                // Engagement. The sorted names must be exactly these five.
                Assert.Equal(new[] { "AOAnalysis", "Engagement", "EngagementDefinition", "EngagementSummary", "TiltAnalysis" },
                    Directory.GetFiles(dir, "*.bmp").Select(b => Path.GetFileNameWithoutExtension(b).Split('_')[0].TrimEnd("0123456789".ToCharArray())).OrderBy(n => n));
            });
        }

        [Fact]
        public void WordHelpersWriteTextAndTablesInOrder()
        {
            string dir = TempDir(), image = Path.Combine(dir, "a.bmp"), doc = Path.Combine(dir, "doc.docx");
            Microsoft.Office.Interop.Word.Application w = null;
            Document d = null;
            // Both variables start null and are filled in by reference with the Word application
            // and document that every later call uses.
            MicrosoftWord.OpenDocument(ref w, ref d);
            MicrosoftWord.InsertText(w, d, "Title", "Heading 1", WdParagraphAlignment.wdAlignParagraphCenter, true);
            MicrosoftWord.InsertTable(w, d, new[,] { { "a", "1" }, { "b", "2" } }, new[] { "Name", "Value" });
            MicrosoftWord.ParameterTable(w, d, "Parameters", new List<string> { "p" }, new List<string> { "3" });
            MicrosoftWord.ParameterTable2(w, d, "Grid", new List<List<string>> { new List<string> { "x", "y" } });
            MicrosoftWord.DumpImage(w, d, image, new Bitmap(4, 4));
            MicrosoftWord.SaveImage(w, d, "Picture", image);
            MicrosoftWord.ParameterTable(w, d, "Ragged", new List<string> { "x", "y" }, new List<List<string>> { new List<string> { "1", "2" }, new List<string> { "3" } });
            // A null table throws and leaves nothing in the document, as the expected lines show.
            Assert.ThrowsAny<Exception>(() => MicrosoftWord.InsertTable(w, d, null));
            MicrosoftWord.SaveAndQuit(w, d, doc);

            // InsertTable with headers puts an empty heading before its rows, and ParameterTable
            // adds a Property/Value header. ParameterTable2 puts an empty Normal paragraph before
            // its rows. SaveImage writes its caption as Body Text, then an empty paragraph, then
            // the picture. The short row of the ragged table gets an empty second cell.
            Assert.Equal(new[]
            {
                "Heading 1: Title",
                "Heading 1: ", "| Name | Value |", "| a | 1 |", "| b | 2 |",
                "Heading 1: Parameters", "| Property | Value |", "| p | 3 |",
                "Heading 1: Grid", "Normal: ", "| x | y |",
                "[picture] " + image,
                "Body Text: Picture", "Normal: ", "[picture] " + image,
                "Heading 1: Ragged", "| x | y |", "| 1 | 2 |", "| 3 |  |",
            }, File.ReadAllLines(doc));
            // The helpers leave Word hidden.
            Assert.False(w.Visible);
        }

        /// <summary>The presentation that PPT writes, reached as a caller of PowerPoint does.</summary>
        private static dynamic Slides()
        {
            // Relies on the presentation that PPT wrote being the application's first one.
            return ((dynamic)new PowerPoint.Application()).Presentations[1].Slides;
        }

        [Fact]
        public void PowerPointHelpersMakeTitledSlidesAndPageALongTable()
        {
            PPT ppt = new PPT();
            ppt.TitleSlideToPPT("Deck");
            dynamic slides = Slides();
            // Counted after the title slide, so the later slide count is checked relative to it.
            int before = slides.Count;
            ppt.NewSlide("Shapes");
            ppt.DrawRectangle(10, 20, 30, 40, "box");
            ppt.DrawLine(0, 0, 100, 50);
            dynamic shapes = slides[slides.Count - 1].Shapes;
            Assert.Equal("Shapes", (string)shapes.Title.TextFrame.TextRange.Text);
            Assert.Equal("box", (string)shapes[2].Name);
            // The rectangle is shape 2 and keeps the given left, top, width and height.
            Assert.Equal(new[] { 10f, 20, 30, 40 }, new float[] { shapes[2].Left, shapes[2].Top, shapes[2].Width, shapes[2].Height });
            // The line drawn after it ends in a triangle arrowhead.
            Assert.Equal("msoArrowheadTriangle", shapes[3].Line.EndArrowheadStyle.ToString());

            List<string[]> rows = new List<string[]> { new[] { "Name", "Value" } };
            // A header plus 40 rows, enough that the table must be split over more than one slide.
            rows.AddRange(Enumerable.Range(1, 40).Select(i => new[] { "Row " + i, "value " + i }));
            ppt.MakeTableAutoPage(rows, "Table");

            List<dynamic> tables = new List<dynamic>();
            // Table pages are found by a title starting with "Table ", and the second shape on
            // each is the table.
            for (int i = 1; i <= slides.Count; i++)
                if (((string)slides[i].Shapes.Title.TextFrame.TextRange.Text).StartsWith("Table "))
                    tables.Add(slides[i].Shapes[2]);
            Assert.True(tables.Count > 1);
            // One slide for each table page plus the Shapes slide; nothing else is added.
            Assert.Equal(before + 1 + tables.Count, (int)slides.Count);
            List<string> names = new List<string>();
            foreach (dynamic shape in tables)
            {
                // Each page's table ends at or above 540, and each page repeats the header row.
                Assert.True(shape.Top + shape.Height <= 540);
                Assert.Equal("Name", (string)shape.Table.Cell(1, 1).Shape.TextFrame.TextRange.Text);
                for (int r = 2; r <= shape.Table.Rows.Count; r++)
                    names.Add((string)shape.Table.Cell(r, 1).Shape.TextFrame.TextRange.Text);
            }
            // Data rows appear once each, in their original order, across all pages.
            Assert.Equal(rows.Skip(1).Select(r => r[0]), names);
        }

        [Fact]
        public void TableAndShapesGoOnTheOnlySlideOfAFreshPresentation()
        {
            PPT ppt = new PPT();
            ppt.NewSlide();
            object slides = Slides();
            ((System.Collections.IList)slides.GetType().GetField("list", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(slides)).Clear();
            ppt.MakeTable(new List<string[]> { new[] { "a", "b" } });
            ppt.DrawRectangle(0, 0, 10, 10, "box");
            ppt.DrawTriangle(0, 0, 10, 10);
            ppt.DrawLine(0, 0, 10, 10);
            dynamic only = Slides();
            // One slide must exist afterwards holding five shapes, with the table as shape 2 and
            // a, b in its first row.
            Assert.Equal(1, (int)only.Count);
            Assert.Equal(5, (int)only[1].Shapes.Count);
            Assert.Equal("b", (string)only[1].Shapes[2].Table.Cell(1, 2).Shape.TextFrame.TextRange.Text);
        }

        [Fact]
        public void WrappingTextFlagsWordsCutAcrossLines()
        {
            PPT ppt = new PPT();
            ppt.NewSlide("Wrap");
            ppt.DrawRectangle(0, 0, 60, 100, "");
            dynamic slides = Slides();
            // The text goes into the rectangle, which is 60 wide.
            PowerPoint.TextRange text = slides[slides.Count - 1].Shapes[2].TextFrame.TextRange;
            text.Text = "one two three";
            Assert.False(ppt.DetectWrappingProblem(text));
            text.Text = "unbreakablewords";
            // Words separated by spaces wrap cleanly, while one long word cut across lines is
            // flagged.
            Assert.True(ppt.DetectWrappingProblem(text));
        }
    }
}
