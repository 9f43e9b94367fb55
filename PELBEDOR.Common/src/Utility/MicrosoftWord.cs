/*
 * Static helpers that drive Microsoft Word through COM interop to build a report document.
 * OpenDocument starts a visible Word instance and creates a blank document; the other methods take
 * that Application and Document pair and append content such as headings, text, tables and
 * pictures, each starting with a new paragraph added at the end of the document's content. Several
 * methods move the Selection to the end of the document with GoToEnd, and SaveImage and
 * ClipboardInsertImage depend on the Selection or the system clipboard as well as on the document.
 * SaveAndQuit saves the document and closes Word. Most methods rethrow any failure as a plain
 * Exception whose message carries the full text of the original.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using Word = Microsoft.Office.Interop.Word;

namespace PELBEDOR.Common.Utility
{
    public class MicrosoftWord
    {
        public object oMissing = System.Reflection.Missing.Value;

        /// <summary>
        /// The private constructor means the class is only used through its static methods.
        /// </summary>
        private MicrosoftWord()
        {

        }
        /// <summary>
        /// Open Microsoft Word and create the document wit object w and d
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        public static void OpenDocument(ref Microsoft.Office.Interop.Word.Application w, ref Microsoft.Office.Interop.Word.Document d)
        {
            // Starts a new Word process and makes it visible; both arguments are overwritten, so
            // any values passed in are ignored.
            w = new Microsoft.Office.Interop.Word.Application();
            w.Visible = true;
            object missing = System.Type.Missing;
            // Missing.Value stands for each optional COM argument, so Word's defaults apply and a
            // blank document is created.
            d = w.Documents.Add(ref missing, ref missing,
                ref missing, ref missing);
        }
        /// <summary>
        ///  Save a bitmap to a file and insert it into the document.
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="fn"></param>
        /// <param name="bmp"></param>
        /// <param name="scaleFactorPercent"></param>
        public static void DumpImage(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string fn, System.Drawing.Bitmap bmp, double scaleFactorPercent = 100.0)
        {
            // Inserts the picture from the file it has just written, so fn must be a writable
            // path; the picture lands at the start of the document's main content because the
            // range is left unspecified.
            try
            {
                if (bmp == null)
                    throw new Exception("Generate Images before reporting");
                bmp.Save(fn);
                InlineShape s = d.InlineShapes.AddPicture(fn);
                // Scale values are percentages of the picture's original size, so 50 halves both
                // dimensions.
                s.ScaleHeight = (float)scaleFactorPercent;
                s.ScaleWidth = (float)scaleFactorPercent;
            }
            catch (Exception ex)
            {
                // Wraps every failure, including the null-bitmap check above, with this prefix and
                // the original exception text.
                throw new Exception("Error in MicrosoftWord CommonType library: " + ex.ToString());
            }
        }
        public static void ParameterTable(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string Title, List<string> colHeaders, List<List<string>> data)
        {
            object oMissing = System.Reflection.Missing.Value;
            object oStyleHeading1 = "Heading 1";

            // Table has one header row plus one row per data entry; the column count is the
            // longest row, so shorter rows leave their trailing cells empty.
            int nRows = data.Count;
            int nCols=0;
            for (int i = 0; i < nRows; i++)
                if (nCols < data[i].Count) nCols = data[i].Count;   //find number of columns

            Paragraph oPara1;
            // The title paragraph is styled Heading 1 before its text is set, and
            // InsertParagraphAfter leaves an empty paragraph after it.
            oPara1 = d.Content.Paragraphs.Add(ref oMissing);
            oPara1.Range.set_Style(ref oStyleHeading1);
            oPara1.Range.Text = Title;
            oPara1.Range.InsertParagraphAfter();
            oPara1.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            object what = WdGoToItem.wdGoToPercent;
            object which = WdGoToDirection.wdGoToLast;

            // Moves the Selection to the end of the document; the table itself is placed at the
            // title paragraph's range.
            w.Selection.GoTo(ref what, ref which, ref oMissing, ref oMissing); //go to end
            // One extra row for the headers.
            Table oAddTable_newparagraph = d.Tables.Add(oPara1.Range, nRows + 1, nCols, ref oMissing, ref oMissing);
            foreach (Row row in oAddTable_newparagraph.Rows)
            {
                foreach (Cell cell in row.Cells)
                {
                    cell.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
                    cell.Borders.OutsideColor = WdColor.wdColorBlack;
                    cell.Borders.OutsideLineWidth = WdLineWidth.wdLineWidth100pt;
                    // RowIndex and ColumnIndex are 1-based, so row 1 is the header row and column
                    // c takes colHeaders[c - 1]; columns past the end of colHeaders keep empty
                    // headers.
                    if (cell.RowIndex == 1)
                    {
                        if (cell.ColumnIndex <= colHeaders.Count) cell.Range.Text = colHeaders[cell.ColumnIndex - 1];
                        cell.Range.Font.Bold = 1;
                    }
                }
            }

	        //insert other rows
            for (int i = 0; i < nRows; i++)
            {
                for (int j = 0; j < data[i].Count; j++)
                {
                    // Word rows are 1-based and row 1 holds the headers, so data row i goes to
                    // table row i + 2.
                    oAddTable_newparagraph.Rows[i + 2].Cells[j + 1].Range.Text = data[i][j];
                }
            }

            // Column widths shrink or grow to fit the text written above.
            oAddTable_newparagraph.AllowAutoFit = true;
            oAddTable_newparagraph.AutoFitBehavior(WdAutoFitBehavior.wdAutoFitContent);

        }

        /// <summary>
        /// Two-column table with fixed "Property" and "Value" headers; vals is read at every index
        /// of prop, so it must be at least as long.
        /// </summary>
        public static void ParameterTable(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string Title, List<string> prop, List<string> vals)
        {
            object oMissing = System.Reflection.Missing.Value;
            object oStyleHeading1 = "Heading 1";

            int nRows = prop.Count;

            Paragraph oPara1;
            oPara1 = d.Content.Paragraphs.Add(ref oMissing);
            oPara1.Range.set_Style(ref oStyleHeading1);
            oPara1.Range.Text = Title;
            oPara1.Range.InsertParagraphAfter();
            oPara1.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

            object what = WdGoToItem.wdGoToPercent;
            object which = WdGoToDirection.wdGoToLast;

            w.Selection.GoTo(ref what, ref which, ref oMissing, ref oMissing); //go to end
            // Rows = prop.Count entries plus the header row.
            Table oAddTable_newparagraph = d.Tables.Add(oPara1.Range, nRows + 1, 2, ref oMissing, ref oMissing);
            foreach (Row row in oAddTable_newparagraph.Rows)
            {
                foreach (Cell cell in row.Cells)
                {
                    cell.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
                    cell.Borders.OutsideColor = WdColor.wdColorBlack;
                    cell.Borders.OutsideLineWidth = WdLineWidth.wdLineWidth100pt;
                    if (cell.RowIndex == 1)
                    {
                        if (cell.ColumnIndex == 1) cell.Range.Text = "Property";
                        if (cell.ColumnIndex == 2) cell.Range.Text = "Value";
                        cell.Range.Font.Bold = 1;
                    }
                }
            }

            //insert other rows
            for (int i = 0; i < nRows; i++)
            {
                // Row offset of 2 for the same reason as the multi-column overload: 1-based rows
                // plus one header row.
                oAddTable_newparagraph.Rows[i + 2].Cells[1].Range.Text = prop[i];
                oAddTable_newparagraph.Rows[i + 2].Cells[2].Range.Text = vals[i];
            }

        }
        /// <summary>
        /// Insert a table into the document
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="Title"></param>
        /// <param name="data"></param>
        /// <param name="displayTitle"></param>
        public static void ParameterTable2(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string Title, List<List<string>> data, bool displayTitle=true,
            string styleHeadingString = "Heading 1", WdParagraphAlignment align = WdParagraphAlignment.wdAlignParagraphCenter)
        {
            // Unlike the other table methods, no header row is added: data[0] is written like any
            // other row, and its length sets the column count.
            try
            {
                int i = 0;
                object oMissing = System.Reflection.Missing.Value;

                // The optional title is added through WordAddText, with the caller's style and
                // alignment, before the table's paragraph.
                if (displayTitle) WordAddText(w, d, Title, styleHeadingString, align);

                Paragraph oPara1;
                // An empty centred paragraph whose range becomes the table's position.
                oPara1 = d.Content.Paragraphs.Add(ref oMissing);
                oPara1.Range.InsertParagraphAfter();
                oPara1.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                object what = WdGoToItem.wdGoToPercent;
                object which = WdGoToDirection.wdGoToLast;

                w.Selection.GoTo(ref what, ref which, ref oMissing, ref oMissing); //go to end
                // data[0] sets the number of columns, so data must have at least one row; an empty
                // list fails here and is rethrown.
                Table oAddTable_newparagraph = d.Tables.Add(oPara1.Range, data.Count, data[0].Count, ref oMissing, ref oMissing);
                foreach (Row row in oAddTable_newparagraph.Rows)
                {
                    // Counts cells in the current row, as i counts rows, mapping each Word cell to
                    // data[i][ii].
                    int ii = 0;
                    foreach (Cell cell in row.Cells)
                    {
                        // Rows shorter than data[0] leave their extra cells without text or the
                        // single-line border; entries beyond the table's width are never written.
                        if (i < data.Count && ii < data[i].Count)
                        {
                            cell.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
                            cell.Borders.OutsideColor = WdColor.wdColorBlack;
                            cell.Borders.OutsideLineWidth = WdLineWidth.wdLineWidth100pt;
                            cell.Range.Text = data[i][ii].ToString();
                        }
                        ii++;
                    }
                    i++;
                }
            }
            catch (Exception e)
            {
                // Rethrows with the full text of the original exception as the message.
                throw new Exception(e.ToString());
            }
        }

        /// <summary>
        /// Add a string to the word doument.  The word doc must already exist
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="text"></param>
        /// <param name="styleHeadingString"></param>
        public static void WordAddText(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string text,string styleHeadingString="Title", WdParagraphAlignment align = WdParagraphAlignment.wdAlignParagraphCenter)
        {
            // The paragraph is appended at the end of the content; the style is applied first and
            // the text set afterwards.
            object oMissing = System.Reflection.Missing.Value;
            object oStyleHeading1 = styleHeadingString;

            Paragraph oPara1;
            oPara1 = d.Content.Paragraphs.Add(ref oMissing);
            oPara1.Range.set_Style(ref oStyleHeading1);
            oPara1.Range.InsertParagraphAfter();
            oPara1.Alignment = align;
            oPara1.Range.Text = text;

            oPara1.Alignment = align;
            // Word's COM interface uses -1 for true, so the paragraph is kept on one page and on
            // the same page as the next one, keeping a heading beside the table or image that
            // follows it.
            oPara1.KeepTogether = -1;
            oPara1.KeepWithNext = -1;
            // Leaves the Selection at the end of the document, which SaveImage relies on when it
            // inserts its picture.
            GoToEnd(w);
        }
        /// <summary>
        /// Add a header line and insert an image file into the word document
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="data"></param>
        public static void SaveImage(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d,
            string HeaderText, string data, string styleHeadingString="Body Text", WdParagraphAlignment align = WdParagraphAlignment.wdAlignParagraphCenter)
        {
            // data is the path of an image file, which Word reads when it inserts the picture.
            try
            {
                object oMissing = System.Reflection.Missing.Value;

                // Adds the header line, which also moves the Selection to the document's end.
                WordAddText(w, d, HeaderText, styleHeadingString, align);
                
                Paragraph oPara1;
                oPara1 = d.Content.Paragraphs.Add(ref oMissing);
                oPara1.Range.InsertParagraphAfter();
                oPara1.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                // The picture is inserted at the current Selection, which the GoToEnd inside
                // WordAddText has moved to the end of the document, not at the new paragraph's
                // range.
                oPara1.Range.Application.Selection.InlineShapes.AddPicture(data);
                GoToEnd(w);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
        }
        /// <summary>
        /// Save and quit the microsoft word application
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="fn"></param>
        public static void SaveAndQuit(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string fn)
        {
            // fn is the path the document is saved to; the Quit call closes the Word instance
            // started by OpenDocument.
            d.SaveAs(fn);
            ((Microsoft.Office.Interop.Word._Application)w).Quit();
        }
        /// <summary>
        /// Save a table into a word document
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="table"></param>
        /// <param name="headers"></param>
        /// <param name="titlestr"></param>
        public static void InsertTable(Microsoft.Office.Interop.Word.Application w, Microsoft.Office.Interop.Word.Document d, string[,] table, string[] headers = null, string titlestr = null, bool borderOff = false)
        {
            try
            {
                // nRows starts as the number of data rows and gains one more below when headers
                // are given.
                int nRows = table.GetLength(0);
                int nCols = table.GetLength(1);
                object oMissing = System.Reflection.Missing.Value;
                object oStyleHeading1 = "Heading 1";

                Paragraph oPara1;
                oPara1 = d.Content.Paragraphs.Add(ref oMissing);
                // The Heading 1 paragraph is added even when titlestr is null, and is then left
                // without text.
                oPara1.Range.set_Style(ref oStyleHeading1);
                if (titlestr != null)
                    oPara1.Range.Text = titlestr;
                oPara1.Range.InsertParagraphAfter();
                oPara1.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

                // The header row shifts every data row down by one.
                if (headers != null) nRows++;

                Table oAddTable_newparagraph = d.Tables.Add(oPara1.Range, nRows, nCols, ref oMissing, ref oMissing);
                // Turns off the table-level borders; the per-cell borders below are skipped too,
                // so none are drawn.
                if (borderOff)
                {
                    oAddTable_newparagraph.Borders.InsideLineStyle = WdLineStyle.wdLineStyleNone;
                    oAddTable_newparagraph.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleNone;
                    oAddTable_newparagraph.Borders.Enable = 0;
                }

                foreach (Row row in oAddTable_newparagraph.Rows)
                {
                    foreach (Cell cell in row.Cells)
                    {
                        if (borderOff== false)
                        {
                            cell.Borders.OutsideLineStyle = WdLineStyle.wdLineStyleSingle;
                            cell.Borders.OutsideColor = WdColor.wdColorBlack;
                            cell.Borders.OutsideLineWidth = WdLineWidth.wdLineWidth100pt;
                        }

                        // Only the header cell whose column matches one of the header indexes gets
                        // text, but every cell in row 1 is made bold; headers longer than nCols
                        // are ignored.
                        if (headers != null)
                        {
                            if (cell.RowIndex == 1)
                            {
                                for (int i = 0; i < headers.Length; i++)
                                {
                                    if (cell.ColumnIndex == i + 1) cell.Range.Text = headers[i];
                                    cell.Range.Font.Bold = 1;
                                }
                            }
                        }
                    }
                }
                // Word indexes are 1-based, so data row i goes to table row i + 1 without headers
                // and i + 2 with them.
                for (int i = 0; i < table.GetLength(0); i++)
                {
                    for (int j = 0; j < nCols; j++)
                    {
                        if (headers == null)
                        {
                            oAddTable_newparagraph.Rows[i + 1].Cells[j + 1].Range.Text = table[i,j];
                        }
                        else
                        {
                            oAddTable_newparagraph.Rows[i + 2].Cells[j + 1].Range.Text = table[i,j];
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }

        }
        /// <summary>
        /// Inserts a System.Drawing.Image into a document using the clipboard to copy the image
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="img"></param>
        /// <param name="scalePercent"></param>
        /// <param name="filename"> 
        /// If = "", the function does not save the file; else it saves by the filename</param>
        public static void ClipboardInsertImage(Word.Application w, Word.Document d, System.Drawing.Image img, float scalePercent = 100, string filename="")
        {
            // Does nothing when img is null; any other failure is rethrown with this method's name
            // in the message.
            try
            {
                if (img != null)
                {
                    // Replaces whatever the system clipboard held; the Windows Forms clipboard
                    // call has to run on an STA thread.
                    Clipboard.SetImage(img);

                    Word.Paragraph oPara1;
                    object oMissing = System.Reflection.Missing.Value;
                    oPara1 = d.Content.Paragraphs.Add(ref oMissing);
                    oPara1.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                    oPara1.SpaceAfter = 1;
                    oPara1.SpaceBefore = 1;
                    oPara1.Range.InsertParagraphAfter();
                    // Pastes the clipboard image into the new centred paragraph appended at the
                    // end of the document.
                    oPara1.Range.Paste();
                    // Scaling is applied only when the paste produced exactly one inline shape and
                    // a scale other than 100 percent was asked for.
                    if (oPara1.Range.InlineShapes.Count == 1 && scalePercent != 100f)
                    {
                        oPara1.Range.InlineShapes[1].ScaleWidth = (float)scalePercent;
                        oPara1.Range.InlineShapes[1].ScaleHeight = (float)scalePercent;

                    }
                    // The image is written to disk only after it has been inserted, and only when
                    // a non-empty filename is given.
                    if (filename.Length > 0)
                        img.Save(filename);

                }
            }
            catch (System.Exception ex)
            {
                throw new Exception("Error in ClipboardInsertImage:" + ex.ToString());
            }

        }
        /// <summary>
        /// Insert text string into the word document
        /// </summary>
        /// <param name="w"></param>
        /// <param name="d"></param>
        /// <param name="txt"></param>
        /// <param name="styleHeading"></param>
        /// <param name="pAlign"></param>
        /// <param name="bold"></param>
        /// <param name="underline"></param>
        public static void InsertText(Word.Application w, Word.Document d, string txt, string styleHeading="Normal", WdParagraphAlignment pAlign = WdParagraphAlignment.wdAlignParagraphLeft, bool bold = false, bool underline = false)
        {
            // Appends a paragraph with the given style and alignment; bold and underline cover the
            // whole paragraph's text.
            Paragraph oPara1 ;
            object oStyleHeading1 ;
            object oMissing = System.Reflection.Missing.Value;

            oPara1 = d.Content.Paragraphs.Add(ref oMissing);
            oStyleHeading1 = styleHeading;
            oPara1.Range.set_Style(ref oStyleHeading1);
            oPara1.Range.Text = txt;
            if (bold) oPara1.Range.Bold = 1;
            if (underline) oPara1.Range.Underline = WdUnderline.wdUnderlineSingle;
            oPara1.Alignment = pAlign;
            // Space before and after the paragraph is set to 1 point.
            oPara1.SpaceAfter = 1;
            oPara1.SpaceBefore = 1;
            // Starts a new paragraph so that the next content added does not join this text.
            oPara1.Range.InsertParagraphAfter();

        }
        /// <summary>
        /// Goto the end of the word document
        /// </summary>
        /// <param name="w"></param>
        public static void GoToEnd(Word.Application w)
        {
            // Going to the last position of a percent-based GoTo puts the Selection at the end of
            // the document.
            object oMissing = System.Reflection.Missing.Value;
            object what = WdGoToItem.wdGoToPercent;
            object which = WdGoToDirection.wdGoToLast;

            w.Selection.GoTo(ref what, ref which, ref oMissing, ref oMissing); //go to end
        }
    }
}
