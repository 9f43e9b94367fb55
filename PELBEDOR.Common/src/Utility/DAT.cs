using System;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;

namespace PELBEDOR.Common.Utility
{
    // Class for logging and reading .dat files of the "Time Stamped" type.
    public class DAT
    {
        #region DAT Write Members

        private double wrVersion;                               // DAT version to write
        private int wrBitdepth;                                 // Bit depth to write
        private ulong wrFrameid = 0;                            // Frame ID for DAT log
        private byte[] wrImg = new byte[1];                     // Byte array for DAT log
        private FileStream wrFile = null;                       // File to write
        private BinaryReader rdFile = null;                     // File to read
        private byte[] wrData = new byte[1];                    // Data array for write
        private DateTime wrFirstFrameTime = DateTime.Now;       // First frame time for DAT log
        private bool wrExplicitFrameTime = false;               // Flag to indicate whether explicit first frame time has been set or not

        #endregion

        #region DAT Read Members

        private double rdVersion;                               // DAT version to read
        private int rdLastWidth = 0;                            // DAT image column size
        private int rdLastHeight = 0;                           // DAT image row size
        private uint rdBufferSize = 0;                          // Buffer size for Image Data
        private uint rdHeaderSize = 0;                          // Header Size for Image Data
        private int rdBitdepth;                                 // Bit depth of actual datalogged data
        private ulong rdFrameCnt;                               // Frame counter
        private ulong rdFrameid = 0;                            // Frame ID for DAT log
        private float rdMaxValue = 0;                           // Max representable value given the datalog bitdepth
        private uint rdStartOffset;                             // Skips past headers at beginning of DAT (indep. or #of bytes)

        #endregion

        // Construct with default logging version (3.0) and bit depth of 8bit
        public DAT() : this(3.0, 8) { }

        // Constructor with user-specified logging version & bit depth
        public DAT(double version, int bitdepth = 8)
        {
            wrVersion = version;        
            wrBitdepth = bitdepth;
        }
        ~DAT()
        {
            try
            {
                if (wrFile != null)
                {
                    wrFile.Close();
                    wrFile = null;
                }
            }
            finally
            {
                if (rdFile != null)
                {
                    rdFile.Close();
                    rdFile = null;
                }
            }
        }

        #region DAT Write

        // Start DAT log file
        public void StartLog(string filePathWithName)
        {
            // Close existing file
            if (wrFile != null)
            {
                StopLog();
            }

            // Open file
            wrFile = File.Create(filePathWithName);

            // Write version
            if (wrVersion >= 2)
            {
                wrFile.Write(BitConverter.GetBytes(wrVersion), 0, 8);
            }

            // Write bit depth
            if (wrVersion >= 3)
            {
                wrFile.Write(BitConverter.GetBytes(wrBitdepth), 0, 4);
            }

            // Reset frame id
            wrFrameid = 0;
        }

        // Stop DAT log file
        public void StopLog()
        {
            wrFile.Close();
            wrFile = null;
        }

        // Sets the time for DAT timestamp to zero. EG: If firstFrameTime = 5pm, all following timestamps will be relative to 5pm
        public void SetTime(DateTime firstFrameTime)
        {
            wrFirstFrameTime = firstFrameTime;

            // Ignore first frame time in GetTime()
            wrExplicitFrameTime = true;
        }

        // Get seconds since first frame from log, or zero if frameid is zero
        public double GetTime()
        {
            DateTime now = DateTime.Now;
            if (wrFrameid == 0 && !wrExplicitFrameTime)
            {
                wrFirstFrameTime = now;
            }
            return (now - wrFirstFrameTime).TotalSeconds;
        }

        // Log Image to DAT file
        public void LogImage(float[,] image, int width, int height)
        {
            LogImage(image, width, height, GetTime());
        }
        public void LogImage(float[,] image, int width, int height, double timestampSecs)
        {
            // Resize array if necessary
            int bpp = Math.Abs(wrBitdepth) > 8 ? 2 : 1;
            int sz = width * height * bpp;
            if (wrImg.Length < sz)
            {
                wrImg = new byte[sz];
            }

            // Convert frame from float to byte, or to two little-endian bytes above 8 bits
            double scale = bpp == 2 ? Math.Pow(2, Math.Abs(wrBitdepth)) - 1 : 255.0;
            int dst = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int v = (int)(image[x, y] * scale);
                    wrImg[dst] = (byte)v;
                    dst++;
                    if (bpp == 2) wrImg[dst++] = (byte)(v >> 8);
                }
            }

