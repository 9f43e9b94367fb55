/*
 * Helpers that turn CSV text into tables or numeric arrays, turn numeric arrays into CSV text, and
 * read and write that text to files. Quoted fields are honored only on the TextFieldParser path:
 * parseCSVFileInto2DArray feeds ReadCSVTable and ReadCSVTableKVP, and parseCSV reads its own
 * records. The grid loader and the FromCSV readers split on plain commas and line breaks, so a
 * comma inside quotes still splits a cell there. The methods share no state, so they can be called
 * in any order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using System.Text;

namespace PELBEDOR.Common.Utility
{
    public static class CSV
    {
        // Writes a new CSV file.
        public static void ToFile(string filename, string s)
        {
            // Opening without append replaces any existing content, and WriteLine puts a line
            // break after s.
            StreamWriter sw = new StreamWriter(filename);
            sw.WriteLine(s);
            sw.Close();
        }

        public static void AppendToFile(string filename, string s)
        {
            // With append set to true, s and a line break are added to the end of the file, and
            // the file is created if it does not exist.
            StreamWriter wr = new StreamWriter(filename, true);
            wr.WriteLine(s);
            wr.Close();
        }

        public static void AddToNewFile(string filename, string s)
        {
            // Append set to false replaces the file's content, which gives the same result as
            // ToFile.
            StreamWriter wr = new StreamWriter(filename, false);
            wr.WriteLine(s);
            wr.Close();
        }

        /// <summary>
        /// Width is the longest record, so shorter records leave null in their trailing cells; for
        /// example "a,b,c\nd" gives a 2x3 array whose [1,1] and [1,2] are null. Empty input gives a
        /// 0x0 array.
        /// </summary>
        public static string[,] parseCSVFileInto2DArray(string csv, string lineSeparator = "")
        {
            List<string[]> parsedData = new List<string[]>();
            int maxLength = 0;
            using (TextFieldParser parser = new TextFieldParser(new StringReader(csv)))
            {
                // Quoted fields may hold commas, so x,"1,2" reads as the two fields x and 1,2.
                parser.HasFieldsEnclosedInQuotes = true;
                parser.SetDelimiters(new string[] { "," });
                while (true)
                {
                    string[] parts = parser.ReadFields();
                    // ReadFields returns null once the input is used up, which ends the loop.
                    if (parts == null) break;
                    maxLength = Math.Max(parts.Length, maxLength);
                    parsedData.Add(parts);
                }
            }

            string[,] final = new string[parsedData.Count, maxLength];
            for (int i = 0; i < final.GetLength(0); ++i)
            {
                // Only the fields this record actually has are copied, which leaves the padding
                // cells null.
                for (int j = 0; j < parsedData[i].Length; ++j) final[i, j] = parsedData[i][j];
            }

            return final;
        }

        /// <summary>
        /// The first record is the header row, and each later record becomes a dictionary from
        /// header name to cell; the headers array passed by ref is replaced.
        /// </summary>
        public static List<Dictionary<string, string>> ReadCSVTable(string csv,
                                                                     ref string[] headers,
                                                                     string lineSeparator = "")
        {
            List<Dictionary<string, string>> results = new List<Dictionary<string, string>>();
            try
            {
                if (lineSeparator.Length == 0) lineSeparator = '\n'.ToString();
                string[,] arr = parseCSVFileInto2DArray(csv, lineSeparator);

                // The headers array has the full table width, so it holds null where the first
                // record is shorter than the longest record.
                headers = new string[arr.GetLength(1)];
                for (int i = 0; i < arr.GetLength(1); i++) { headers[i] = arr[0, i]; }

                for (int i = 1; i < arr.GetLength(0); i++)
                {
                    Dictionary<string, string> temp = new Dictionary<string, string>();
                    for (int j = 0; j < arr.GetLength(1); j++)
                    {
                        // Dictionary.Add throws on a repeated or null header, and the catch skips
                        // that column, so the first of two duplicate headers wins. Headers "x,x"
                        // with a row "1,2" give {x: "1"}. A short data row stores null values.
                        try { temp.Add(arr[0, j], arr[i, j]); }
                        catch { }
                    }

                    results.Add(temp);
                }
            }
            catch (Exception e) { throw new Exception(e.ToString()); }
            return results;
        }

        /// <summary>
        /// Unlike ReadCSVTable, this keeps column order and duplicate headers as a list of pairs,
        /// and it drops columns whose header is empty.
        /// </summary>
        public static List<List<KeyValuePair<string, string>>> ReadCSVTableKVP(string csv,
                                                                                ref string[] headers,
                                                                                string lineSeparator = "")
        {
            List<List<KeyValuePair<string, string>>> results = new List<List<KeyValuePair<string, string>>>();
            try
            {
                if (lineSeparator.Length == 0) lineSeparator = '\n'.ToString();
                string[,] arr = parseCSVFileInto2DArray(csv, lineSeparator);

                // Parse empty columns
                List<string> tempHeaders = new List<string>();
                for (int i = 0; i < arr.GetLength(1); i++)
                {
                    // Only non-empty names are kept, so headers can be shorter than the table; the
                    // header row "a,,b" yields {"a","b"}.
                    if (arr[0, i].Length > 0) tempHeaders.Add(arr[0, i]);
                }
                headers = tempHeaders.ToArray();

                for (int i = 1; i < arr.GetLength(0); i++)
                {
                    List<KeyValuePair<string, string>> temp = new List<KeyValuePair<string, string>>();
                    for (int j = 0; j < arr.GetLength(1); j++)
                    {
                        // The same empty-header filter runs for each cell. Headers "x,x" with a
                        // row "1,2" give the pairs (x,"1") and (x,"2"). A null header throws, and
                        // the catch skips it.
                        try { if (arr[0, j].Length > 0) temp.Add(new KeyValuePair<string, string>(arr[0, j], arr[i, j])); }
                        catch { }
                    }

                    results.Add(temp);
                }
            }
            catch (Exception e) { throw new Exception(e.ToString()); }
            return results;
        }


        // Parses a CSV string and returns the fields of its last line
        public static string[] parseCSV(string csv)
        {
            // parts stays null when there are no records, so empty input returns null.
            string[] parts = null;
            try
            {
                TextFieldParser parser = new TextFieldParser(new StringReader(csv));
                parser.HasFieldsEnclosedInQuotes = true;
                parser.SetDelimiters(new string[] { "," });

                while (!parser.EndOfData)
                {
                    // Each record overwrites the previous one, so only the last survives;
                    // "a,b\nc,d" returns ["c","d"].
                    parts = parser.ReadFields();
                }

                parser.Close();
            }
            catch (Exception e) { throw new Exception("Error" + e.ToString()); }
            return parts;
        }

        // Opens a CSV file.
        public static string FromFile(string filename)
        {
            StreamReader sw = new StreamReader(filename);
            string result = sw.ReadToEnd();
            sw.Close();

            // remove newline CRNL (dos)
            for (int i = 0; i < result.Length; i++)
            {
                // Every carriage return is removed, including any inside quoted fields, so
                // "a\r\nb" becomes "a\nb".
                if (result[i] == (char)13)
                {
                    // Stepping i back rechecks the same index, because the next character has
                    // shifted into it.
                    result = result.Remove(i, 1); i--;
                }
            }
            return result;
        }


        // Convert a CSV string to a Data Grid View
        public static void CSVtoDataGrid(String txt, DataGridView dgv)
        {
            // The grid is emptied first. The first non-empty line gives the column names and the
            // column count, and each later line fills one row.
            int columns = 0;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            // split rows
            string[] lines = txt.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            dgv.Columns.Clear();
            // split columns
            for (int i = 0; i < lines.Length; i++)
            {
                // A plain comma split, so quoted commas also separate cells here.
                string[] cells = lines[i].Split(new char[] { ',' });
                if (i == 0)
                {
                    columns = cells.Length;

                    // add cols
                    for (int j = 0; j < columns; j++)
                    {
                        // The header text serves as both the column name and the header caption.
                        dgv.Columns.Add(cells[j], cells[j]);
                        dgv.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    // All data rows are added at once, so line i fills grid row i-1.
                    if (lines.Length > 1) dgv.Rows.Add(lines.Length - 1);
                }
                else
                {
                    int gi = i - 1;
                    // add cells
                    for (int j = 0; j < columns && j < cells.Length; j++)
                    {
                        // Cells beyond the header's column count are dropped, and missing ones
                        // stay empty.
                        dgv.Rows[gi].Cells[j].Value = cells[j];
                    }
                }
            }
        }

        // Convert a 1D array to CSV
        public static string ToCSV(double[] d)
        {
            // Null or empty input gives "". The result has no trailing line break, unlike the
            // int[] overloads; {1.5,2} gives "1.5,2".
            if (d == null || d.Length == 0) return "";
            StringBuilder sb = new StringBuilder();
            sb.Append((d)[0]);
            for (int i = 1; i < d.Length; i++)
                sb.Append("," + (d)[i].ToString());

            return sb.ToString();
        }
        public static string ToCSV(float[] d)
        {
            // Same layout as the double[] overload: no trailing line break, and "" for null or
            // empty input.
            if (d == null || d.Length == 0) return "";
            StringBuilder sb = new StringBuilder();
            sb.Append((d)[0]);
            for (int i = 1; i < d.Length; i++)
                sb.Append("," + (d)[i].ToString());

            return sb.ToString();
        }


        // Convert Jagged 1D Array [double,float] to CSV
        public static string ToCSV(List<float[]> d)
        {
            // Each inner array becomes one line ended by AppendLine, and lines may differ in
            // length; an empty list gives "".
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int row = 0; row < d.Count; ++row)
            {
                for (int col = 0; col < d[row].Length; ++col)
                {
                    sb.Append((d)[row][col].ToString());
                    if (col != d[row].Length - 1) sb.Append(",");
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }
        public static string ToCSV(List<double[]> d)
        {
            // Same row-per-line layout as the float list overload.
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int row = 0; row < d.Count; ++row)
            {
                for (int col = 0; col < d[row].Length; ++col)
                {
                    sb.Append((d)[row][col].ToString());
                    if (col != d[row].Length - 1) sb.Append(",");
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }

        // Convert a 2D array to CSV
        public static string ToCSV(double[,] d)
        {
            // Dimension 0 gives the lines and dimension 1 the fields; {{1,2},{3,4}} gives "1,2"
            // and "3,4", each followed by a line break.
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int x = 0; x < d.GetLength(0); x++)
            {
                for (int y = 0; y < d.GetLength(1); y++)
                {
                    sb.Append((d)[x, y].ToString());
                    if (y != d.GetLength(1) - 1) sb.Append(",");
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }
        public static string ToCSV(float[,] d)
        {
            // Same layout as the double[,] overload.
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int x = 0; x < d.GetLength(0); x++)
            {
                for (int y = 0; y < d.GetLength(1); y++)
                {
                    sb.Append((d)[x, y].ToString());
                    if (y != d.GetLength(1) - 1) sb.Append(",");
                }
                sb.AppendLine();
            }
            return sb.ToString();
        }

        // Convert a Ragged (Jagged) 2D array to CSV
        public static string ToCSV(double[][] d)
        {
            // For the outer array, GetLength(0) equals its Length, and each row keeps its own
            // length.
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int row = 0; row < d.GetLength(0); ++row)
            {
                for (int col = 0; col < d[row].Length; ++col)
                {
                    sb.Append((d)[row][col].ToString());
                    if (col != d[row].Length - 1) sb.Append(",");
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }
        public static string ToCSV(int[][] d)
        {
            // Same layout as the double[][] overload.
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int row = 0; row < d.GetLength(0); ++row)
            {
                for (int col = 0; col < d[row].Length; ++col)
                {
                    sb.Append((d)[row][col].ToString());
                    if (col != d[row].Length - 1) sb.Append(",");
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// The output ends with a line break, so an empty array returns just a line break.
        /// </summary>
        public static string ToCSV(int[] d)
        {
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();

            int len = d.GetLength(0);
            for (int row = 0; row < len; ++row)
            {
                sb.Append((d)[row].ToString());
                if (row != len - 1) sb.Append(",");
            }
            sb.AppendLine();

            return sb.ToString();
        }
        /// <summary>
        /// The slice runs from startIndex for length values; {1,2,3,4} with startIndex 1 and length
        /// 2 gives "2,3" and a line break.
        /// </summary>
        public static string ToCSV(int[] d, int startIndex, int length)
        {
            if (d == null) return "";
            StringBuilder sb = new StringBuilder();
            for (int col = 0; col < length; ++col)
            {
                sb.Append((d)[col + startIndex].ToString());
                if (col != length - 1) sb.Append(",");
            }
            sb.AppendLine();

            return sb.ToString();
        }

        // Comma sep single line to 1D array
        public static double[] FromCSV1D(String d)
        {
            // split columns
            string[] cols = d.Split(new char[] { ',' });
            // Each cell is converted separately.
            double[] results;
            if (cols.Length > 0) { results = new double[cols.Length]; }
            else
            {
                results = new double[1];
                results[0] = 0;
            }

            try
            {
                for (int i = 0; i < cols.Length; ++i)
                {
                    try { results[i] = Convert.ToDouble(cols[i]); }
                    catch { results[i] = Double.NaN; }
                }
            }
            catch { return results; }
            return results;
        }

        // Comma sep multiline with linefeed/carrage return sep to 2D array
        public static double[,] FromCSV2D(String d)
        {
            // Splitting on "\n" and "\r" separately and dropping empty entries keeps CRLF pairs
            // and blank lines from making extra rows.
            double[,] results;

            // split lines
            string[] lines = d.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);
            double[][] rawresult = new double[lines.Length][];
            int nCols = 0;
            int nRows = lines.Length;

            // split columns
            for (int x = 0; x < nRows; x++)
            {
                string[] cells = lines[x].Split(new char[] { ',' });
                rawresult[x] = new double[cells.Length];
                // The result width is the longest row, and shorter rows are padded with 0.0;
                // "1,2\r\n3" gives {{1,2},{3,0}}.
                if (cells.Length > nCols) nCols = cells.Length;

                for (int y = 0; y < cells.Length; y++)
                {
                    // Cells that cannot be converted become NaN rather than stopping the parse.
                    try { rawresult[x][y] = Convert.ToDouble(cells[y]); }
                    catch { rawresult[x][y] = Double.NaN; }
                }
            }

            // convert array
            results = new double[nRows, nCols];
            for (int x = 0; x < nRows; x++)
                for (int y = 0; y < rawresult[x].Length; y++)
                    results[x, y] = rawresult[x][y];

            return results;
        }

        // Comma sep multiline with linefeed/carrage return sep to 2D array
        public static string[,] FromCSVstrings(String d, int headerLines = 0)
        {
            // results stays null if no lines remain after the header lines; headerLines 1 with a
            // single line returns null.
            string[,] results = null;

            // split lines
            string[] lines = d.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

            // split columns
            for (int x = headerLines, nRows = lines.Length; x < nRows; x++)
            {
                string[] cells = lines[x].Split(new char[] { ',' });
                if (x == headerLines)
                {
                    // The size is fixed once, at the first data line, from the widest remaining
                    // line, so shorter rows leave null cells. With lines "h", "a,b" and "c" and
                    // headerLines 1, the result is 2x2 and [1,1] is null.
                    results = new string[nRows - headerLines, lines.Skip(headerLines).Max(l => l.Split(',').Length)];
                }

                for (int y = 0; y < cells.Length; y++)
                {
                    results[x - headerLines, y] = cells[y];
                }
            }

            return results;
        }

        /// <summary>
        /// Only "\n" separates lines. Each row keeps its own length. There is no catch, so a cell
        /// that does not convert throws to the caller.
        /// </summary>
        public static double[][] FromCSVJagged2D(string d)
        {
            // split lines
            string[] lines = d.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            double[][] rawresult = new double[lines.Length][];
            // split columns
            for (int x = 0, nRows = lines.Length; x < nRows; x++)
            {
                string[] cells = lines[x].Split(new char[] { ',' });
                rawresult[x] = new double[cells.Length];

                for (int y = 0; y < cells.Length; y++)
                {
                    rawresult[x][y] = Convert.ToDouble(cells[y]);
                }
            }
            return rawresult;
        }

        /// <summary>
        /// Same as FromCSVJagged2D but with Convert.ToInt32, so a cell such as "1.5" throws a
        /// FormatException.
        /// </summary>
        public static int[][] FromCSVJagged2Dint(string d)
        {
            // split lines
            string[] lines = d.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            int[][] rawresult = new int[lines.Length][];
            // split columns
            for (int x = 0, nRows = lines.Length; x < nRows; x++)
            {
                string[] cells = lines[x].Split(new char[] { ',' });
                rawresult[x] = new int[cells.Length];

                for (int y = 0; y < cells.Length; y++)
                {
                    rawresult[x][y] = Convert.ToInt32(cells[y]);
                }
            }
            return rawresult;
        }
    }
}
