/*
 * Checks the PELBEDOR.Common helpers and SCOPE directly, without the main window. It covers CSV
 * text and file conversions, the DAT image log, Grid fields and statistics, ArrayOps, colormaps,
 * camera ROI and DM info, and SCOPE's physics calls. Most tests build values in memory and compare
 * them with numbers worked out by hand. File tests write into a fresh folder from Ui.TempDir, and
 * the colormap test draws its bar through Ui.Run inside a shown form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PELBEDOR.Common.Camera;
using PELBEDOR.Common.DM;
using PELBEDOR.Common.Utility;
using SCOPE_namespace;
using Xunit;

namespace Tests
{
    /// <summary>PELBEDOR.Common for a caller (L1-L5, L8) and SCOPE's calls beyond the main window.</summary>
    public class LibraryTests
    {
        [Fact]
        public void CsvFilesAndTablesRoundTrip()
        {
            string file = Path.Combine(Ui.TempDir(), "t.csv");
            // FromFile drops carriage returns, so the \r that ToFile wrote after the header never
            // reaches the parsers.
            CSV.ToFile(file, "name,value\r");
            CSV.AppendToFile(file, "\"a,b\",1");
            CSV.AppendToFile(file, ",2");
            string text = CSV.FromFile(file);
            Assert.DoesNotContain("\r", text);

            string[] headers = null;
            // The quoted field "a,b" stays one value, and the empty first field of ",2" gives an
            // empty name.
            List<Dictionary<string, string>> rows = CSV.ReadCSVTable(text, ref headers);
            Assert.Equal(new[] { "name", "value" }, headers);
            Assert.Equal("a,b", rows[0]["name"]);
            Assert.Equal("2", rows[1]["value"]);
            // Called on the whole text, parseCSV returns the fields of its last line, here ",2".
            Assert.Equal(new[] { "", "2" }, CSV.parseCSV(text));

            // AddToNewFile replaces the file's content. A header whose first column is empty drops
            // that column, so the headers are x and y and the row keeps only 2 and 3.
            CSV.AddToNewFile(file, ",x,y\n1,2,3");
            List<List<KeyValuePair<string, string>>> kvp = CSV.ReadCSVTableKVP(CSV.FromFile(file), ref headers);
            Assert.Equal(new[] { "x", "y" }, headers);
            Assert.Equal(new[] { "2", "3" }, kvp[0].Select(p => p.Value));
            // Rows shorter than the widest are padded with null in the 2-D string array.
            Assert.Equal(new[,] { { "a", "b" }, { "c", null } }, CSV.parseCSVFileInto2DArray("a,b\nc"));
        }

        [Fact]
        public void CsvArraysConvertBothWays()
        {
            double[,] m = { { 1, 2.5 }, { -3, 4 } };
            Assert.Equal(m, CSV.FromCSV2D(CSV.ToCSV(m)));
            Assert.Equal(CSV.ToCSV(m), CSV.ToCSV(new List<double[]> { new[] { 1, 2.5 }, new[] { -3.0, 4 } }));
            // FromCSV2D sizes the array to the widest row and fills the missing cells with 0.
            Assert.Equal(new double[,] { { 1, 2 }, { 3, 0 } }, CSV.FromCSV2D("1,2\n3"));
            // ToCSV of a list writes ragged rows as they are, each ending in Environment.NewLine.
            Assert.Equal("1,2" + Environment.NewLine + "3" + Environment.NewLine, CSV.ToCSV(new List<double[]> { new[] { 1.0, 2 }, new[] { 3.0 } }));
            Assert.Equal(CSV.ToCSV(m), CSV.ToCSV(new[] { new[] { 1, 2.5 }, new[] { -3.0, 4 } }));
            // The double[] overload ends without a newline while the int[] overload adds one. The
            // int[] form with (1, 2) starts at index 1 and takes 2 values, giving "2,3".
            Assert.Equal("1,2,3", CSV.ToCSV(new[] { 1.0, 2, 3 }));
            Assert.Equal("1,2,3" + Environment.NewLine, CSV.ToCSV(new[] { 1, 2, 3 }));
            Assert.Equal("2,3" + Environment.NewLine, CSV.ToCSV(new[] { 1, 2, 3 }, 1, 2));
            // Fields that do not parse become NaN; the rest of the row is still read.
            double[] v = CSV.FromCSV1D("1.5,x,2");
            Assert.Equal(1.5, v[0]);
            Assert.True(double.IsNaN(v[1]));
            Assert.Equal(new[] { new[] { 1, 2 }, new[] { 3 } }, CSV.FromCSVJagged2Dint("1,2\n3\n"));
            Assert.Equal(new[] { new[] { 1.5 }, new[] { 2.0, 3 } }, CSV.FromCSVJagged2D("1.5\n2,3"));
            // The second argument skips header rows. The string array is as wide as the widest
            // remaining row, so "h\na\nb,c" becomes 2 × 2 with "c" at [1, 1].
            string[,] s = CSV.FromCSVstrings("h1,h2\na,b\nc,d", 1);
            Assert.Equal("a", s[0, 0]);
            Assert.Equal("d", s[1, 1]);
            s = CSV.FromCSVstrings("h\na\nb,c", 1);
            Assert.Equal(new[] { 2, 2 }, new[] { s.GetLength(0), s.GetLength(1) });
            Assert.Equal("c", s[1, 1]);
        }

        [Fact]
        public void CsvFillsADataGridView()
        {
            DataGridView grid = new DataGridView();
            // The first line becomes the column headers, both \r\n and \n end a row, and cell
            // values stay strings.
            CSV.CSVtoDataGrid("x,y\r\n1,2\n3,4\n", grid);
            Assert.Equal(new[] { "x", "y" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("2", grid.Rows[0].Cells[1].Value);
            Assert.Equal("3", grid.Rows[1].Cells[0].Value);
        }

        [Fact]
        public void DatLogIsReadBackWithCountSizeImagesAndTimes()
        {
            string file = Path.Combine(Ui.TempDir(), "log.dat");
            DAT writer = new DAT();
            // One float image and one byte image go into the same log, each with an explicit time.
            writer.StartLog(file);
            float[,] f = new float[3, 2];
            f[2, 1] = 1;
            writer.LogImage(f, 3, 2, 0.5);
            byte[,] b = new byte[3, 2];
            b[0, 1] = 51;
            writer.LogImage(b, 3, 2, 1.5);
            writer.StopLog();

            DAT reader = new DAT();
            // Reading an image before ReadFile throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => { float[,] none = new float[3, 2]; int w0 = 0, h0 = 0; double t0 = 0; reader.ReadImage(0, ref none, ref w0, ref h0, ref t0); });
            int bits = 0, w = 0, h = 0;
            ulong count = 0;
            double time = 0;
            reader.ReadFile(file, ref bits, ref count);
            // The default depth is 8 bits, and the count is 2, one per LogImage call.
            Assert.Equal(8, bits);
            Assert.Equal(2ul, count);
            reader.ReadImageSize(ref w, ref h);
            Assert.Equal(new[] { 3, 2 }, new[] { w, h });

            float[,] img = new float[3, 2];
            Assert.True(reader.ReadNextImage(ref img, ref w, ref h, ref time));
            Assert.Equal(0.5, time);
            Assert.Equal(1f, img[2, 1]);
            // Pixels come back scaled to 0–1, so the byte 51 reads as 51 / 255 = 0.2, and the
            // float pixel that was 1 in image 0 is 0 here.
            reader.ReadImage(1, ref img, ref w, ref h, ref time);
            Assert.Equal(1.5, time);
            Assert.Equal(new[] { 3, 2 }, new[] { w, h });
            Assert.Equal(0.2f, img[0, 1], 3);
            Assert.Equal(0f, img[2, 1]);
            // ReadImage by index does not move the sequential position. After one ReadNextImage
            // and ReadImage(1), ReadNextImage still yields image 1 and only then reports the end
            // with false.
            Assert.True(reader.ReadNextImage(ref img, ref w, ref h, ref time));
            Assert.False(reader.ReadNextImage(ref img, ref w, ref h, ref time));
            // An index past the last image throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => reader.ReadImage(2, ref img, ref w, ref h, ref time));
        }

        [Fact]
        public void DatLogKeepsBitDepthAndStartTimeAndStartsEachFileAfresh()
        {
            string dir = Ui.TempDir(), a = Path.Combine(dir, "a.dat"), b = Path.Combine(dir, "b.dat");
            float[,] f = new float[3, 2];
            f[1, 0] = 0.5f;
            DAT writer = new DAT();
            writer.StartLog(a);
            writer.LogImage(f, 3, 2, 0);
            writer.LogImage(f, 3, 2, 1);
            writer.StopLog();
            // StartLog on an existing file starts it afresh, so a ends up holding one image, not
            // three. SetTime moves the start 100 s back, and LogImage without a time stamps the
            // elapsed time of about 100 s.
            writer.SetTime(DateTime.Now.AddSeconds(-100));
            writer.StartLog(a);
            writer.LogImage(f, 3, 2);
            writer.StopLog();
            // At 12 bits, 0.5 · 4095 = 2047.5 is stored as 2047, so it reads back as 2047 / 4095.
            DAT deep = new DAT(3.0, 12);
            deep.StartLog(b);
            deep.LogImage(f, 3, 2, 0);
            deep.StopLog();

            DAT reader = new DAT();
            int bits = 0, w = 0, h = 0;
            ulong count = 0;
            double time = 0;
            float[,] img = new float[3, 2];
            reader.ReadFile(a, ref bits, ref count);
            Assert.Equal(1ul, count);
            Assert.True(reader.ReadNextImage(ref img, ref w, ref h, ref time));
            Assert.InRange(time, 99, 120);
            reader.ReadFile(b, ref bits, ref count);
            Assert.Equal(12, bits);
            Assert.True(reader.ReadNextImage(ref img, ref w, ref h, ref time));
            Assert.Equal(2047f / 4095, img[1, 0], 5);

            // At 16 bits the same 0.5 gives 0.5 · 65535 = 32767.5, stored as 32767.
            DAT version2 = new DAT(2.0, 16);
            version2.StartLog(a);
            version2.LogImage(f, 3, 2, 0);
            version2.StopLog();
            reader.ReadFile(a, ref bits, ref count);
            Assert.Equal(16, bits);
            reader.ReadImage(0, ref img, ref w, ref h, ref time);
            Assert.Equal(32767f / 65535, img[1, 0], 5);
        }

        [Fact]
        public void GridFieldsAndStatistics()
        {
            // A 0.4 m aperture on a 0.01 m grid covers about π · 0.2² / 0.01² ≈ 1257 cells, hence
            // the 1240–1270 range; its peak-to-valley is 1.
            Grid ap = Grid.Aperture(64, 64, 0.01, 0.01, 0.4);
            Assert.InRange(ap.data.Cast<double>().Sum(), 1240, 1270);
            Assert.Equal(1, ap.PV());
            // The annulus is 0 at the centre and 1 at [32, 47], 15 cells or 0.15 m out, which lies
            // outside the hole and inside the 0.2 m outer radius.
            Grid annulus = Grid.Aperture(64, 64, 0.01, 0.01, 0.4, 0.2);
            Assert.Equal(0, annulus.data[32, 32]);
            Assert.Equal(1, annulus.data[32, 47]);
            Grid rect = Grid.RectangularAperture(8, 8, 1, 1, 4, 2);
            Assert.Equal(3 * 1, rect.data.Cast<double>().Sum());

            // 2·ap + 1 ranges from 1 outside the aperture to 3 inside, with mean 2·mean + 1.
            // Combining grids of different sizes throws a plain Exception.
            Grid sum = ap * 2.0 + Grid.StaticValue(64, 64, 0.01, 0.01, 1);
            Assert.Equal(3, sum.max());
            Assert.Equal(1, sum.min());
            Assert.Equal(ap.mean() * 2 + 1, sum.mean(), 12);
            Assert.Equal(2 * ap.RMS(), (ap * Grid.StaticValue(64, 64, 0.01, 0.01, 2)).RMS(), 12);
            Assert.Throws<Exception>(() => ap + new Grid(8, 8, 1, 1));

            // Radius 10 at wavelength 1e-6 gives a phase of 2π/λ · r²/(2R). One cell from the
            // centre r = 0.1, so r² = 0.01 and the phase is 2π/1e-6 · 0.01/20.
            Grid roc = Grid.ROC(8, 8, 0.1, 0.1, 10, 1e-6);
            Assert.Equal(0, roc.data[4, 4]);
            Assert.Equal(2 * Math.PI / 1e-6 / 20 * 0.01, roc.data[5, 4], 6);
            // QPF is laid out in FFT order: zero frequency sits at [0, 0], index 7 mirrors index
            // 1, and FFTShift moves the zero to [4, 4].
            Grid qpf = Grid.QPF(8, 8, 0.1, 0.1, 1, 1e-6);
            Assert.Equal(0, qpf.data[0, 0]);
            Assert.Equal(qpf.data[1, 0], qpf.data[7, 0]);
            // With ny = 8 and dy = 0.2, the first y frequency is 1/(8 · 0.2) = 1/1.6. With the
            // fifth argument 1, the phase there is π · λ · (1/1.6)².
            Assert.Equal(1, Grid.QPF(4, 8, 0.1, 0.2, 1, 1e-6).data[0, 1] / (1e-6 * Math.PI / Math.Pow(8 * 0.2, 2)), 12);
            qpf.FFTShift();
            Assert.Equal(0, qpf.data[4, 4]);

            Grid g = new Grid(4, 4, 1, 1);
            // Each row is 0, 1, 2, 3. Removing the mean of 1.5 leaves ±0.5 and ±1.5, whose RMS is
            // √((0.25 + 2.25) / 2) = √1.25.
            g.Copy(new double[,] { { 0, 1, 2, 3 }, { 0, 1, 2, 3 }, { 0, 1, 2, 3 }, { 0, 1, 2, 3 } });
            g.SubtractMean();
            Assert.Equal(0, g.mean(), 12);
            Assert.Equal(Math.Sqrt(1.25), g.RMS(), 12);
            // Copy requires the array to match the grid's dimensions.
            Assert.Throws<Exception>(() => g.Copy(new double[2, 2]));
            // Coordinates are centred with zero at index n/2. For 4 points spaced 1 they are -2,
            // -1, 0, 1, so x = 0 is index 2, and values past either end clamp to 0 or 3.
            Assert.Equal(2, g.FindXIndex(0));
            Assert.Equal(0, g.FindXIndex(-100));
            Assert.Equal(3, g.FindYIndex(100));

            Grid z = Grid.StaticValue(2, 2, 1, 1, 0);
            z.data[0, 0] = 4;
            // Zeros turned into NaN are left out of the statistics, so only the 4 counts, giving
            // mean 4 and RMS 0.
            z.ConvertZerosToNaNs();
            Assert.Equal(4, z.mean());
            Assert.Equal(0, z.RMS());
        }

        [Fact]
        public void GridWritesCsvAndXml()
        {
            Grid g = Grid.StaticValue(2, 3, 0.5, 0.5, 1.5);
            string file = Path.Combine(Ui.TempDir(), "g.csv");
            // Each CSV line is one x index, so a grid with 2 x and 3 y points gives 2 lines of 3
            // values.
            g.ToCSVFile(file);
            Assert.Equal(new[] { "1.5,1.5,1.5", "1.5,1.5,1.5" }, File.ReadAllLines(file));

            XmlSerializer xs = new XmlSerializer(typeof(Grid));
            StringWriter sw = new StringWriter();
            xs.Serialize(sw, g);
            // The XML round trip restores the data, ny and the x coordinates, which are -0.5 and 0
            // for 2 points spaced 0.5.
            Grid back = (Grid)xs.Deserialize(new StringReader(sw.ToString()));
            Assert.Equal(g.data, back.data);
            Assert.Equal(new[] { -0.5, 0 }, back.x);
            Assert.Equal(3, back.ny);
        }

        [Fact]
        public void ArrayOpsStatistics()
        {
            // {1, -2, 5, 0} gives min -2, max 5 and mean 1 for both the double and the float
            // overload.
            MinMaxAvgD d = ArrayOps.MinMaxAvg(new double[,] { { 1, -2 }, { 5, 0 } });
            Assert.Equal(new[] { -2, 5, 1.0 }, new[] { d.Min, d.Max, d.Avg });
            MinMaxAvgF f = ArrayOps.MinMaxAvg(new float[,] { { 1, -2 }, { 5, 0 } });
            Assert.Equal(new[] { -2f, 5, 1 }, new[] { f.Min, f.Max, f.Avg });

            double avg = 0, rms = 0, pv = 0, min = 0, max = 0;
            // RMS is taken about the mean: for {1, 3} the mean is 2 and each deviation is 1.
            ArrayOps.RMS(new[] { 1.0, 3 }, ref avg, ref rms);
            Assert.Equal(new[] { 2.0, 1 }, new[] { avg, rms });
            ArrayOps.RMS(new[] { 1f, 3 }, ref avg, ref rms);
            Assert.Equal(new[] { 2.0, 1 }, new[] { avg, rms });

            // With true, zeros are left out, so {2, 4} gives mean 3, RMS 1 and peak-to-valley 2.
            // With false the zero counts, giving mean 2 and min 0.
            ArrayOps.ArrayStats(new[] { 0, 2.0, 4 }, true, ref avg, ref rms, ref pv, ref min, ref max);
            Assert.Equal(new[] { 3.0, 1, 2, 2, 4 }, new[] { avg, rms, pv, min, max });
            ArrayOps.ArrayStats(new[] { 0, 2.0, 4 }, false, ref avg, ref rms, ref pv, ref min, ref max);
            Assert.Equal(new[] { 2.0, 0, 4 }, new[] { avg, min, max });
            ArrayOps.ArrayStats(new double[,] { { 0, 2 }, { 4, 0 } }, true, ref avg, ref rms, ref pv, ref min, ref max);
            Assert.Equal(new[] { 3.0, 1, 2 }, new[] { avg, rms, pv });
        }

        [Fact]
        public void ColormapsAndTheirTextColours()
        {
            // Colours are compared as 24-bit RGB, with alpha masked off.
            Func<Colormap, int, int> rgb = (m, i) => m.mapColor[i].ToArgb() & 0xFFFFFF;
            Colormap gray = new Colormap(ColorMaps.Gray);
            Assert.Equal(0x808080, rgb(gray, 128));
            // brushColor holds the text colour for each entry: white over the dark end of the map,
            // black over the light end.
            Assert.Equal(Color.White, gray.brushColor[0]);
            Assert.Equal(Color.Black, gray.brushColor[255]);
            Colormap jet = new Colormap(ColorMaps.Jet);
            Assert.Equal(0x0000FF, rgb(jet, 0));
            Assert.Equal(0xFF0300, rgb(jet, 255));
            Assert.Equal(Color.White, jet.brushColor[0]);
            Colormap hot = new Colormap(ColorMaps.Hot);
            Assert.Equal(0x000000, rgb(hot, 0));
            Assert.Equal(0xFFFF00, rgb(hot, 170));
            Colormap hsv = new Colormap(ColorMaps.HSV);
            Assert.Equal(0xFF0000, rgb(hsv, 36));
            Assert.Equal(0x00FF00, rgb(hsv, 109));
            Assert.Equal(0xFFF8FF, rgb(hsv, 255));
            // The default map is YellowBlue. Setting ColormapType rebuilds mapColor, so index 255
            // turns white after the switch to Gray.
            Colormap yb = new Colormap();
            Assert.Equal(ColorMaps.YellowBlue, yb.ColormapType);
            Assert.Equal(0xFFFF00, rgb(yb, 0));
            yb.ColormapType = ColorMaps.Gray;
            Assert.Equal(0xFFFFFF, rgb(yb, 255));

            // ShowColorbar draws into a PictureBox on a form that is shown; the test only requires
            // that it does not throw.
            Ui.Run(() =>
            {
                using (Form form = new Form())
                {
                    PictureBox box = new PictureBox { Width = 256, Height = 10 };
                    form.Controls.Add(box);
                    form.Show();
                    jet.ShowColorbar(box);
                }
            });
        }

        [Fact]
        public void CameraAndDmTypes()
        {
            ROI roi = new ROI { Left = 13, Top = 7, Width = 101, Height = 51, MaxWidth = 640, MaxHeight = 480, LeftInc = 4, TopInc = 2, WidthInc = 8, HeightInc = 2 };
            ROI copy = roi.DeepCopy();
            Assert.Equal(0, roi.CompareTo(copy));
            // FitROI rounds each value down to its increment: Left 13 → 12 (step 4), Top 7 → 6
            // (2), Width 101 → 96 (8), Height 51 → 50 (2). It returns 1 when something changed and
            // 0 when nothing did.
            Assert.Equal(1, roi.FitROI());
            Assert.Equal(new[] { 12, 6, 96, 50 }, new[] { roi.Left, roi.Top, roi.Width, roi.Height });
            Assert.Equal(0, roi.FitROI());
            // CompareTo gives -8, the sum of the four differences -1, -1, -5 and -1, while the
            // DeepCopy keeps its own values.
            Assert.Equal(-8, roi.CompareTo(copy));
            Assert.Equal(13, copy.Left);
            Assert.Throws<ArgumentException>(() => roi.CompareTo("ROI"));
            Assert.Contains("Resolution: L=4,T=2,W=8,H=2", roi.ToString());
            // Sizes above the maximum are clipped to it. A region hanging off the edge shrinks to
            // what fits, here 640 − 600 = 40 wide and 480 − 400 = 80 high, and the maxima stay
            // unchanged.
            ROI big = new ROI { Width = 800, Height = 600, MaxWidth = 640, MaxHeight = 480, LeftInc = 1, TopInc = 1, WidthInc = 1, HeightInc = 1 };
            Assert.Equal(1, big.FitROI());
            Assert.Equal(new[] { 640, 480 }, new[] { big.Width, big.Height });
            ROI edge = new ROI { Left = 600, Top = 400, Width = 100, Height = 100, MaxWidth = 640, MaxHeight = 480, LeftInc = 1, TopInc = 1, WidthInc = 1, HeightInc = 1 };
            Assert.Equal(1, edge.FitROI());
            Assert.Equal(new[] { 40, 80, 640, 480 }, new[] { edge.Width, edge.Height, edge.MaxWidth, edge.MaxHeight });

            Assert.Equal("Simulated: cam", new PELBEDORCamInfo("cam", "d", CameraType.Simulated, 2).ToString());

            DMInfo local = new DMInfo("DM", "mirror", DMType.USB, 1);
            Assert.Equal("DM", local.Name);
            // A remote DMInfo's Name gains the host and port from its address, while ToString
            // gives the bare name. Clone is independent, and renaming the clone keeps the prefix.
            DMInfo remote = new DMInfo("DM", "mirror", DMType.Remote, 1, true, "tcp://host:9000/dm");
            Assert.Equal("[host:9000] DM", remote.Name);
            Assert.Equal("DM", remote.ToString());
            DMInfo clone = (DMInfo)remote.Clone();
            clone.Name = "Other";
            Assert.Equal("[host:9000] DM", remote.Name);
            Assert.Equal("[host:9000] Other", clone.Name);
        }

        [Fact]
        public void ScopeCallsForACaller()
        {
            SCOPE s = new SCOPE();
            // Air at 1.064 µm, 293.15 K and 1 gives n ≈ 1.000269, and the colder 273.15 K gives a
            // larger n.
            Assert.Equal(1.000269, s.GetAirRefractiveIndex(1.064e-6, 293.15, 1), 6);
            Assert.True(s.GetAirRefractiveIndex(1.064e-6, 273.15, 1) > s.GetAirRefractiveIndex(1.064e-6, 293.15, 1));
            Assert.True(s.RayleighReflectivity(532e-9, 5000) > 0);
            // Lorentz-Lorenz: (n² - 1)/(n² + 2) is about 2(n - 1)/3 for air
            double n = s.GetAirRefractiveIndex(532e-9, 300, 1);
            s.RayleighReflectivity(532e-9, 0);
            Assert.Equal(1, s.RayleighScatteringPerMeter / (2e25 * 8 * Math.PI / 3 * Math.Pow(2 * Math.PI / 532e-9, 4) * Math.Pow(2 * (n - 1) / 3, 2) * Math.Pow(1.47e-9, 6)), 3);

            // CalcResults is repeatable: a second call gives the same scintillation, so nothing
            // builds up between runs.
            SCOPE hot = new SCOPE { PowerWatts = 1e5 };
            hot.CalcResults();
            double scintillation = hot.sI2;
            Assert.True(scintillation > 0);
            Assert.Equal(1, hot.s2bloom / 2.25435e-9, 4);
            hot.CalcResults();
            Assert.Equal(scintillation, hot.sI2);

            // A negative reflectivity and wind speed select the Rayleigh and Bufton fallbacks,
            // which are reported in debugMessages. Setting the Bufton value at h1 explicitly gives
            // the same dpdt90p.
            s.WFS_Target_Reflectivity = -1;
            s.Vw = -1;
            s.CalcResults();
            Assert.Contains(s.debugMessages, m => m.StartsWith("Using Rayleigh reflectivity at"));
            Assert.Contains("Using Bufton Wind Model.", s.debugMessages);
            double dpdt = s.dpdt90p;
            s.Vw = s.BuftonWindVelocity(5, s.h1);
            s.CalcResults();
            Assert.Equal(dpdt, s.dpdt90p);
            Assert.True(dpdt > 0);
            Assert.Equal(s.BuftonWindVelocity(5, s.h1), s.GetWindVelocity(0), 12);
            // At height 0 the Bufton speed for wind 5 is √(5² + 625 · e^(−2 · 2.4²)).
            Assert.Equal(Math.Sqrt(25 + 625 * Math.Exp(-2 * 2.4 * 2.4)), s.BuftonWindVelocity(5, 0), 12);
            Assert.Contains("z,2000", s.StringParametersCSV());

            // Profile 2 follows 10^(−16.2897 + 0.0335·h − 0.0134·h²) with h = 5 at 5000 m, and it
            // is 1e-14 at 500 m.
            Assert.Equal(1, s.GetCn2(5000, 2) / Math.Pow(10, -16.2897 + 0.0335 * 5 - 0.0134 * 25), 12);
            Assert.Equal(1, s.GetCn2(500, 2) / 1e-14, 12);
            // AtmMultiplier scales the result: profile 3 gives 2 × 1e-14 at 100 m, and profile 4
            // without custom points gives 2 × 1e-13.
            s.AtmMultiplier = 2;
            Assert.Equal(2, s.GetCn2(100, 3) / 1e-14, 12);
            Assert.Equal(2, s.GetCn2(100, 4) / 1e-13, 12);
            // The custom points run from (0, 1e-14) to (400, 5e-14). At 150 m the linear value of
            // 2.5e-14, doubled, is 5e-14; heights outside the points clamp to the end values,
            // giving 2e-14 at -10 m and 1e-13 at 1000 m.
            for (int i = 0; i < 5; i++) { s.customzCn2.Add(i * 100); s.customCn2.Add(1e-14 * (i + 1)); }
            Assert.Equal(5, s.GetCn2(150, 4) / 1e-14, 12);
            Assert.Equal(2, s.GetCn2(-10, 4) / 1e-14, 12);
            Assert.Equal(1, s.GetCn2(1000, 4) / 1e-13, 12);
            s.ResetCustomCn2();
            Assert.Empty(s.customCn2);
        }
    }
}
