/*
 * Grid holds a two-dimensional array of doubles sampled on a regular grid, together with centred x
 * and y coordinate arrays derived from the sample counts and spacings. Every constructor goes
 * through Init, which allocates the arrays and fills the coordinates, so x[i] and y[j] always
 * describe the position of data[i, j]. The static factories build masks and quadratic phase maps
 * from those coordinates, and the operators return new grids rather than changing their operands.
 * The statistics (mean, RMS, min, max) skip NaN samples, so ConvertZerosToNaNs can be used to mask
 * points out of them. For XML, the arrays are ignored and travel as CSV strings.
 */
using System;
using System.Xml.Serialization;

namespace PELBEDOR.Common.Utility
{
    public class Grid
    {
        /// <summary>
        /// Indexed [i, j] with i running over nx along x and j over ny along y; the statistics
        /// loops use nx and ny while other methods use GetLength, so the fields and the array shape
        /// must agree.
        /// </summary>
        [XmlIgnore]
        public double[,] data = null;

        /// <summary>
        /// x[i] = (i - nx/2) * dx, so the sample at index nx/2 sits at zero.
        /// </summary>
        [XmlIgnore]
        public double[] x = null;

        [XmlIgnore]
        public double[] y = null;

        /// <summary>
        /// XmlSerializer reads and writes the grid through these string properties; setting one
        /// replaces the whole array with the parsed CSV, without touching nx, ny, dx or dy, which
        /// are serialized as their own fields.
        /// </summary>
        [XmlElement("data")]
        public string data_str
        {
            get
            {
                return CSV.ToCSV(data);
            }
            set
            {
                data = CSV.FromCSV2D(value);
            }
        }

        [XmlElement("x")]
        public string x_str
        {
            get
            {
                return CSV.ToCSV(x);
            }
            set
            {
                x = CSV.FromCSV1D(value);
            }
        }

        [XmlElement("y")]
        public string y_str
        {
            get
            {
                return CSV.ToCSV(y);
            }
            set
            {
                y = CSV.FromCSV1D(value);
            }
        }

        public double dx = 0;
        public double dy = 0;
        public int nx = 0;
        public int ny = 0;

        /// <summary>
        /// Integer division puts the origin at index nx/2: for nx = 5, dx = 1 the coordinates are
        /// -2..2, and for nx = 4 they are -2, -1, 0, 1. The data array starts all zero.
        /// </summary>
        private void Init(int _nx, int _ny, double _dx, double _dy) 
        {
            nx = _nx;
            ny = _ny;
            dx = _dx;
            dy = _dy;
            data = new double[nx, ny];
            x = new double[nx];
            for (int i = 0; i < nx; i++) x[i] = (i-nx/2) * dx;
            y = new double[ny];
            for (int i = 0; i < ny; i++) y[i] = (i-ny/2) * dy;
            
        }
        public Grid(int _nx, int _ny, double _dx, double _dy) 
        {
            Init(_nx, _ny, _dx, _dy) ;
        }
        /// <summary>
        /// Only the data values are copied; x and y are rebuilt from g's counts and spacings, so
        /// any coordinates assigned to g by hand are not carried over.
        /// </summary>
        public Grid(Grid g)
        {
            Init(g.nx, g.ny, g.dx, g.dy);
            Array.Copy(g.data, this.data, g.data.Length);
        }
        /// <summary>
        /// The parameterless constructor is what XmlSerializer needs; the arrays are left null
        /// until the CSV properties are set.
        /// </summary>
        public Grid()
        {
            Init(0, 0,0,0);
            data = null;
            x = null;
            y = null;
        }

        /// <summary>
        /// Only the coordinate arrays are rebuilt; data keeps its values and its shape.
        /// </summary>
        public void ChangeSpacing(double _dx, double _dy)
        {
            dx = _dx;
            dy = _dy;
            x = new double[nx];
            for (int i = 0; i < nx; i++) x[i] = (i - nx / 2) * dx;
            y = new double[ny];
            for (int i = 0; i < ny; i++) y[i] = (i - ny / 2) * dy;
        }

