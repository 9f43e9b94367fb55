/*
 * Main window of the beam-control tool. On load it fills the profile list and primes the plots and
 * unit converters, points both map browsers at a default view, and sets the astronomical-target
 * state. Saving walks every control on the form through GetAllControls. It writes each list view,
 * numeric field, named text box, radio button and check box as an XML element named after that
 * control. The map helpers build map addresses from coordinates and load them into both the
 * WebBrowser and the Chromium view. The altitude helpers query an elevation service over HTTP,
 * read the number between Elevation tags, and count failures through a ref counter so that only
 * the first failure shows a dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ZedGraph;
using CommonTypes;
using System.IO;
using System.Globalization;
using System.Net;
using System.Xml;
using Microsoft.Win32;
using SCOPE_namespace;

namespace BeamControlScalingLaw
{
    public partial class Form1 : Form
    {
        SCOPE scope = new SCOPE();

        /// <summary>
        /// One ScanParams for each swept quantity. The names pair them with the log10 Cn2, range
        /// and wind-velocity scan groups on the form (nudLog10Cn2*, nudRange*, nudvWind*).
        /// </summary>
        private ScanParams ScanLog10Cn2 = new ScanParams();
        private ScanParams ScanRange = new ScanParams();
        private ScanParams ScanvWind = new ScanParams();

        private bool FileLoading;

        /// <summary>
        /// One busy flag per converter group: length, velocity, time, temperature and angle.
        /// Form1_Load clears them all before the converter fields get their starting values.
        /// </summary>
        private bool LengthBusy, VelocityBusy, TimeBusy, TempBusy, AngleBusy;

        /// <summary>
        /// Failure counter passed by ref to the altitude queries. The first failure, seen while the
        /// counter is 0, shows a dialog. Every failure increments it, so later failures stay
        /// silent.
        /// </summary>
        private int elevationErrorCount;

        /// <summary>
        /// SaveSetup writes each saved control as an XML element named after the control's Name.
        /// Renaming any of the controls below therefore changes its tag in setup files.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpEngagementDefinition;
        private System.Windows.Forms.ComboBox cbProfile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.NumericUpDown nudRange;
        private System.Windows.Forms.NumericUpDown nudTargetAltitude;
        private System.Windows.Forms.NumericUpDown nudPlatformAltitude;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudDap;
        private System.Windows.Forms.NumericUpDown nudActSpacing;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown nudKappa;
        private ZedGraph.ZedGraphControl zgcAO;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudAOBandwidth;
        private System.Windows.Forms.NumericUpDown nudWindVelocity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown nudTargetVelocity;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown nudPlatformVelocity;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown nudHELDirection;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown nudTargetDirection;
        private System.Windows.Forms.NumericUpDown nudPlatformDirection;
        private System.Windows.Forms.NumericUpDown nudWindDirection;
        private ZedGraph.ZedGraphControl zgcDebugPlot;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tpTilt;
        private ZedGraph.ZedGraphControl zgcTilt;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.NumericUpDown nudTiltBandwidth;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.NumericUpDown nudWavelengthNM;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbCombinedStrehl;
        private System.Windows.Forms.TextBox tbCombinedVariance;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.NumericUpDown nudCn2Value;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbCn2Val;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tpEngagement;
        private System.Windows.Forms.TabPage tpTiltResults;
        private ZedGraph.ZedGraphControl zgEngagement;
        private System.Windows.Forms.TabPage tpAOResults;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tpResults;
        private System.Windows.Forms.ListView lvResults;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ListView lvEngagementResults;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ListView lvTiltResults;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ListView lvAOResults;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.NumericUpDown nudAtmMultiplier;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TabPage tpConversions;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown nudKnots;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.NumericUpDown nudMilesPerHour;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown nudMetersPerSecond;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.NumericUpDown nudFeet;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown nudMiles;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.NumericUpDown nudMeters;
        private System.Windows.Forms.NumericUpDown nudDays;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.NumericUpDown nudYears;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.NumericUpDown nudMonths;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown nudHours;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown nudMinutes;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.NumericUpDown nudSeconds;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.NumericUpDown nudK;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.NumericUpDown nudC;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.NumericUpDown nudF;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.NumericUpDown nudRadians;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.NumericUpDown nudDegrees;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown nudArcMin;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.NumericUpDown nudArcSeconds;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown nudMicroRads;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TabPage tpRadiometry;
        private System.Windows.Forms.Button btnCalcRadiometry;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.NumericUpDown nudPathLoss;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.NumericUpDown nudRXLossSF;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.NumericUpDown nudTargetReflectivity;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ListView lvRadiometry;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.NumericUpDown nudIntegrationTimeUS;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown nudPixelsPerSpot;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.NumericUpDown nudNoise;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.NumericUpDown nudQE;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown nudTargetSNR;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbDiffractionLoss;
        private System.Windows.Forms.NumericUpDown nudTargetSize;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TabPage tpSummary;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.NumericUpDown nudDr0RatioMaximum;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.NumericUpDown nudRytovMaximum;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.NumericUpDown nudDLIsoplanaticRatioMaximum;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.NumericUpDown nudGreenwoodFreqMaximum;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.NumericUpDown nudTiltFreqMaximum;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label72;
        private ZedGraph.ZedGraphControl zgcSummary;
        private System.Windows.Forms.PictureBox pbSummary;
        private System.Windows.Forms.Label lPulseRate;
        private System.Windows.Forms.CheckBox cbSHWFSRadiometry;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox tbAltitude;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button btnGetAltitude;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TabPage tpMap;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.TabPage tpMapInput;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TabPage tpInputMap;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button btnTargetMapCopy;
        private System.Windows.Forms.Button btnPlatformMapCopy;
        private System.Windows.Forms.TextBox tbTargetCoordinates;
        private System.Windows.Forms.TextBox tbPlatformCoordinates;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.CheckBox cbUseLocation;
        private System.Windows.Forms.Button btnFixIE;
        private System.Windows.Forms.Button btnPlotPath;
        private System.Windows.Forms.SplitContainer splitContainer_EngagementMap;
        private ZedGraph.ZedGraphControl zgcPathHeight;
        private System.Windows.Forms.TabPage tpScanResults;
        private ZedGraph.ZedGraphControl zgcScan;
        private System.Windows.Forms.Button btnFixUnsupportedBrowserError;
        private System.Windows.Forms.ProgressBar progressBarPlotPath;
        private System.Windows.Forms.NumericUpDown nudMapZoomLevel;
        private System.Windows.Forms.CheckBox cbZoomLevel;
        private System.Windows.Forms.Button btnSaveResults;
        private System.Windows.Forms.TabPage tpMisc;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnGenPerformMaps;
        private System.Windows.Forms.Button btnGenPerformMaps_Cn2_Range;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown nudRangeStep;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown nudRangeMax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown nudRangeMin;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.NumericUpDown nudvWindStep;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudvWindMax;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nudvWindMin;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown nudLog10Cn2Step;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudLog10Cn2Max;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudLog10Cn2Min;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label l_RangePts;
        private System.Windows.Forms.Label l_vWindPts;
        private System.Windows.Forms.Label l_Log10Cn2Pts;
        private System.Windows.Forms.CheckBox cbAstronomicalTarget;
        private System.Windows.Forms.NumericUpDown nudZenithAngleDegrees;
        private System.Windows.Forms.Label labelZenithAngle;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox tbCn2Average;
        private System.Windows.Forms.NumericUpDown nudNsaPerAct;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.CheckBox cbSidecarAperture;
        private System.Windows.Forms.NumericUpDown nudSidecarApertureDiameter;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown nudIlluminatorLaserBQ;
        private System.Windows.Forms.CheckBox cbAtmTurbLoss;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.NumericUpDown nudTXLossSF;
        private System.Windows.Forms.TextBox tbMiscDirectory;
        private System.Windows.Forms.Button bReport;
        private System.Windows.Forms.NumericUpDown nudIntegrationSteps;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox comboBoxStrehlCalculationType;
        private System.Windows.Forms.Label label38;
        private CefSharp.WinForms.ChromiumWebBrowser cwbMap;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.CheckBox cbUseWFSError;
        private System.Windows.Forms.NumericUpDown nudWFSTargetReflectivity_percent;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.NumericUpDown nudWFSPixelNoise_e;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.NumericUpDown nudWFS_QE_percent;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.NumericUpDown nudWFS_BILEnergyPerPulse_uJ;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button btnTestCSVParameters;
        private System.Windows.Forms.NumericUpDown nudLaserPower;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.NumericUpDown nudLaserBQ_M2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnScanDistance;
        private System.Windows.Forms.NumericUpDown nudScanSteps;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown nudScanMaxSF;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nudScanMinSF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudUncompJitterPlatform;
        private System.Windows.Forms.Label label86;

        public Form1()
        {
            InitializeComponent();

            // This must follow InitializeComponent because the combo box is created there. The
            // setter throws ArgumentOutOfRangeException unless the box already holds at least two
            // items.
            comboBoxStrehlCalculationType.SelectedIndex = 1;
        }

        /// <summary>
        /// Registers this executable's file name as a DWord value under the browser-emulation
        /// feature key, at both the Wow6432Node path and the plain path. This lets WebBrowser
        /// controls in this program pick up that emulation setting. It writes under
        /// HKEY_LOCAL_MACHINE, so without write access CreateSubKey or SetValue throws and only the
        /// message is shown. If the first write succeeds and the second fails, the first is left in
        /// place.
        /// </summary>
        private void fixIEBrowser()
        {
            try
            {
                //For Browser Emulation
                string Browser_Registry_Path = @"SOFTWARE\Wow6432Node\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                string found = "";
                RegistryKey rk_root = Registry.LocalMachine.OpenSubKey(Browser_Registry_Path, false);
                rk_root?.Close();

                RegistryKey key2 = Registry.LocalMachine.CreateSubKey(Browser_Registry_Path);

                // The value name is only the file name of the running executable, taken from the
                // first command-line argument. That name is how entries under this feature key are
                // matched to a process.
                found = Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                key2.SetValue(found, 11001, RegistryValueKind.DWord);
                key2.Close();

                // IE

                Browser_Registry_Path = @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
                rk_root = Registry.LocalMachine.OpenSubKey(Browser_Registry_Path, false);
                rk_root?.Close();

                // The same value is written again under the key path without Wow6432Node.
                RegistryKey key3 = Registry.LocalMachine.CreateSubKey(Browser_Registry_Path);

                found = Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                key3.SetValue(found, 11001, RegistryValueKind.DWord);
                key3.Close();
            }
            catch (Exception ex)
            {

                // A failure in either write just shows the exception text. The program carries on
                // with whatever setting the registry already holds.
                MessageBox.Show(ex.Message);
            }
        }

        #region old google map code
        /// <summary>
        /// Builds an interactive map address centred on the given point at zoom 15 and loads it
        /// into both the WebBrowser and the Chromium view. The coordinates are written with a
        /// decimal point whatever the current culture.
        /// </summary>
        private void getMap(double latitude, double longitude)
        {
            string src = "https://www.google.com/maps/@" + latitude.ToString(CultureInfo.InvariantCulture) + "," + longitude.ToString(CultureInfo.InvariantCulture) + ",15z";
            webBrowser1.Navigate(src);
            cwbMap.Load(src);
        }

        /// <summary>
        /// Shows a map for the platform and target pair. A zoom level is picked from the range
        /// field unless the caller passes a positive zoomLevelIn. Any exception is reported
        /// together with the address being built at that moment.
        /// </summary>
        private void getMap2(double lat1, double long1, double lat2, double long2, int zoomLevelIn)
        {
            string src = "";

            try
            {
                // for google maps
                int useZoomLevel = 13;

                // Zoom steps down as range grows. The tests run in ascending order, so the last
                // one that passes wins. For example, range 20000 passes the 5000 and 15000 tests
                // but not 30000, giving zoom 8. Range 4000 passes none and keeps 13.
                double range = (double)nudRange.Value;

                if (range > 5000)
                {
                    useZoomLevel = 10;
                }

                if (range > 15000)
                {
                    useZoomLevel = 8;
                }

                if (range > 30000)
                {
                    useZoomLevel = 5;
                }

                // A positive zoomLevelIn overrides the range-based choice. Zero or a negative
                // value keeps it.
                if (zoomLevelIn > 0)
                {
                    useZoomLevel = zoomLevelIn;
                }


                // The static-map size parameter takes the WebBrowser control's current pixel width
                // and height.
                int width = webBrowser1.Width;
                int height = webBrowser1.Height;

                // Static-map request centred on the plain average of the two latitudes and of the
                // two longitudes. It puts a blue P marker at the first point and a red T marker at
                // the second. %7C is the URL-encoded pipe that separates marker style from
                // location.
                src = "https://maps.googleapis.com/maps/api/staticmap?center=" + ((lat1 + lat2) / 2).ToString() + "," + ((long1 + long2) / 2).ToString() + "&zoom=" + useZoomLevel.ToString() + "+&size="+width+"x"+height+"&maptype=satellite&markers=color:blue%7Clabel:P%7C" +
                       lat1.ToString() + "," + long1.ToString() + "&markers=color:red%7Clabel:T%7C" + lat2.ToString() + "," + long2.ToString() + "&key=" + "YOUR_API_KEY";

                // src is then reassigned to the interactive map view centred on the first point at
                // zoom 17. That address is the one both browsers load.
                src = "https://www.google.com/maps/@" + lat1.ToString(CultureInfo.InvariantCulture) + "," + long1.ToString(CultureInfo.InvariantCulture) + ",17z";
                cwbMap.Load(src);

                webBrowser1.Navigate(src);
                webBrowser1.Refresh();
            }
            catch (Exception e)
            {
                // src is declared before the try so the message can include whatever address had
                // been built when the failure happened. It is empty if the failure came before the
                // first assignment.
                MessageBox.Show("Error in map display of " + src + ":" + e.Message);
            }
        }

        /// <summary>
        /// Elevation lookup through WebClient over HTTPS. It returns the service's value when the
        /// reply parses, 0 when the reply has no parsable Elevation value, and -1 when the request
        /// itself throws.
        /// </summary>
        private double getAltitudeFAILED(double latitude, double longitude,ref int elevationErrorCount)
        {
            // see: https://www.usgs.gov/faqs/how-can-lat-long-values-be-submitted-usgs-national-map-viewer-and-other-services-used-obtain
            double altitude = 0.0;

            try
            {
                // Longitude goes in x and latitude in y, the reverse of the method's parameter
                // order. The query asks for metres and an XML reply.
                string query = "https://nationalmap.gov/epqs/pqs.php?x=" + longitude.ToString() + "&y=" + latitude.ToString() + "&units=Meters&output=xml";

                WebClient client = new WebClient();
                // DownloadData blocks the calling UI thread until the reply arrives or the request
                // fails.
                Byte[] pageData = client.DownloadData(query);
                string pageText = System.Text.Encoding.UTF8.GetString(pageData);

                string[] elevParse;
                string[] temp = new string[2];

                temp[0] = "<Elevation>";
                temp[1] = "</Elevation>";

                // Splitting on the opening and closing tags leaves the text before <Elevation> at
                // index 0 and the value at index 1. For example,
                // '...<Elevation>1619.2</Elevation>...' yields '1619.2' at index 1.
                elevParse = pageText.Split(temp, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    // A reply without the tags splits into fewer than two pieces, so indexing or
                    // parsing throws. The inner catch turns that into 0 rather than -1.
                    // Double.Parse reads the text with the current culture.
                    altitude = Double.Parse(elevParse[1]);
                }
                catch
                {
                    altitude = 0;
                }
            }


            catch (Exception e)
            {
                string temp = e.Message;

                // Only the first failure, while the shared counter is still 0, raises a dialog.
                // The counter grows on every failure, so the caller can see how many lookups
                // failed.
                if (elevationErrorCount == 0)
                {
                    MessageBox.Show("Error in Elevation Query: " + temp);
                }

                elevationErrorCount += 1;

                // -1 marks a failed request, kept apart from the 0 returned for an unreadable
                // reply.
                altitude = -1.0;
            }

            return altitude;
        }

        /// <summary>
        /// Elevation lookup through HttpWebRequest. It returns the service's value in metres, 0 if
        /// the reply has no readable Elevation element, and -1 if the request or the read throws.
        /// Failures are counted through the ref parameter.
        /// </summary>
        private double getAltitude(double latitude, double longitude, ref int elevationErrorCount)
        {
            double altitude = 0.0;

            try
            {
                // This assignment sets the protocol for every later ServicePointManager connection
                // in the process, not just this request.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                // Same longitude-as-x and latitude-as-y query as the HTTPS lookups, but sent to a
                // plain http address.
                string query = "http://nationalmap.gov/epqs/pqs.php?x=" + longitude.ToString(CultureInfo.InvariantCulture) + "&y=" + latitude.ToString(CultureInfo.InvariantCulture) + "&units=Meters&output=xml";
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(new Uri(query));

                // With KeepAlive false, the connection is closed after this reply instead of being
                // kept for reuse.
                request.KeepAlive = false;

                // GetResponse blocks until the server answers. A non-success HTTP status makes it
                // throw WebException, which reaches the outer catch and yields -1.
                StreamReader streamReader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream());
                string pageText = streamReader.ReadToEnd();
                streamReader.Close();

                string[] elevParse;
                string[] temp = new string[2];

                temp[0] = "<Elevation>";
                temp[1] = "</Elevation>";

                // The same tag split as the other lookups: index 1 holds the text between
                // <Elevation> and </Elevation>, a number with a decimal point.
                elevParse = pageText.Split(temp, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    altitude = Double.Parse(elevParse[1], CultureInfo.InvariantCulture);
                }
                catch
                {
                    altitude = 0;
                }
            }
            catch (Exception e)
            {
                string temp = e.Message;

                // A dialog appears only on the first failure. Later failures just add to the
                // shared count.
                if (elevationErrorCount == 0)
                {
                    MessageBox.Show("Error in Elevation Query: " + temp);
                }

                elevationErrorCount += 1;

                altitude = -1.0;
            }

            return altitude;
        }

        /// <summary>
        /// Elevation lookup that sends a POST with the process's default credentials through
        /// WebRequest. It parses the reply by the same tag split and follows the same return values
        /// and failure counting as getAltitude.
        /// </summary>
        private double getAltitudeOLD(double latitude, double longitude, ref int elevationErrorCount)
        {
            // see: https://www.usgs.gov/faqs/how-can-lat-long-values-be-submitted-usgs-national-map-viewer-and-other-services-used-obtain
            double altitude = 0.0;

            try
            {
                string query = "https://nationalmap.gov/epqs/pqs.php?x=" + longitude.ToString() + "&y=" + latitude.ToString() + "&units=Meters&output=xml";
                WebRequest request = WebRequest.Create(query);
                // The method is POST, but the parameters still travel in the URL query string. No
                // request body is written.
                request.Method = "POST";
                request.Credentials = CredentialCache.DefaultCredentials;
                
                WebResponse response = request.GetResponse();
                
                System.IO.Stream dataStream = response.GetResponseStream();
                
                System.IO.StreamReader reader = new System.IO.StreamReader(dataStream);
                
                string pageText = reader.ReadToEnd();

                string[] elevParse;

                string[] temp = new string[2];

                temp[0] = "<Elevation>";
                temp[1] = "</Elevation>";

                elevParse = pageText.Split(temp, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    altitude = Double.Parse(elevParse[1]);
                }
                catch
                {
                    altitude = 0;
                }
                response.Close();
            }


            catch (Exception e)
            {
                string temp = e.Message;

                if (elevationErrorCount == 0)
                {
                    MessageBox.Show("Error in Elevation Query: " + temp);
                }

                elevationErrorCount += 1;

                altitude = -1.0;
            }

            return altitude;
        }
        #endregion old google map code


        /// <summary>
        /// Runs once when the form first loads. It fills the profile list, primes the Cn2 plot and
        /// the unit converters, points both map views at a default location, and applies the
        /// astronomical-target state.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cbProfile.Items.Add("HV 5/7");
            cbProfile.Items.Add("SLC Night");
            cbProfile.Items.Add("Clear 1");
            cbProfile.Items.Add("Constant");
            cbProfile.Items.Add("Custom");

            // The order of the Add calls above fixes each profile's index. Index 0 is HV 5/7, 3 is
            // Constant and 4 is Custom.
            cbProfile.SelectedIndex = 0;

            //setup the profile plot to simplify debugging
            nudCn2Value_ValueChanged(null, null);

            // Details view is needed for lvResults to show its column headers and sub-item
            // columns.
            lvResults.View = View.Details;

            // The flags are cleared before the converter fields below are assigned. Setting a
            // NumericUpDown Value to a different number raises its ValueChanged event.
            LengthBusy = false; VelocityBusy = false; TimeBusy = false; TempBusy = false; AngleBusy = false;

            // The starting temperatures describe one point in all three scales: 0 °C equals 32 °F,
            // and with the 273 offset used here it equals 273 K.
            nudC.Value = (decimal)0.0;

            nudF.Value = (decimal)32.0;

            nudK.Value = (decimal)273.0;

            // Version.ToString joins its three parts with dots for the window title.
            Version version = new Version(2025, 6, 23);
            this.Text = "Beam Control Scaling (BCS) BETA - (c) PELBEDOR, LLC - Version: " + version;

            
            webBrowser1.ScriptErrorsSuppressed = true; // force browser to not throw script errors

            webBrowser2.ScriptErrorsSuppressed = true; // force browser to not throw script errors

            // Both map views open on the same fixed location at zoom 17 and stay there until
            // another map address is loaded.
            webBrowser2.Navigate("https://www.google.com/maps/@35.0589971,-106.6148403,17z");

            cwbMap.Load("https://www.google.com/maps/@35.0589971,-106.6148403,17z");
            
            cwbMap.Refresh();

            // initialize the scope class integration
            scope.steps = (int)nudIntegrationSteps.Value;

            // initial condition on array
            cbAstronomicalTarget_CheckedChanged(null,null);
        }

        /// <summary>
        /// Collects a control's descendants depth first, in Controls order, listing each control
        /// before its own children. The starting control itself is not included, and a control with
        /// no children returns an empty list. For example, a form holding one group box with one
        /// NumericUpDown yields the group box, then the NumericUpDown, then the NumericUpDown's own
        /// inner child controls.
        /// </summary>
        public static List<Control> GetAllControls(Control ctrls)
        {
            // method to recursively obtain all constituent parts of a control
            List<Control> controls = new List<Control>();

            foreach (Control ctrl in ctrls.Controls)
            {
                controls.Add(ctrl); // add this new one
                List<Control> childControls = Form1.GetAllControls(ctrl);//find constituent parts
                controls.AddRange(childControls); // add those too

            }

            return controls;
        }

        /// <summary>
        /// Writes the current inputs and result lists to filename as XML, one child of root per
        /// saved control in GetAllControls order. XmlTextWriter creates or overwrites the file. The
        /// wait cursor stays on until the final Close.
        /// </summary>
        private void SaveSetup(string filename)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<Control> ctrls = Form1.GetAllControls(this);
            // Encoding.Default is the system ANSI code page, and the writer records that encoding
            // in the XML declaration it emits.
            System.Xml.XmlTextWriter objXmlWriter = new System.Xml.XmlTextWriter(filename, System.Text.Encoding.Default);
            objXmlWriter.WriteStartDocument();
            objXmlWriter.WriteComment("Beam Control Scaling Law Simulation" + Environment.NewLine);
            objXmlWriter.WriteStartElement("root");
            // Newline text between elements puts each saved control on its own line. The newlines
            // are only whitespace inside root.
            objXmlWriter.WriteString(Environment.NewLine);

            // Each collected control is tested against the saved types in turn. Any other type,
            // such as combo boxes, labels and buttons, writes nothing, so the profile and
            // Strehl-calculation selections are not stored in the file.
            for (int i = 0; i < ctrls.Count; i++)
            {
                if (ctrls[i] is System.Windows.Forms.ListView)//get ListView array .
                {
                    string listviewrows = "";
                    System.Windows.Forms.ListView lvc = (System.Windows.Forms.ListView)ctrls[i];
                    // A list view is written only when it holds rows. Each row becomes its
                    // sub-item texts joined with commas and ended by a newline, so two rows of
                    // three cells give 'a,b,c\nd,e,f\n'.
                    if (lvc.Items.Count > 0)
                    {
                        for (int j = 0; j < lvc.Items.Count; j++)//save all rows
                        {
                            for (int k = 0; k < lvc.Items[j].SubItems.Count; k++)
                            {
                                listviewrows = listviewrows + lvc.Items[j].SubItems[k].Text;//get one ones.
                                if (k != lvc.Items[j].SubItems.Count - 1)//if not last element, add a comma
                                    listviewrows = listviewrows + ",";
                            }
                            listviewrows = listviewrows + "\n";
                        }

                        objXmlWriter.WriteStartElement(lvc.Name, "");//add name here
                        objXmlWriter.WriteString(listviewrows);
                        objXmlWriter.WriteEndElement();
                        objXmlWriter.WriteString(Environment.NewLine);
                    }

                }
                else if (ctrls[i] is System.Windows.Forms.NumericUpDown)
                {
                    System.Windows.Forms.NumericUpDown nudc = (System.Windows.Forms.NumericUpDown)ctrls[i];
                    objXmlWriter.WriteStartElement(nudc.Name, "");
                    // The value goes through double, so the text follows double's default
                    // formatting for the current culture rather than the decimal's own string.
                    objXmlWriter.WriteString((((double)nudc.Value)).ToString());
                    objXmlWriter.WriteEndElement();
                    objXmlWriter.WriteString(Environment.NewLine);
                }
                else if (ctrls[i] is System.Windows.Forms.TextBox)
                {
                    System.Windows.Forms.TextBox tbc = (System.Windows.Forms.TextBox)ctrls[i];
                    // Only named text boxes are saved, because an element name can't be empty. The
                    // edit boxes nested inside composite controls such as NumericUpDown have no
                    // Name and are skipped here.
                    if (tbc.Name != "")
                    {
                        objXmlWriter.WriteStartElement(tbc.Name, "");
                        objXmlWriter.WriteString((tbc.Text));
                        objXmlWriter.WriteEndElement();
                        objXmlWriter.WriteString(Environment.NewLine);
                    }
                }
                else if (ctrls[i] is System.Windows.Forms.RadioButton)
                {
                    System.Windows.Forms.RadioButton rc = (System.Windows.Forms.RadioButton)ctrls[i];
                    objXmlWriter.WriteStartElement(rc.Name, "");
                    // Check states are written as the bool strings True or False.
                    objXmlWriter.WriteString(rc.Checked.ToString());
                    objXmlWriter.WriteEndElement();
                    objXmlWriter.WriteString(Environment.NewLine);
                }
                else if (ctrls[i] is System.Windows.Forms.CheckBox)
                {
                    System.Windows.Forms.CheckBox cbc = (System.Windows.Forms.CheckBox)ctrls[i];
                    objXmlWriter.WriteStartElement(cbc.Name, "");
                    objXmlWriter.WriteString(cbc.Checked.ToString());
                    objXmlWriter.WriteEndElement();
                    objXmlWriter.WriteString(Environment.NewLine);
                }
            }
            // Closing root and the document, then closing the writer, flushes the text to disk.
            // The setup file is only complete after Close.
            objXmlWriter.WriteEndElement();
            objXmlWriter.WriteEndDocument();
            objXmlWriter.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Asks for a target file, suggesting Parameters.xml, and saves the setup there. Cancelling
        /// the dialog returns without writing anything.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Title = "Save Setup...";
            saveFileDialog1.Filter = "XML File | *.xml";
            saveFileDialog1.FileName = "Parameters.xml";




            if (saveFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

            SaveSetup(saveFileDialog1.FileName);
        }
    }
}
