using System;
using System.Text;
using System.Windows.Forms;
using PELBEDOR.Common.Utility;
using PELBEDOR.Common.IO;

namespace PELBEDOR.Common.Camera
{
    /// <summary>
    /// This class stores information about a camera ROI.
    /// </summary>
    public class ROI : System.IComparable
    {
        public int Left; /*!<Smallest (in X) point of ROI.  Occurs at Top-Left of ROI rectangle. */
        public int Top; /*!<Smallest (in Y) point of ROI.  Occurs at Top-Left of ROI rectangle. */
        public int Width;/*!<Width of the ROI rectangle in pixels.*/
        public int Height;/*!<Height of the ROI rectangle in pixels. */

        public int MaxWidth;/*!<Max pixel width of the ROI rectangle in pixels.*/
        public int MaxHeight;/*!<Max pixel height of the ROI rectangle in pixels. */

        public int LeftInc;/*!<Minimum change in Left in pixels. */
        public int TopInc;/*!<Minimum change in Top in pixels. */
        public int WidthInc;/*!<Minimum change in Width in pixels. */
        public int HeightInc;/*!<Minimum change in Height in pixels. */

        /// <summary>
        /// Method to fit the ROI into the camera's pixel format limits.
        /// </summary>
        /// <returns> 
        /// Returns 1 if a change made to ROI during fitting to camera.
        /// Returns 0 if no change was made to ROI.
        /// </returns>
        ////////////////////////////////////////////////////////////////////////////////// 
        public int FitROI()
        {
            int change = 0;
            if (Height > MaxHeight)
            {
                Height = MaxHeight;
                change = 1;
            }

            if (Width > MaxWidth)
            {
                Width = MaxWidth;
                change = 1;
            }
            if (Left + Width > MaxWidth)
            {
                Width = MaxWidth - Left;
                change = 1;
            }
            if (Top + Height > MaxHeight)
            {
                Height = MaxHeight - Top;
                change = 1;
            }
            if (Left % LeftInc != 0)
            {
                Left = (Left / LeftInc) * LeftInc;
                change = 1;
            }
            if (Top % TopInc != 0)
            {
                Top = (Top / TopInc) * TopInc;
                change = 1;
            }
            if (Width % WidthInc != 0)
            {
                Width = (Width / WidthInc) * WidthInc;
                change = 1;
            }
            if (Height % HeightInc != 0)
            {
                Height = (Height / HeightInc) * HeightInc;
                change = 1;
            }
            return change;
        }

        /// <summary>
        /// This method returns a copy of the current ROI object with references to new ROI objects.
        /// </summary>
        /// <returns> Returns the complete deep copy ROI.  
        /// </returns>
        ////////////////////////////////////////////////////////////////////////////////// 
        /// <example>
        /// <code>
        /// ROI myROI;
        /// ROI newROI;
        /// newROI = myROI.DeepCopy(); 
        /// </code>
        /// </example>
        public ROI DeepCopy()
        {
            ROI copy = new ROI();
            copy.Left = Left;
            copy.Top = Top;
            copy.Width = Width;
            copy.Height = Height;
            copy.MaxWidth = MaxWidth;
            copy.MaxHeight = MaxHeight;
            copy.LeftInc = LeftInc;
            copy.TopInc = TopInc;
            copy.WidthInc = WidthInc;
            copy.HeightInc = HeightInc;

            return copy;
        }

        /// <summary>
        /// This method compares the current ROI object to another one.
        /// It compares it by taking the sum of:(this.Left-ROI.Left)+(this.Top-ROI.Top)+(this.Width-ROI.Width)+(this.Height-ROI.Height)
        /// </summary>
        public Int32 CompareTo(object obj)
        {

            if (obj is ROI)
            {
                int test = 0;
                ROI pROI = (ROI)obj;
                test += Left - pROI.Left;
                test += Top - pROI.Top;
                test += Width - pROI.Width;
                test += Height - pROI.Height;

                return test;
            }
            else
                throw new ArgumentException("Object is not a ROI");
        }

