// A caller of PELBEDOR.Common and SCOPE: each call below prints what it gave.
using System;
using System.Collections.Generic;
using System.IO;
using PELBEDOR.Common.Camera;
using PELBEDOR.Common.DM;
using PELBEDOR.Common.Utility;
using SCOPE_namespace;

namespace LibraryExample
{
    static class Program
    {
        /// <summary>
        /// The main thread runs in a single-threaded apartment, which COM automation and Windows
        /// Forms clipboard calls need; clipboard calls throw ThreadStateException on any other
        /// thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // An engagement: 0.3 m aperture, 1064 nm, 5 km at 100 m altitude through HV 5/7.
            SCOPE scope = new SCOPE { Dap = 0.3, wavelength = 1.064e-6, z = 5000, h1 = 100, h2 = 100, fT3dB = 10, strehlType = 1 };
            scope.CalcResults();
            Console.WriteLine("SCOPE: r0 = {0:0.0000} m, Rytov = {1:0.0000}, fG = {2:0.00} Hz, compensated Strehl = {3:0.0000}",
                scope.r0, scope.sR2, scope.fG, scope.CombinedSR);

            Grid aperture = Grid.Aperture(64, 64, 0.01, 0.01, 0.3);
            Console.WriteLine("Grid: 0.3 m aperture on 64 x 64, mean = {0:0.0000}, RMS = {1:0.0000}, PV = {2}",
                aperture.mean(), aperture.RMS(), aperture.PV());
            string csv = Path.Combine(Path.GetTempPath(), "aperture.csv");
            aperture.ToCSVFile(csv);
            // Reading the file back counts the lines that ToCSVFile left on disk.
            Console.WriteLine("Grid: CSV of {0} lines written to {1}", File.ReadAllLines(csv).Length, csv);

            string log = Path.Combine(Path.GetTempPath(), "frames.dat");
            DAT writer = new DAT();
            // Logging goes StartLog, one LogImage per frame, then StopLog, and a second DAT reads
            // the file only after StopLog.
            writer.StartLog(log);
            for (int n = 0; n < 2; n++)
            {
                float[,] frame = new float[4, 3];
                // Each frame differs in one pixel and in its time: frame 0 logs 0.5 at time 0, and
                // frame 1 logs 1.0 at time 0.25.
                frame[1, 2] = 0.5f * (n + 1);
                writer.LogImage(frame, 4, 3, 0.25 * n);
            }
            writer.StopLog();
            DAT reader = new DAT();
            // Locals passed by ref must be assigned first, hence the zero starting values.
            int bitdepth = 0, width = 0, height = 0;
            ulong count = 0;
            double time = 0;
            reader.ReadFile(log, ref bitdepth, ref count);
            // The buffer is passed by ref, so ReadNextImage may fill it or replace it with another
            // array.
            float[,] image = new float[4, 3];
            while (reader.ReadNextImage(ref image, ref width, ref height, ref time))
                Console.WriteLine("DAT: {0} frames of {1} bits; frame at {2} s is {3} x {4}, pixel (1,2) = {5:0.00}",
                    count, bitdepth, time, width, height, image[1, 2]);

            Colormap jet = new Colormap(ColorMaps.Jet);
            Console.WriteLine("Colormap Jet: first {0}, middle {1}, last {2}, text on first {3}",
                jet.mapColor[0], jet.mapColor[128], jet.mapColor[255], jet.brushColor[0]);

            // Left 13, Top 7 and Width 101 are not multiples of their increments 4, 2 and 8, while
            // Height 50 is a multiple of 2.
            ROI roi = new ROI { Left = 13, Top = 7, Width = 101, Height = 50, MaxWidth = 640, MaxHeight = 480, LeftInc = 4, TopInc = 2, WidthInc = 8, HeightInc = 2 };
            // Any line breaks in ToString become semicolons, so the ROI prints on one console
            // line.
            Console.WriteLine("ROI: fit changed it: {0}; now {1}", roi.FitROI(), roi.ToString().Replace(Environment.NewLine, "; "));
            DMInfo dm = new DMInfo("Mirror", "remote DM", DMType.Remote, 1, true, "tcp://dmhost:9000/dm");
            Console.WriteLine("DMInfo: {0}", dm.Name);

            PPT ppt = new PPT();
            ppt.TitleSlideToPPT("Library example");
            ppt.NewSlide("Results");
            ppt.MakeTable(new List<string[]> { new[] { "r0 (m)", scope.r0.ToString("0.0000") }, new[] { "Strehl", scope.CombinedSR.ToString("0.0000") } });
            // PowerPoint runs as a single instance, so a new Application reaches the presentations
            // already open; dynamic binds the calls late, and PowerPoint collections count from 1.
            dynamic slides = ((dynamic)new Microsoft.Office.Interop.PowerPoint.Application()).Presentations[1].Slides;
            // The bound is inclusive because slide indices run from 1 to Count.
            for (int i = 1; i <= slides.Count; i++)
                Console.WriteLine("PPT: slide {0} \"{1}\" with {2} shapes", i, slides[i].Shapes.Title.TextFrame.TextRange.Text, slides[i].Shapes.Count);
        }
    }
}
