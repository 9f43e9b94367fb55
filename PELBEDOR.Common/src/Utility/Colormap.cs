/*
 * Builds a 256-entry color lookup table for the selected scheme, plus a parallel table that gives
 * black or white as a readable text color for each entry. The constructors and the ColormapType
 * setter all call InitColormap, so both tables always match the current scheme. The mapColor and
 * brushColor properties expose the arrays, and ShowColorbar paints the table across a PictureBox
 * as a horizontal strip.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PELBEDOR.Common.Utility
{
    /// <summary>
    /// Index 0 of each table is the low end of the scale and index 255 the high end.
    /// </summary>
    public class Colormap
    {
        // A Colormap takes a gray scale value between 0.0 and 1.0 
        // and maps it to a RGB color representing the fitting tone

        // Supported Colormaps: HSV,Gray,Jet,Hot,YellowBlue
        #region Enumeration Members & Properties

        private ColorMaps colormapType;
        /// <summary>
        /// Assigning a type rebuilds both tables straight away, so mapColor and brushColor show the
        /// new scheme as soon as the setter returns.
        /// </summary>
        public ColorMaps ColormapType
        {
            get { return colormapType; }
            set { colormapType = value; InitColormap(); }
        }

        /// <summary>
        /// Every rebuild replaces both arrays with new 256-entry arrays, so an array fetched
        /// earlier keeps the old colors. Entry i of br is the text color for entry i of map.
        /// </summary>
        private Color[] map = null;
        private Color[] br  = null;
        /// <summary>
        /// Assignments to this property are discarded; the table changes only through a constructor
        /// or ColormapType.
        /// </summary>
        public Color[] mapColor
        {
            get { return map; }
            set { }
        }
        public Color[] brushColor
        {
            get { return br; }
            set { }
        }
        #endregion

        public Colormap()
        {
            colormapType = ColorMaps.YellowBlue;
            InitColormap();
        }

        public Colormap(ColorMaps type)
        {
            colormapType = type;
            InitColormap();
        }

        /// <summary>
        /// Draws straight onto the control's surface, one band per table entry from index 0 at the
        /// left. rw is the band width in pixels as a float: with a 512-pixel box and 256 entries,
        /// each band is 2 pixels wide and entry i starts at x = 2*i.
        /// </summary>
        public void ShowColorbar(PictureBox bx)
        {
            Graphics g = bx.CreateGraphics();
            int N = map.Length;
            float rw = (1.0f * bx.Width) / N;
            for (int i = 0; i < N; i++)
            {
                Brush bsh = new SolidBrush(map[i]);
                // The width argument (i+1)*rw reaches past the band's own slot, but the next
                // iteration paints over that overlap, so entry i stays visible from i*rw to
                // (i+1)*rw.
                g.FillRectangle(bsh, (float)(i * rw),0,(float)((i + 1)*rw), (float)bx.Height);
                bsh.Dispose();
            }
            g.Dispose();
        }

        /// <summary>
        /// Each case lays colour ramps end to end, and offset marks where the next ramp starts. The
        /// segment lengths add up to 256 (HSV 36+37+36+36+37+37+37; Jet and Hot 85+85+86), so every
        /// case fills the whole table.
        /// </summary>
        private void InitColormap()
        {
            map = new Color[256];
            br = new Color[256];
            int resolution = 0;
            int offset = 0;
            switch(colormapType)
            {
                case ColorMaps.HSV:
                    resolution = 36;
                    // HSV runs black to red, red to yellow, yellow to green, green to cyan, cyan
                    // to blue, blue to magenta, then magenta toward white. Each ramp stops one
                    // step short of 255 because i < resolution, e.g. the last red value is
                    // 255*35/36 = 247.
                    for (int i = 0; i < resolution; i++)
                    {
                        // This ramp divides integers while the later ramps divide doubles and
                        // truncate; for these positive values both round down, e.g. i = 18 gives
                        // 127.
                        int temp = 255 * i / resolution;
                        map[i+offset] = Color.FromArgb(temp, 0, 0);
                    }
                    offset = offset + resolution;

                    resolution = 37;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(255, temp, 0);
                    }
                    offset = offset + resolution;

                    resolution = 36;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb((255-temp), 255, 0);
                    }
                    offset = offset + resolution;
                    
                    resolution = 36;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(0, 255, temp);
                    }
                    offset = offset + resolution;
                    
                    resolution = 37;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(0, (255-temp), 255);
                    }
                    offset = offset + resolution;
                    
                    resolution = 37;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(temp, 0, 255);
                    }
                    offset = offset + resolution;
                    
                    resolution = 37;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(255, temp, 255);
                    }
                    break;

                case ColorMaps.Gray:
                    for (int i = 0; i < 256; i++)
                    {
                        map[i] = Color.FromArgb(i, i, i);
                    }
                    break;
                    
                case ColorMaps.Jet:
                    resolution = 85;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        // Jet fades blue into green, then adds red to reach yellow, then drops
                        // green to end near red.
                        map[i + offset] = Color.FromArgb(0, temp, 255 - temp);
                    }
                    offset = offset + resolution;
                
                    resolution = 85;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(temp, 255, 0);
                    }
                    offset = offset + resolution;
                
                    resolution = 86;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(255, 255 - temp, 0);
                    }
                    offset = offset + resolution;
                    break;
                    
                case ColorMaps.Hot:
                    resolution = 85;
                    for (int i = 0; i < resolution; i++)
                    {
                        // Hot rises from black to red, adds green to reach yellow, then adds blue
                        // toward white.
                        int temp = (255 * i / resolution);
                        map[i + offset] = Color.FromArgb(temp, 0, 0);
                    }
                    offset = offset + resolution;
                    
                    resolution = 85;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(255, temp, 0);
                    }
                    offset = offset + resolution;
                    
                    resolution = 86;
                    for (int i = 0; i < resolution; i++)
                    {
                        int temp = (int)(255.0 * i / resolution);
                        map[i + offset] = Color.FromArgb(255, 255, temp);
                    }
                    offset = offset + resolution;
                    break;

                case ColorMaps.YellowBlue:
                    for (int i = 0; i < 256; i++)
                    {
                        // Index 0 is yellow (255,255,0) and index 255 is blue (0,0,255); e.g. i =
                        // 128 gives (127,127,128).
                        map[i] = Color.FromArgb(256 - i - 1, 256 - i - 1, i);
                    }
                    break;
            }

            // Generate good text display color for color map
            for (int i = 0; i < 256; i++)
            {
                // use brightness value
                double br_ = 0.3333 * ((double)map[i].R + (double)map[i].G + (double)map[i].B) / 256.0;
                // br_ is the mean channel value divided by 256, so it peaks near 0.996 and the br_
                // < 1 test always holds. White text is chosen below 0.30 or on bluish entries: Jet
                // entry 0 (0,0,255) gives about 0.332 but is bluish, so it gets white, while Gray
                // entry 100 gives about 0.39 and gets black.
                if (br_ < 0.30 || (br_ < 1 && map[i].B > 100 && map[i].G < 100 && map[i].R < 100)) // Brightness argument for color below .3
                    br[i] = Color.White;
                else
                    br[i] = Color.Black;
            }

        } // End of InitColormap
    } // End of Class Colormap
} // End of Namespace 