        //Operators
        public static Grid operator *(Grid b, Grid a) 
        {
            // Element-wise product sized and spaced like b, starting as a copy of b and looping
            // over b's nx and ny.
            Grid ret = new Grid(b);
            for (int i = 0; i < b.nx; i++)
                for (int j = 0; j < b.ny; j++)
                    ret.data[i, j] = b.data[i, j] * a.data[i, j];
            return ret;
        }
        public static Grid operator *(Grid b, double a)
        {
            Grid ret = new Grid(b);
            for (int i = 0; i < b.nx; i++)
                for (int j = 0; j < b.ny; j++)
                    ret.data[i, j] = b.data[i, j] * a;
            return ret;
        }

        public static Grid operator +(Grid b, Grid a)
        {
            // The result is built before the size check, so mismatched grids throw after one copy
            // has been made.
            Grid ret = new Grid(b);
            if ( b.nx!=a.nx || b.ny!=a.ny)
                throw new Exception("Cannot add non-matching Grids");

            for (int i = 0; i < b.nx; i++)
                for (int j = 0; j < b.ny; j++)
                    ret.data[i, j] = b.data[i, j] + a.data[i, j];
            return ret;
        }
        public static Grid operator +(Grid b, double a)
        {
            Grid ret = new Grid(b);
            for (int i = 0; i < b.nx; i++)
                for (int j = 0; j < b.ny; j++)
                    ret.data[i, j] = b.data[i, j] + a;
            return ret;
        }
        
        /// <summary>
        /// Copies values into the existing array, leaving it the same instance, and throws when the
        /// two shapes differ in either dimension.
        /// </summary>
        public void Copy(double[,] d)
        {
            if (d.GetLength(0) != data.GetLength(0) || d.GetLength(1) != data.GetLength(1))
                throw new Exception("Array mismatch in Grid.Copy");

            for (int i = 0; i < d.GetLength(0); i++)
                for (int j = 0; j < d.GetLength(1); j++)
                    data[i,j] = d[i,j];
        }

        /// <summary>
        /// The data is split at (rx/2, ry/2) into four quadrants; each pass of the loop swaps a
        /// point with its diagonally opposite partner in both diagonal pairs, so the sample at
        /// [0,0] moves to [midx, midy]. For a 4x4 grid, [0,0] swaps with [2,2] and [2,0] swaps with
        /// [0,2].
        /// </summary>
        public void FFTShift()
        {
            int rx = data.GetLength(0);
            int ry = data.GetLength(1);
            int midx = (int)(rx / 2.0);
            int midy = (int)(ry / 2.0);
            double temp_dbl;

            for (int i = 0; i < midx; i++)
                for (int j = 0; j < midy; j++)
                {
                    temp_dbl = data[i, j];
                    data[i, j] = data[i + midx, j + midy];
                    data[i + midx, j + midy] = temp_dbl;

                    temp_dbl = data[i + midx, j];
                    data[i + midx, j] = data[i, j + midy];
                    data[i, j + midy] = temp_dbl;

                }

        }
        
        /// <summary>
        /// Uses the NaN-skipping mean; NaN samples stay NaN, and when every sample is NaN the whole
        /// grid stays NaN.
        /// </summary>
        public void SubtractMean()
        {
            double mean_val = mean();
            for (int i=0; i < data.GetLength(0); i++)
                for (int j=0; j < data.GetLength(1); j++)
                    data[i, j] -= mean_val;

        }
        
        public int FindXIndex(double xpos)
        {
            // Inverse of the coordinate formula, rounded to the nearest index and clamped to
            // 0..nx-1. With nx = 8, dx = 0.5 and xpos = 0: (0 + 4*0.5)/0.5 + 0.5 = 4.5, which
            // truncates to 4, and x[4] is 0. Any position beyond the grid returns an edge index.
            int i = (int)(( xpos+nx/2*dx )/dx+.5);
            if (i < 0) i = 0;
            if (i >= nx) i = nx - 1;
            return i;
        }
        /// <summary>
        /// Same rounding and clamping as FindXIndex, over y, ny and dy.
        /// </summary>
        public int FindYIndex(double ypos)
        {
            int j = (int)(( ypos+ny/2*dy )/dy+.5);
            if (j < 0) j = 0;
            if (j >= ny) j = ny - 1;
            return j;
        }

