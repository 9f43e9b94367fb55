/*
 * Describes one camera by name, description, camera type and device number, all set only in the
 * constructor and exposed through read-only properties.
 */
using System;

namespace PELBEDOR.Common.Camera
{
    public class PELBEDORCamInfo : IAOSCamInfo
    {
        #region - Private variables -

        private string _name;
        private string _desc;
        private CameraType _type;
        private int _devNum;

        #endregion

        #region - Constructor / Destructor -

        /// <summary>
        /// Stores each argument as given, without null or range checks, so a null name or
        /// description is passed through unchanged.
        /// </summary>
        public PELBEDORCamInfo(string name, string description, CameraType type, int deviceNumber)
        {
            _name = name;
            _desc = description;
            _type = type;
            _devNum = deviceNumber;
        }

        #endregion

        #region - Public override methods -

        public string Name
        {
            get
            {
                return _name;
            }
        }

        public string Description
        {
            get
            {
                return _desc;
            }
        }

        public CameraType Type
        {
            get
            {
                return _type;
            }
        }

        public int DeviceNumber
        {
            get
            {
                return _devNum;
            }
        }

        /// <summary>
        /// Builds a display label from the type and name; a null name adds nothing, leaving just
        /// the type followed by ": ".
        /// </summary>
        public override string ToString()
        {
            return _type.ToString() + ": " + _name;
        }

        #endregion
    }
}
