/*
 * Holds the settings of one device manager and, when it is remote, builds its display name from
 * the host and port of its URL. As a MarshalByRefObject it is reached by reference from other
 * application domains, while Clone makes an independent copy.
 */
using System;

namespace PELBEDOR.Common.DM
{
	/// <summary>
	/// Contains information about device manager
	/// </summary>
	public class DMInfo : MarshalByRefObject, ICloneable
	{
		private string	name;
		private DMType	type;
		private int		deviceNumber;
		private bool	isRemote;
		private string	remoteURL;
		private string description;

		/// <summary>
		/// Initializes DMInfo with default values
		/// </summary>
		public DMInfo()
		{
			// Description is left null, while the other strings start empty.
			name			= "";
			type			= DMType.Default;
			deviceNumber	= 0;
			isRemote		= false;
			remoteURL		= "";
		}
		/// <summary>
		/// Shared by both parameterised constructors, which then set the remote fields themselves.
		/// </summary>
		private void InitDMInfo(string name,string description,DMType type,int deviceNumber)
		{
			this.name			= name;
			this.description	= description;
			this.type			= type;
			this.deviceNumber	= deviceNumber;
		}
		/// <summary>
		/// initializes DMInfo and sets isRemote to false
		/// </summary>
		public DMInfo(string name,string description,DMType type,int deviceNumber)
		{
			InitDMInfo(name,description,type,deviceNumber);
			isRemote	= false;
			remoteURL	= "";
		}

		/// <summary>
		/// initializes DMInfo and sets isRemote and remoteUrl
		/// </summary>
		public DMInfo(string name,string description,DMType type,int deviceNumber, bool isRemote, string remoteURL)
		{
			InitDMInfo(name,description,type,deviceNumber);
			this.isRemote	= isRemote;
			this.remoteURL	= remoteURL;
		}

		/// <summary>
		/// Clones the object
		/// </summary>
		/// <returns>Cloned object</returns>
		public object Clone()
		{
			// A shallow copy suffices: all fields are strings, enums, ints or bools, so nothing
			// mutable is shared.
			return this.MemberwiseClone();
		}

		/// <summary>
		/// Name of the device manager (includes remote device manager url if used)
		/// </summary>
		public string Name
		{
			get{
				if (isRemote)
				{
					Uri url = new Uri(RemoteURL);
					return "["+url.Host+":"+url.Port+"] "+name;
				}
				else
					return name;
			}
			set{name=value;}
		}

		/// <summary>
		/// Description of the Device Manager
		/// </summary>
		public string Description
		{
			get{return description;}
			set{description=value;}
		}

		/// <summary>
		/// Type of the Device Manager
		/// </summary>
		public DMType Type
		{
			get{return type;}
			set{type=value;}
		}
		/// <summary>
		/// Number of the device
		/// </summary>
		public int DeviceNumber
		{
			get{return deviceNumber;}
			set{deviceNumber=value;}
		}
		/// <summary>
		/// Is device manager a remote device manager
		/// </summary>
		public bool IsRemote
		{
			get{return isRemote;}
			set{isRemote = value;}
		}
		/// <summary>
		/// URL to device manager ( if IsRemote is true )
		/// </summary>
		public string RemoteURL
		{
			get{return remoteURL;}
			set{remoteURL=value;}
		}

		/// <summary>
		/// Returns string representation of the object
		/// </summary>
		/// <returns>Device's name</returns>
		public override string ToString()
		{
			// Returns the raw name, without the host prefix Name adds.
			return name;
		}

	}
}