        //Static methods
        public static Grid Aperture(int _nx, int _ny, double _dx, double _dy, double _Dap)
        {
            // Circular mask of diameter _Dap centred on the zero coordinate: 1 inside, 0
            // elsewhere.
            Grid ret = new Grid(_nx, _ny, _dx, _dy);
            // Squared radius, so each point is compared against rsq without taking a square root;
            // points exactly on the edge get 0 because the test is strict.
            double Rap2 = Math.Pow(_Dap / 2.0, 2.0);
            double rsq;
            for (int i = 0; i < _nx; i++)
            {
                for (int j = 0; j < _ny; j++)
                {
                    rsq = ret.x[i] * ret.x[i] + ret.y[j] * ret.y[j];
                    if (rsq < Rap2)
                        ret.data[i, j] = 1.0;
                    else
                        ret.data[i, j] = 0.0;
                }
            }
            return ret;
        }
        public static Grid RectangularAperture(int _nx, int _ny, double _dx, double _dy, double _Dapx, double _Dapy)
        {
            // Rectangular mask: a point is 1 only when |x| < _Dapx/2 and |y| < _Dapy/2, which are
            // compared as squares.
            Grid ret = new Grid(_nx, _ny, _dx, _dy);
            double Rapx = Math.Pow(_Dapx / 2.0, 2.0);
            double Rapy = Math.Pow(_Dapy / 2.0, 2.0);
            double rsqx = 0;
            double rsqy = 0;
            for (int i = 0; i < _nx; i++)
            {
                for (int j = 0; j < _ny; j++)
                {
                    rsqx = ret.x[i] * ret.x[i];
                    rsqy = ret.y[j] * ret.y[j];
                    if (rsqx < Rapx && rsqy<Rapy)
                        ret.data[i, j] = 1.0;
                    else
                        ret.data[i, j] = 0.0;
                }
            }
            return ret;
        }
        public static Grid Aperture(int _nx, int _ny, double _dx, double _dy, double _Dap, double _Dco)
        {
            // Annular mask: 1 only where the squared radius is strictly between (_Dco/2)^2 and
            // (_Dap/2)^2.
            Grid ret = new Grid(_nx, _ny, _dx, _dy);
            double Rap2 = Math.Pow(_Dap / 2.0, 2.0);
            double Rco2 = Math.Pow(_Dco / 2.0, 2.0);
            double rsq;
            for (int i = 0; i < _nx; i++)
            {
                for (int j = 0; j < _ny; j++)
                {
                    rsq = ret.x[i] * ret.x[i] + ret.y[j] * ret.y[j];
                    // Because rsq > Rco2 is strict, _Dco = 0 still sets the centre point (rsq = 0)
                    // to 0.
                    if (rsq < Rap2 && rsq > Rco2)
                        ret.data[i, j] = 1.0;
                    else
                        ret.data[i, j] = 0.0;
                }
            }
            return ret;
        }
        public static Grid StaticValue(int _nx, int _ny, double _dx, double _dy, double val)
        {
            // Returns a grid filled with val.
            Grid ret = new Grid(_nx, _ny, _dx, _dy);
            for (int i = 0; i < _nx; i++)
            {
                for (int j = 0; j < _ny; j++)
                {
                    ret.data[i, j] = val;
                }
            }
            return ret;
        }

        /// <summary>
        /// Fills each point with pi*r^2/(wavelength*R), where r is the distance from the grid
        /// origin.
        /// </summary>
        public static Grid ROC(int _nx, int _ny, double _dx, double _dy, double R, double wavelength)
        {
            // 2*pi/wavelength divided by 2R, so k*rsq equals pi*rsq/(wavelength*R). The
            // coordinates below repeat the formula Init uses.
            double k = 2.0 * Math.PI / wavelength / (2.0 * R);
            Grid ret = new Grid(_nx, _ny, _dx, _dy);
            double x, y, rsq;
            for (int i = 0; i < _nx; i++)
            {
                x = (i - _nx / 2) * _dx;
                for (int j = 0; j < _ny; j++)
                {
                    y = (j - _ny / 2) * _dy;
                    rsq = x * x + y * y;
                    ret.data[i, j] = k * rsq;
                }
            }
            return ret;
        }
        /// <summary>
        /// Fills each point with pi*wavelength*zeff*(kx^2 + ky^2), with kx and ky in cycles per
        /// unit length. The samples are laid out in unshifted FFT order rather than centred.
        /// </summary>
        public static Grid QPF(int _nx, int _ny, double _dx, double _dy, double zeff, double wavelength)
        {
            // Frequency step 1/(N*d); with nx = 4, dx = 0.5 the step is 0.5.
            double dk = 1.0 / (1.0*_nx * _dx);
            double dky = 1.0 / (1.0*_ny * _dy);
            double e = wavelength * Math.PI * zeff;
            Grid ret = new Grid(_nx, _ny, _dx, _dy);
            double kx, ky,ksq;
            for (int i = 0; i < _nx; i++)
            {
                // Indices in the lower half map to non-negative frequencies and the rest wrap to
                // negative ones: nx = 4 gives 0, 1, -2, -1 before scaling by dk.
                if (i <= _nx / 2 - 1) kx = i;
                else kx = i - _nx;
                kx *= dk;
                for (int j = 0; j < _ny; j++)
                {
                    if (j <= _ny / 2 - 1) ky = j;
                    else ky = j - _ny;
                    ky *= dky;
                    ksq = kx * kx + ky * ky;
                    ret.data[i, j] = e * ksq;
                }
            }
            return ret;
        }

