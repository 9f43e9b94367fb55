/*
 * Drives a PowerPoint instance through COM interop to build slides with titles, pasted text,
 * pictures, shapes and tables. Each public method makes the application visible, creates a
 * presentation if none is open, and works only on the first one. If that presentation has no
 * slides, the method adds one first, which then stays at the end of the deck. New slides are added
 * at index Count, which slots them just before that final slide, so index Count - 1 always names
 * the newest slide. The table methods fill cells, then use DetectWrappingProblem to narrow or
 * widen columns and to start extra slides when rows overflow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

namespace PELBEDOR.Common.Utility
{
    public class PPT
    {
        /// <summary>
        /// Set once by the constructor and shared by every method; when it is null, each method
        /// fails before touching PowerPoint.
        /// </summary>
        Microsoft.Office.Interop.PowerPoint.Application oPPT = null;

        public PPT()
        {
            try
            {
                oPPT = new Microsoft.Office.Interop.PowerPoint.Application();
            }
            catch (Exception)
            {

                oPPT = null;
                // Any failure to start PowerPoint surfaces as this generic exception, and the
                // inner error is not kept.
                throw new Exception("Cannot open PowerPoint.");
            }
        }

        /// <summary>
        /// Only drops the reference to the application and does not close PowerPoint, so the
        /// instance stays open after this object is collected.
        /// </summary>
        ~PPT()
        {
            if (oPPT != null)
                oPPT = null;
        }

        /// <summary>
        /// Unlike the other slide methods, errors here are shown in a message box and swallowed, so
        /// callers carry on as if the slide had been created.
        /// </summary>
        public void NewSlide(string titleString = "")
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitle);
                }

                // With n slides present, adding at index n puts the new slide at position n and
                // pushes the previous last slide to n+1. That is why Count - 1 on the next line
                // finds the new slide.
                pptSlides.Add(pptSlides.Count, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                pptSlides[pptSlides.Count - 1].Shapes.Title.TextFrame.TextRange.Text = titleString;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public void TitleSlideToPPT(string titlestr)
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitle);
                }

                pptSlides.Add(pptSlides.Count, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                pptSlides[pptSlides.Count - 1].Shapes.Title.TextFrame.TextRange.Text = titlestr;

                GC.Collect();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                // Wraps every failure in a generic exception carrying only the message text, so
                // the original exception type is lost to callers.
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Puts s on the new slide through the clipboard, so it must run on a thread that can use
        /// the Windows Forms clipboard, and it overwrites whatever the clipboard held.
        /// </summary>
        public void DumpStringToPPT(string s, string titlestr)
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                }

                pptSlides.Add(pptSlides.Count, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                pptSlides[pptSlides.Count - 1].Shapes.Title.TextFrame.TextRange.Text = titlestr;

                Clipboard.SetText(s);
                System.Threading.Thread.Sleep(200);
                // If the clipboard lost the text during the 200 ms pause, nothing is pasted and
                // the slide keeps only its title.
                if (Clipboard.ContainsText())
                {
                    pptSlides[pptSlides.Count - 1].Shapes.Paste();
                }

                GC.Collect();
                Thread.Sleep(100);
            }

            catch (Exception e)
            {
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }
        }


        public void DumpToPPT(System.Drawing.Bitmap bmpin, string titlestr)
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                }

                pptSlides.Add(pptSlides.Count, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                pptSlides[pptSlides.Count - 1].Shapes.Title.TextFrame.TextRange.Text = titlestr;
                // Same clipboard route as DumpStringToPPT, but for an image; the slide gets no
                // picture when ContainsImage is false.
                Clipboard.SetImage(bmpin);
                System.Threading.Thread.Sleep(200);
                if (Clipboard.ContainsImage())
                    pptSlides[pptSlides.Count - 1].Shapes.Paste();

                GC.Collect();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Inserts an image file at 1 inch from the left and 1.5 inches from the top, since 72
        /// points make one inch. It tries up to three size settings in turn, and problemFlag
        /// records how far it got.
        /// </summary>
        public void DumpPictureToPPT(string filename, string titlestr)
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                }

                pptSlides.Add(pptSlides.Count, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                pptSlides[pptSlides.Count - 1].Shapes.Title.TextFrame.TextRange.Text = titlestr;

                // Default box is 5 in high (360 pt) and 1.6 times as wide (576 pt); the width is
                // replaced by the file's aspect ratio when the file loads as a Bitmap.
                float height = 5.0f * 72.0f;
                float width = height * 1.6f;

                int problemFlag = 0;

                try
                {
                    System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(filename);
                    double ratio = (1.0 * (double)bmp.Width / (double)bmp.Height);
                    // Keeps the height at 360 pt and scales the width: an 800x600 file gives a
                    // ratio of 1.333 and a width of 480 pt.
                    width = (float)(height * ratio);
                    bmp.Dispose();

                    pptSlides[pptSlides.Count - 1].Shapes.AddPicture(filename, MsoTriState.msoFalse, MsoTriState.msoCTrue, 1f * 72f, 1.5f * 72f, width, height);
                }
                catch
                {
                    problemFlag = 1;
                }
                if (problemFlag == 1)
                {
                    try
                    {
                        // First fallback, used when the file could not be read as a Bitmap or the
                        // first insert failed: a fixed 8 by 5.5 inch box.
                        pptSlides[pptSlides.Count - 1].Shapes.AddPicture(filename, MsoTriState.msoFalse, MsoTriState.msoCTrue, 1f * 72f, 1.5f * 72f, 8 * 72f, 5.5f * 72f);
                    }
                    catch
                    {
                        problemFlag = 2;
                    }
                }
                if (problemFlag == 2)
                {
                    // Final attempt passes -1 for both sizes and has no local catch, so if it
                    // fails the error reaches the outer handler.
                    pptSlides[pptSlides.Count - 1].Shapes.AddPicture(filename, MsoTriState.msoFalse, MsoTriState.msoCTrue, 1f * 72f, 1.5f * 72f, -1, -1);
                }



                GC.Collect();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }
        }


        /// <summary>
        /// Adds a rectangle to the newest slide, or to slide 1 if the deck has only one slide. The
        /// same text goes into both the shape's name and its label.
        /// </summary>
        public void DrawRectangle(float x1, float y1, float w, float h, string name = "")
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                }
                // Math.Max keeps the index at 1 or higher when only one slide exists, since slide
                // indexes start at 1.
                Slide tempSlide = pptSlides[Math.Max(pptSlides.Count - 1, 1)];

                Microsoft.Office.Interop.PowerPoint.Shape sh = tempSlide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeRectangle, x1, y1, w, h);
                sh.Name = name;
                sh.TextFrame.TextRange.Text = name;
            }
            catch (Exception e)
            {
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }

        }
        public void DrawTriangle(float x1, float y1, float w, float h)
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                }
                Slide tempSlide = pptSlides[Math.Max(pptSlides.Count - 1, 1)];

                tempSlide.Shapes.AddShape(Microsoft.Office.Core.MsoAutoShapeType.msoShapeIsoscelesTriangle, x1, y1, w, h);

            }
            catch (Exception e)
            {
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }

        }

        /// <summary>
        /// Draws a black line from (x1,y1) to (x2,y2) in points, with long, wide triangular
        /// arrowheads at both ends. The name parameter is accepted but not used.
        /// </summary>
        public void DrawLine(float x1, float y1, float x2, float y2, string name = "")
        {
            try
            {
                if (oPPT == null)
                    throw new Exception("Powerpoint handle is null");

                oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

                Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
                if (pptPresentations.Count == 0)
                    pptPresentations.Add(MsoTriState.msoTrue);

                Slides pptSlides = pptPresentations[1].Slides;
                if (pptSlides.Count == 0)
                {
                    pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
                }
                Slide tempSlide = pptSlides[Math.Max(pptSlides.Count - 1, 1)];


                Microsoft.Office.Interop.PowerPoint.Shape sh = tempSlide.Shapes.AddLine(x1, y1, x2, y2);
                sh.Line.BeginArrowheadStyle = Microsoft.Office.Core.MsoArrowheadStyle.msoArrowheadTriangle;
                sh.Line.EndArrowheadStyle = Microsoft.Office.Core.MsoArrowheadStyle.msoArrowheadTriangle;
                sh.Line.EndArrowheadLength = Microsoft.Office.Core.MsoArrowheadLength.msoArrowheadLong;
                sh.Line.BeginArrowheadLength = Microsoft.Office.Core.MsoArrowheadLength.msoArrowheadLong;
                sh.Line.EndArrowheadWidth = Microsoft.Office.Core.MsoArrowheadWidth.msoArrowheadWide;
                sh.Line.BeginArrowheadWidth = Microsoft.Office.Core.MsoArrowheadWidth.msoArrowheadWide;
                sh.Line.ForeColor.RGB = System.Drawing.Color.Black.ToArgb();
            }

            catch (Exception e)
            {
                throw new Exception("Error in PowerPoint:" + e.Message + Environment.NewLine);
            }

        }

        /// <summary>
        /// Fills one table on the newest slide with a row for each entry in strs. The column count
        /// comes from the first entry, so strs must not be empty, and every later row needs at
        /// least that many strings.
        /// </summary>
        public void MakeTable(List<string[]> strs)
        {
            if (oPPT == null)
                throw new Exception("Powerpoint handle is null");

            oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

            Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
            if (pptPresentations.Count == 0)
                pptPresentations.Add(MsoTriState.msoTrue);

            Slides pptSlides = pptPresentations[1].Slides;
            if (pptSlides.Count == 0)
            {
                pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
            }
            Slide tempSlide = pptSlides[Math.Max(pptSlides.Count - 1, 1)];

            Presentation tempP = pptPresentations[1];

            int rows = strs.Count;
            int cols = strs[0].Length;

            float left = -1;
            float top = -1;
            float height = -1;
            float width = -1;

            // Passing -1 for position and size lets PowerPoint place the table; it is then moved
            // and stretched below.
            Microsoft.Office.Interop.PowerPoint.Shape tempShape = tempSlide.Shapes.AddTable(rows, cols, left, top, width, height);
            Microsoft.Office.Interop.PowerPoint.Table tbl = tempShape.Table;
            // Moves the slide's first shape to the top edge and makes it as tall as the space
            // above the table, then stretches the table to the full slide width from the left
            // edge.
            tempSlide.Shapes[1].Top = 0;
            tempSlide.Shapes[1].Height = tempShape.Top;
            tempShape.Width = tempP.PageSetup.SlideWidth;
            tempShape.Left = 0;

            // Table rows and cells are indexed from 1, so r and c are shifted by one. Both bounds
            // are checked, so neither the table nor the data is overrun.
            for (int r = 0; (r < tbl.Rows.Count) && (r < rows); r++)
            {
                for (int c = 0; (c < tbl.Rows[r + 1].Cells.Count) && (c < cols); c++)
                {
                    tbl.Cell(r + 1, c + 1).Shape.TextFrame.TextRange.Text = strs[r][c];
                }
            }
        }

        /// <summary>
        /// Returns true when the text wraps partway through a word. Every line except the last must
        /// end in a space, '-', '_' or newline; for example, "Temperature" split into "Tempera" and
        /// "ture" is a problem. Empty or single-line text never counts.
        /// </summary>
        public bool DetectWrappingProblem(Microsoft.Office.Interop.PowerPoint.TextRange tr)
        {
            bool problem = false;
            string totaltext = tr.Text;
            if (totaltext.Length == 0)
                return problem;
            List<string> lines = new List<string>();
            // Reads at most 100 lines, one at a time, and stops at the first empty line returned.
            for (int kk = 0; kk < 100; kk++)
            {
                string txt = tr.Lines(kk + 1, 1).Text;
                if (txt.Length > 0)
                    lines.Add(txt);
                else
                    break;
            }
            if (lines.Count < 2)
                return problem;


            for (int jj = 0; jj < lines.Count - 1; jj++)
            {
                if (lines[jj].Substring(lines[jj].Length - 1, 1) != " " && lines[jj].Substring(lines[jj].Length - 1, 1) != "-" && lines[jj].Substring(lines[jj].Length - 1, 1) != "_" && lines[jj].Substring(lines[jj].Length - 1, 1) != "\n")
                    problem = true;
            }


            return problem;
        }

        /// <summary>
        /// Narrows every column except the last by 5 pt per step, up to 100 steps each. It stops a
        /// column as soon as the shape grows taller or any cell in that column wraps mid-word, then
        /// widens it by 6 pt. For example, a 100 pt column that first breaks a word at 70 pt ends
        /// at 76 pt.
        /// </summary>
        public void OptimizeTableSize(Microsoft.Office.Interop.PowerPoint.Shape t2, Microsoft.Office.Interop.PowerPoint.Table t)
        {
            int ecol = 5;
            float twindow = t2.Width;
            for (int j = 0; j < t.Columns.Count - 1; j++)
            {
                for (int k = 0; k < 100; k++)
                {
                    float h = t2.Height;
                    t.Columns[j + 1].Width -= ecol;

                    List<float> wids = new List<float>();
                    // Records the widths of the columns already handled, because resetting the
                    // shape width on the next line can change them; they are put back right after.
                    for (int m = 0; m < j; m++)
                        wids.Add(t.Columns[m + 1].Width);


                    t2.Width = twindow;
                    for (int m = 0; m < j; m++)
                        t.Columns[m + 1].Width = wids[m];

                    bool problem = false;
                    for (int ri = 0; ri < t.Rows.Count; ri++)
                    {
                        problem = DetectWrappingProblem(t.Cell(ri + 1, j + 1).Shape.TextFrame.TextRange);
                        if (problem)
                            break;
                    }
                    // Uses the non-short-circuit | with two bools; the result is the same as ||.
                    if ((t2.Height > h) | problem)
                    {
                        t.Columns[j + 1].Width += ecol + 1;
                        t2.Width = twindow;
                        break;
                    }
                }
            }
            // Leaves the table at the same overall width it had on entry.
            t2.Width = twindow;
        }

        /// <summary>
        /// Widens, by 2 pt per step, any column except the last in which a cell wraps mid-word, up
        /// to 10 steps per column. The whole scan repeats at most 3 times and ends early after a
        /// pass that needs no widening.
        /// </summary>
        public void FixBadWraps(Microsoft.Office.Interop.PowerPoint.Shape t2, Microsoft.Office.Interop.PowerPoint.Table t)
        {
            int ecol = 2;
            float twindow = t2.Width;

            for (int times = 0; times < 3; times++)
            {
                // Despite its name, this flag turns true when a pass did find and widen a problem
                // column; a pass that leaves it false ends the loop.
                bool noprobfound = false;
                for (int j = 0; j < t.Columns.Count - 1; j++)
                {
                        for (int k = 0; k < 10; k++)
                    {
                        bool problem = false;

                        for (int ri = 0; ri < t.Rows.Count; ri++)
                        {
                            problem = DetectWrappingProblem(t.Cell(ri + 1, j + 1).Shape.TextFrame.TextRange);
                            if (problem)
                                break;
                        }

                        if (problem)
                        {
                            noprobfound = true;
                            t.Columns[j + 1].Width += ecol;
                            t2.Width = twindow;
                        }
                        else
                            break;
                    }

                }
                if (!noprobfound)
                    break;
            }

            t2.Width = twindow;

        }

        /// <summary>
        /// Builds a paged table: strs[0] is a header row repeated at the top of each slide, and the
        /// other rows are added one at a time. When a row pushes the table below the slide, that
        /// row is removed and retried once after narrowing the columns; if it still overflows, the
        /// slide is finished and a new one started. Slides are titled titleHeader plus a running
        /// number.
        /// </summary>
        public void MakeTableAutoPage(List<string[]> strs, string titleHeader = "Table")
        {
            // cur_row is the 1-based index of the last filled table row, where row 1 is the
            // header; cur_ind is the number in the current slide title.
            int cur_row = 1;
            int cur_ind = 1;
            bool firstTry = true;
            bool checkOnce = false;
            if (oPPT == null)
                throw new Exception("Powerpoint handle is null");

            oPPT.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;

            Microsoft.Office.Interop.PowerPoint.Presentations pptPresentations = oPPT.Presentations;
            if (pptPresentations.Count == 0)
                pptPresentations.Add(MsoTriState.msoTrue);

            Slides pptSlides = pptPresentations[1].Slides;
            if (pptSlides.Count == 0)
            {
                pptSlides.Add(1, Microsoft.Office.Interop.PowerPoint.PpSlideLayout.ppLayoutTitleOnly);
            }


            NewSlide(titleHeader + " " + cur_ind.ToString());

            // NewSlide leaves the new slide at Count - 1, just before the final slide.
            Slide tempSlide = pptSlides[pptSlides.Count - 1];

            Presentation tempP = pptPresentations[1];

            int rows = strs.Count;
            int cols = strs[0].Length;
            float left = -1;
            float top = -1;
            float height = -1;
            float width = -1;
            Microsoft.Office.Interop.PowerPoint.Shape tempShape = tempSlide.Shapes.AddTable(1, cols, left, top, width, height);
            Microsoft.Office.Interop.PowerPoint.Table tbl = tempShape.Table;
            tempSlide.Shapes[1].Top = 0;
            tempSlide.Shapes[1].Height = tempShape.Top;
            tempShape.Width = tempP.PageSetup.SlideWidth;
            tempShape.Left = 0;


            for (int i = 0; i < cols; i++)
            {
                tbl.Cell(1, i + 1).Shape.TextFrame.TextRange.Text = strs[0][i];
            }

            for (int k = 1; k < strs.Count; k++)
            {
                // Adding with -1 appends the row at the bottom, and it is filled as row cur_row +
                // 1.
                tbl.Rows.Add(-1);
                for (int c = 0; c < cols; c++)
                {
                    tbl.Cell(cur_row + 1, c + 1).Shape.TextFrame.TextRange.Text = strs[k][c];
                }
                // The rows.Count > 2 condition means a table with only the header and one row
                // never pages, so a single very tall row stays even if it runs off the slide.
                if (tempShape.Height + tempShape.Top > tempP.PageSetup.SlideHeight && tbl.Rows.Count > 2)
                {


                    tbl.Rows[tbl.Rows.Count].Delete();
                    // Decrementing k makes the loop retry the same data row, either on this slide
                    // after narrowing or on the next slide.
                    k--;

                    // checkOnce limits narrowing to one OptimizeTableSize pass per slide; it is
                    // cleared again when a new slide starts.
                    if (!checkOnce)
                    {
                        OptimizeTableSize(tempShape, tbl);  
                        checkOnce = true; 
                    }

                    // Reaching this point a second time on one slide means the row still does not
                    // fit after narrowing, so the slide is finished.
                    if (!firstTry)
                    {
                        FixBadWraps(tempShape, tbl);

                        cur_ind++;
                        checkOnce = false;
                        // Stops after 100 slides; the remaining rows are dropped, and the final
                        // OptimizeTableSize call is skipped.
                        if (cur_ind > 100)
                            return;
                        NewSlide(titleHeader + " " + cur_ind.ToString());
                        firstTry = true;
                        tempSlide = pptSlides[pptSlides.Count - 1];
                        // The new slide gets the same layout steps as the first one: title moved
                        // to the top, table at full width, header row refilled.
                        tempShape = tempSlide.Shapes.AddTable(1, cols, left, top, width, height);
                        tbl = tempShape.Table;
                        tempSlide.Shapes[1].Top = 0;
                        tempSlide.Shapes[1].Height = tempShape.Top;
                        tempShape.Width = tempP.PageSetup.SlideWidth;
                        tempShape.Left = 0;
                        cur_row = 1;

                        for (int i = 0; i < cols; i++)
                        {
                            tbl.Cell(1, i + 1).Shape.TextFrame.TextRange.Text = strs[0][i];
                        }

                    }
                    else
                    {
                        // First overflow on this slide: the row is retried once with the narrowed
                        // columns before paging.
                        firstTry = false;
                    }

                }
                else
                {
                    cur_row++;
                }
            }

            // Narrows the last slide's table, which no overflow may ever have triggered.
            OptimizeTableSize(tempShape, tbl); 
        }
    }

}