            // Write to DAT file
            LogImage(wrImg, width, height, timestampSecs);
        }
        public void LogImage(byte[,] image, int width, int height)
        {
            LogImage(image, width, height, GetTime());
        }
        public void LogImage(byte[,] image, int width, int height, double timestampSecs)
        {
            // Resize array if necessary
            int bpp = Math.Abs(wrBitdepth) > 8 ? 2 : 1;
            int sz = width * height * bpp;
            if (wrData.Length < sz)
            {
                wrData = new byte[sz];
            }

            // Copy frame into byte array, with a zero high byte above 8 bits
            int dst = 0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    wrData[dst] = image[x, y];
                    dst++;
                    if (bpp == 2) wrData[dst++] = 0;
                }
            }

            // Write to DAT file
            LogImage(wrData, width, height, timestampSecs);
        }
        public void LogImage(byte[] image, int width, int height, int mode = 0)
        {
            LogImage(image, width, height, GetTime(), mode);
        }
        public void LogImage(byte[] image, int width, int height, double timestampSecs, int mode = 0)
        {
            // Resize array if necessary; above 8 bits each pixel takes two bytes
            int sz = width * height * (Math.Abs(wrBitdepth) > 8 ? 2 : 1);
            int dst = 0;
            if (wrData.Length < sz)
                wrData = new byte[sz];

            switch (mode)
            {
                case 0:
                    for (int x = 0; x < width; ++x)
                        for (int y = 0; y < height; ++y)
                            wrData[dst++] = image[y + x * height];
                    break;
                case 1:
                    for (int x = 0; x < width; ++x)
                        for (int y = 0; y < height; ++y)
                            wrData[dst++] = image[x + y * width];
                    break;
            }

            // Write frame id
            wrFile.Write(BitConverter.GetBytes(wrFrameid), 0, 8);

            // Write Time
            if (wrVersion >= 2)
            {
                wrFile.Write(BitConverter.GetBytes(timestampSecs), 0, 8);
            }

            // Write width
            wrFile.Write(BitConverter.GetBytes(width), 0, 4);

            // Write hegiht
            wrFile.Write(BitConverter.GetBytes(height), 0, 4);

            // Write buffer length
            wrFile.Write(BitConverter.GetBytes(sz), 0, 4);

            // Write buffer
            wrFile.Write(image, 0, sz);

            // Advance frame id
            wrFrameid++;
        }

        #endregion

        #region DAT Read

        // Attempt to open specified .dat file
        public void ReadFile(string filePathWithName, ref int bitdepth, ref ulong count)
        {
            try
            {
                // Open DAT File for Reading
                if (rdFile != null) rdFile.Close();
                rdFile = new BinaryReader(File.Open(filePathWithName, FileMode.Open));
                rdVersion = rdFile.ReadDouble();

                // Set Version as 1.0 if no version information in log
                if ((rdVersion != 2) && (rdVersion != 3))
                {
                    rdVersion = 1.0;
                    rdFile.BaseStream.Seek(0, SeekOrigin.Begin);
                }

                // Bit depth was introduced in version 3
                if (rdVersion >= 3)
                    rdBitdepth = rdFile.ReadInt32();

                // Read Last FrameID stored
                rdFile.ReadUInt64();

                // Time was introduced in version 2.0
                if (rdVersion >= 2)
                    rdFile.ReadDouble();

                // Read Last Image width in Darkfile
                rdLastWidth = (int)rdFile.ReadUInt32();
                // Read Last Image height in Darkfile
                rdLastHeight = (int)rdFile.ReadUInt32();
                // Buffer Size of Images
                rdBufferSize = rdFile.ReadUInt32();

                // Evaluate max value given number of bytes per pixel & bitdepth (if given, and version > 3)
                double pix_size = (1.0 * rdBufferSize) / (rdLastWidth * rdLastHeight);
                rdMaxValue = 255;
                if (pix_size == 2.0) {
                    rdMaxValue = 65535;
                    if (rdVersion >= 3) rdMaxValue = (float)Math.Pow(2, Math.Abs(rdBitdepth)) - 1;
                }
                // Bit depth is not stored before version 3: take it from the bytes per pixel
                if (rdVersion < 3) rdBitdepth = pix_size == 2.0 ? 16 : 8;

                // Calculate # of frames in the file based on file size
                FileInfo fi = new FileInfo(filePathWithName);
                rdHeaderSize = 20;
                if (rdVersion >= 2) rdHeaderSize += 8;
                rdFrameCnt = (ulong)(fi.Length / (rdHeaderSize + rdBufferSize));

                // Define offsets into the Dat Logs depending on the header version
                rdStartOffset = 0;
                if (rdVersion == 2) rdStartOffset = 8;      // skip over version #
                if (rdVersion == 3) rdStartOffset = 12;     // skip over version # and bit depth

                // Return the bitdepth and count, reading from the first frame on
                rdFrameid = 0;
                bitdepth = rdBitdepth;
                count = rdFrameCnt;
            }
            catch (Exception e)
            {
                if (rdFile != null) { rdFile.Close(); rdFile = null; }
                if (e is DirectoryNotFoundException || e is FileNotFoundException ||
                    e is UnauthorizedAccessException || e is IOException)
                {
                    Console.WriteLine(e);
                }
                throw e;
            }
        }

        // Get # of images in currently open .dat file
        public ulong ReadImageCount()
        {
            return rdFrameCnt;
        }

        // Get dimensions of last read in image
        public void ReadImageSize(ref int width, ref int height)
        {
            width = rdLastWidth;
            height = rdLastHeight;
        }

        // Read next image from .dat file
        public bool ReadNextImage(ref float[,] img, ref int width, ref int height, ref double timestampSecs)
        {
            if (rdFrameid >= rdFrameCnt)
            {
                return false;
            }
            ReadImage(rdFrameid, ref img, ref width, ref height, ref timestampSecs);
            rdFrameid++;
            return true;
        }

        // Read in one image at given frame index
        public void ReadImage(ulong frameIndex, ref float[,] img, ref int width, ref int height, ref double timestampSecs)
        {
            // Verify .DAT file is open
            if (rdFile == null)
            {
                throw new InvalidOperationException("DAT file must be opened for reading before an image can be read!");
            }

            // Verify frame index is valid
            if (frameIndex >= rdFrameCnt)
            {
                throw new IndexOutOfRangeException("Frame number must be less than " + rdFrameCnt + "! (was " + frameIndex + ")");
            }

            try
            {
                // Skip past headers & read Frame Data
                rdFile.BaseStream.Seek((rdBufferSize + rdHeaderSize) * (long)frameIndex + rdStartOffset, SeekOrigin.Begin);

                // Read Frame ID : Not used
                rdFile.ReadUInt64();

                // Read timestamp if version 2
                if (rdVersion >= 2)
                    timestampSecs = rdFile.ReadDouble();

                // Read Image width properly to display it
                rdLastWidth = (int)rdFile.ReadUInt32();

                // Read Image height properly to display it
                rdLastHeight = (int)rdFile.ReadUInt32();

                // Buffer Size
                rdBufferSize = rdFile.ReadUInt32();
                width = rdLastWidth;
                height = rdLastHeight;

                // Verify frame header against the remaining file contents
                long remaining = rdFile.BaseStream.Length - rdFile.BaseStream.Position;
                int bytesPerPixel = Math.Abs(rdBitdepth) > 8 ? 2 : 1;
                if (rdLastWidth < 0 || rdLastHeight < 0 || rdBufferSize > remaining ||
                    (long)rdLastWidth * rdLastHeight * bytesPerPixel > rdBufferSize)
                {
                    throw new InvalidDataException("Invalid frame header at frame " + frameIndex + "!");
                }

                // Read image frame buffer
                byte[] rdb = new byte[(int)rdBufferSize];
                rdFile.Read(rdb, 0, (int)rdBufferSize);

                // Replace Raw Data in image
                int idx = 0;

                // 16 bit data
                if (Math.Abs(rdBitdepth) > 8)
                {
                    for (int y = 0; y < rdLastHeight; y++)
                    {
                        for (int x = 0; x < rdLastWidth; x++)
                        {
                            int u16 = (rdb[idx] & 0xFF) | (rdb[idx + 1] << 8);
                            float normalized = u16 / rdMaxValue;
                            img[x, y] = normalized;
                            idx += 2;
                            if (img[x, y] > 1)
                                img[x, y] = 1;
                        }
                    }
                }

                // 8 bit data
                else
                {
                    for (int y = 0; y < rdLastHeight; y++)
                    {
                        for (int x = 0; x < rdLastWidth; x++)
                        {
                            int u8 = rdb[idx];
                            float normalized = u8 / rdMaxValue;
                            img[x, y] = normalized;
                            idx++;
                            if (img[x, y] > 1)
                                img[x, y] = 1;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (rdFile != null) { rdFile.Close(); rdFile = null; }
                Console.WriteLine(e);
                throw e;
            }
        }        
        #endregion
    }
}