        /// <summary>
        /// Marks zero samples as NaN so that mean, RMS, min and max leave them out.
        /// </summary>
        public void ConvertZerosToNaNs()
        {
            for (int i = 0; i < nx; i++)
                for (int j = 0; j < ny; j++)
                    if (data[i, j] == 0)
                        data[i, j] = double.NaN;
        }
        /// <summary>
        /// Writes one line per first index i, with the data[i, *] values joined by commas and
        /// formatted by ToString in the current culture; append adds to an existing file instead of
        /// replacing it.
        /// </summary>
        public void ToCSVFile(string filename, bool append=false)
        {
            try
            {
                System.IO.StreamWriter o = new System.IO.StreamWriter(filename, append);
                for (int i = 0; i < data.GetLength(0); i++)
                {
                    for (int j = 0; j < data.GetLength(1) - 1; j++)
                        o.Write(data[i, j].ToString() + ",");
                    o.WriteLine(data[i, data.GetLength(1) - 1].ToString());
                }
                o.Flush();
                o.Close();
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box rather than thrown, so callers are not told
                // when the write failed.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Root of the mean squared deviation from the mean over non-NaN samples; values 1 and 3
        /// give mean 2 and sqrt((1 + 1)/2) = 1. Returns NaN when no sample is usable.
        /// </summary>
        public double RMS()
        {
            double mn = this.mean();
            double result = 0.0;
            int i = 0;
            if (double.IsNaN(mn)) 
                return double.NaN;
            for (int r = 0; r < nx; r++)
            {
                for (int cc = 0; cc < ny; cc++)
                {
                    double val = this.data[r, cc];
                    if (!double.IsNaN(val))
                    {
                        result += Math.Pow(val - mn, 2.0);
                        i++;
                    }
                }
            }
            result = Math.Sqrt(result / (i));
            return result;
        }

        /// <summary>
        /// Average over non-NaN samples only; returns NaN when none are left, which RMS checks for.
        /// </summary>
        public double mean()
        {
            double result = 0.0;
            int cnt = 0;
            for (int i = 0; i < nx; i++)
            {
                for (int j = 0; j < ny; j++)
                {
                    double val = this.data[i, j];
                    if (!double.IsNaN(val))
                    {
                        result += val;
                        cnt++;
                    }
                }
            }
            if (cnt > 0)
                result = 1.0 * result / cnt;
            else
                return double.NaN;
            return result;
        }

        /// <summary>
        /// Smallest non-NaN value; stays double.MaxValue when there is none.
        /// </summary>
        public double min()
        {
            double ret = double.MaxValue;
            for (int i = 0; i < nx; i++)
            {
                for (int j = 0; j < ny; j++)
                {
                    double val = this.data[i, j];
                    if (!double.IsNaN(val))
                    {
                        if (val < ret)
                            ret = val;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Largest non-NaN value; stays double.MinValue when there is none.
        /// </summary>
        public double max()
        {
            double ret = double.MinValue;
            for (int i = 0; i < nx; i++)
            {
                for (int j = 0; j < ny; j++)
                {
                    double val = this.data[i, j];
                    if (!double.IsNaN(val))
                    {
                        if (ret < val)
                            ret = val;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Peak-to-valley spread, max minus min, ignoring NaN samples.
        /// </summary>
        public double PV()
        {
            return this.max()-this.min();
        }

    }
}