        /// <summary>
        ///     String conversion of ROI.
        /// </summary>
        public override String ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(String.Format("Left = {0}, Top = {1}", Left, Top));
            sb.AppendLine(String.Format("Width = {0}, Height = {1}", Width, Height));
            sb.AppendLine(String.Format("MaxWidth = {0}, MaxHeight = {1}", MaxWidth, MaxHeight));
            sb.AppendLine(String.Format("Resolution: L={0},T={1},W={2},H={3}",
                LeftInc, TopInc, WidthInc, HeightInc));
            return sb.ToString();
        }
    }

    /// <summary>
    /// This class provides detailed information about a single camera setting
    /// </summary>
    public class CameraSetting
    {
        public int Index;
        /// <summary>
        /// A friendly display name for this setting
        /// </summary>
        public string Name;
        /// <summary>
        /// Minimum possible value of the setting
        /// </summary>
        public decimal Min;
        /// <summary>
        /// Maximum possible value of the setting
        /// </summary>
        public decimal Max;
        /// <summary>
        /// Current value of the setting
        /// </summary>
        public decimal Value;
        /// <summary>
        /// Flag whether this setting has auto capabilities.
        /// </summary>
        public bool HasAuto;
        /// <summary>
        /// Flag whether the auto feature is enabled on the setting
        /// </summary>
        public bool Auto;

        /// <summary>
        /// Function to be used for setting this particular setting
        /// </summary>
        public SetSettingValueDelegate _fpSet;
        /// <summary>
        /// Function to be used for getting this particular setting
        /// </summary>
        public RefreshSettingDelegate _fpRefresh;


        public CameraSetting(SetSettingValueDelegate fpSet, RefreshSettingDelegate fpRefresh)
        {
            Index = 0;
            Name = "";
            HasAuto = Auto = false;
            Value = Max = Min = 0;
            _fpSet = fpSet;
            _fpRefresh = fpRefresh;
        }
    }
    /// <summary>
    /// This class holds the software directions for defining a single video format.
    /// </summary>
    public class CameraMode
    {
        public string Name = "";
        public bool IsCustom = false;
        public int MaxWidth = 0;
        public int MaxHeight = 0;
        public int width = 0;
        public int height = 0;
        public int xOffset = 0;
        public int yOffset = 0;
    }

    /// <summary>
    /// This class holds additional information about a single camera setting
    /// </summary>
    public class Setting1394
    {
        /// <summary>
        /// A friendly display name for this setting
        /// </summary>
        public String Name;
        /// <summary>
        /// Flag whether an auto state is available
        /// </summary>
        public bool HasAuto;
        /// <summary>
        /// Flag whether the auto state is active
        /// </summary>
        public bool Auto;
        /// <summary>
        /// Flag whether a value state is available
        /// </summary>
        public bool HasValue;
        /// <summary>
        /// Current setting value
        /// </summary>
        public int Value;
        /// <summary>
        /// Min value of the setting
        /// </summary>
        public int MinValue;
        /// <summary>
        /// Max value of the setting
        /// </summary>
        public int MaxValue;
        /// <summary>
        /// Flag if there is an on/off state for the setting
        /// </summary>
        public bool HasEnabled;
        /// <summary>
        /// Current state of the setting
        /// </summary>
        public bool Enabled;
        public override String ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("Name: " + Name);
            sb.AppendFormat("HasAuto: {0}, Auto: {1}", HasAuto, Auto);
            sb.AppendLine();
            sb.AppendFormat("HasValue: {0}, Value: {1}", HasValue, Value);
            sb.AppendLine();
            sb.AppendFormat("Min: {0}, Max: {1}", MinValue, MaxValue);
            sb.AppendLine("");
            sb.AppendFormat("HasEnabled: {0}, Enabled: {1}", HasEnabled, Enabled);
            sb.AppendLine();
            return sb.ToString();
        }
    }

    /// <summary>
    /// The available types of cameras the system supports.
    /// </summary>
    /// <remarks>Update this enum to support new types of cameras</remarks>
    public enum CameraType
    {
        /// <summary>
        /// A 1394 interfaced camera
        /// </summary>
        IEEE1394,
        /// <summary>
        /// A directX dependant camera
        /// </summary>
        DX,
        /// <summary>
        /// Simulated camera
        /// </summary>
        Simulated,
        /// <summary>
        /// A Sony iCam camera.  Legacy only.
        /// </summary>
        SonyICam,
        /// <summary>
        /// NI Camera Link interfaced camera
        /// </summary>
        NICamLink,
        /// <summary>
        /// A Unibrain 1394 interfaced camera
        /// </summary>
        Unibrain1394,
        /// <summary>
        /// An Allied Vision Tech (AVT) interfaced camera
        /// </summary>
        AVT1394,
        ADCam1394,
        /// <summary>
        /// An PELBEDOR.net interfaced camera
        /// </summary>
        Network,
        /// <summary>
        /// A generic DLL implementation camera.
        /// </summary>
        CLib,
        /// <summary>
        /// An intelligent camera from vision research.  http://www.visionresearch.com/Products/Phantom-Intelligent-Cameras/Phantom-v10-v12.html
        /// </summary>
        VisionResearch
    }
    /// <summary>
    /// Defines the interface that all camera classes will use to interface with the camera API
    /// </summary>
    public interface IAOSCamera : IDisposable
    {
        string FriendlyName { get; }
        string ActiveDeviceName { get; }
        String UniqueID { get; }
        CameraType CamType { get; }
        ITriggerGenerator TriggerGenerator { get; set; }
        bool HasExternalTrigger { get; }
        int BitDepth { get; }

        bool HasAutoExposure { get; }
        bool AutoExposure { get; set; }
        int AcquisitionTimeoutMS { get; set; }
        int AcquisitionDelayMS { get; set; }
        float[,] GetRawImage(int NFrameAverages);
        IAOSCamInfo[] GetDeviceList();
        void InitDevice(int DeviceID);
        void DeInitDevice(int DeviceID);
        void ShowSettingsPage(IntPtr ParentHandle);
        void ShowCustomFormatPage(IntPtr ParentHandle);
        String[] GetVideoModeList();
        bool IsModeCustomizable(int modeIndex);
        bool IsCurrentModeCustomizable();
        void SetVideoMode(int ModeID);

        void SaveSettingsXML(String fileName);
        void LoadSettingsXML(String fileName);
        // This is THE new settings api.  Please use these functions
        double GetSettingsValue(String setName);
        double GetExposureValue();
        void SetExposureValue(double exp);

        Setting1394[] GetSettings();
        int SetSettingValue(string settingName, int settingValue);
        bool SetSettingAuto(string settingName, bool auto);
        bool SetSettingEnabled(string settingName, bool enabled);

        ROI GetROI();
        int SetROI(ROI regionOfInterest);

        DateTime GetTimeStamp();
    }
    public interface IAOSCamInfo
    {
        String ToString();
        String Description { get; }
        Int32 DeviceNumber { get; }
        String Name { get; }
        CameraType Type { get; }
    }

    /// <summary>
    /// Interface that defines the functionality that the camera manager will support
    /// </summary>
    public interface ICameraManager
    {
        event CameraChangedEventHandler CameraChangedEvent;
        IAOSCamInfo[] GetConnectedDevices();
        string[] GetVideoModeList();
        IAOSCamera CurCam { get; set; }
        void InitCamera(IAOSCamInfo camInfo);
        void DeInitCamera(IAOSCamInfo camInfo);
    }

    /// <summary>
    /// The delegate used for providing notifications of new VR images.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void NewVRImageEventHandler(object sender, NewVRImageEventArgs e);
    /// <summary>
    /// Defines the event arguments that should be passed when a new VR image is available.
    /// </summary>
    public class NewVRImageEventArgs : System.EventArgs
    {
        private System.Drawing.Bitmap m_image;
        /// <summary>
        /// Imaging array
        /// </summary>
        public System.Drawing.Bitmap Image
        {
            get
            {
                return m_image;
            }
            set
            {
                m_image = value;
            }
        }

        public NewVRImageEventArgs(System.Drawing.Bitmap Image)
        {
            m_image = Image;
        }
    }
    /// <summary>
    /// The delegate used for providing notification when a new camera is connected
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void CameraChangedEventHandler(object sender, CameraChangedEventArgs e);
    /// <summary>
    /// Defines the arguments that should be passed when relaying a change in the current camera.
    /// </summary>
    public class CameraChangedEventArgs : System.EventArgs
    {
        private IAOSCamera _cam;

        public CameraChangedEventArgs(IAOSCamera cam)
        {
            _cam = cam;
        }

        public IAOSCamera NewCamera
        { get { return _cam; } }
    }
    public delegate void RefreshSettingDelegate(CameraSetting setting);
    public delegate void SetSettingValueDelegate(CameraSetting setting);
}
