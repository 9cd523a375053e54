using System;
using System.Xml;
using Microsoft.Win32;
using System.Globalization;

namespace EvreRa.AchWizard
{
	/// <summary>
	/// Summary description for Settings.
	/// </summary>
	public class Settings
	{
		#region Private Variables
		/// <summary>
		/// File name only; MyDocuments() supplies the folder, so the full path is
		/// &lt;Documents&gt;\ACH Wizard\config.xml for the current user.
		/// </summary>
		private const string _XmlFile = "config.xml";
		#region Sensitive Variables
		/// <summary>
		/// Each field here is written by Save() and read by Load() under the element name used in
		/// both places; renaming it on one side only loses the value on the next load.
		/// </summary>
		private string  _CompanyName      = null;
		private int     _CompanyEin       = -1;
		private string  _BankName         = null;
		private int     _BankRoutingNumber    = -1;
        private string  _DestinationName    = null;
        private int     _DestinationRoutingNumber = -1;
        private string  _OriginName       = null;
        private int     _OriginRoutingNumber = -1;
		private string  _AccountNumber    = null;
		private bool    _BalancedNacha    = true;
		private bool    _IgnoreInvalidRoutingNumbers  = false;
		private bool    _AddCRLF          = true;
		#endregion
		#region FTP
		private string	_FtpHostName      = null;
		private string	_FtpUsername      = null;
		private string	_FtpPassword      = null;
		private string	_FtpRemotePath    = null;
		private int		_FtpPort          = 21;
		private bool	_FtpPassiveMode   = true;
		#endregion
		/// <summary>
		/// Holds the loaded file, and Save() writes this whole document back, so elements this
		/// class does not know survive a load and save round trip.
		/// </summary>
		private XmlDocument	SettingsXmlDoc	= new XmlDocument(); 
#endregion
		#region Constructor
		public Settings()
		{	
		}
		#endregion
		#region Private Methods
		#region GetSettingsValue
		/// <summary>
		/// Gets the Value (attribute)  of the Setting by passing in the Name of the Setting.
		/// </summary>
		/// <param name="strName">Name of the Setting to retrive its Value.</param>
		/// <returns>The string of the Setting's Value.</returns>
		private string GetSettingsValue(string strName) 
		{	
			// strName is used as an XPath step, so it must be a plain element name with no slashes
			// or predicates; when several elements share the name, the first wins.
			XmlElement element= (XmlElement)SettingsXmlDoc.SelectSingleNode("/Settings/"+strName);
			if(element!=null) 
				return(element.GetAttribute("value"));
			return null;
		}
		#endregion
		#region GetSettingsValue
		/// <summary>
		/// Gets the Value (attribute)  of the Setting by passing in the Name of the Setting.
		/// </summary>
		/// <param name="strName">Name of the Setting to retrive its Value.</param>
		/// <param name="strDefaultValue">If the Setting is not found, return this value.</param>
		/// <returns>The string of the Setting's Value.</returns>
		private string GetSettingsValue(string strName, string strDefaultValue) 
		{	
			XmlElement element= (XmlElement)SettingsXmlDoc.SelectSingleNode("/Settings/"+strName);
			if(element!=null) 
				return(element.GetAttribute("value"));
			// Reached only when the element is missing; an element without a value attribute
			// returns an empty string instead.
			return strDefaultValue;
		}
		#endregion
		#region SetSettingsValue
		/// <summary>
		/// Set the Value (attribute) of the Setting by passing in the Name of the Setting and its value.  
		/// If the Setting does not exists, it will auto create it.
		/// </summary>
		/// <param name="strName">Name of the Setting to retrive its Value.</param>
		/// <param name="strValue">The System::String of the Setting's Value.</param>
		private void SetSettingsValue(string strName, string strValue) 
		{	
			XmlElement setting= (XmlElement)SettingsXmlDoc.SelectSingleNode("/Settings/"+strName);
			// Creating the Settings root on demand lets Save() work on an empty document, e.g.
			// when no file existed or Load() failed before reading it.
			if(setting==null) 
			{
				// Try to get the "Settings" tag
				XmlElement settings = (XmlElement)SettingsXmlDoc.SelectSingleNode("/Settings");
				// If it doesn't exist create the whole thing
				if (settings == null) 
				{
					settings = SettingsXmlDoc.CreateElement("Settings");
					SettingsXmlDoc.AppendChild(settings);
				}

				// create the new setting
				setting = SettingsXmlDoc.CreateElement(strName);
				// append into the settings
				settings.AppendChild(setting);
			}
			// Overwrites in place, so repeated saves never duplicate an element.
			setting.SetAttribute("value",strValue);
		}
		#endregion
		#endregion
		#region Public Methods
		#region Load
		/// <summary>
		/// Load the settings.
		/// </summary>
		public void Load() 
		{
			// Any failure, such as a missing file, malformed XML or a value that does not parse,
			// stops loading there; fields not yet reached keep their current values, and no error
			// reaches the caller.
			try 
			{
                SettingsXmlDoc.Load(MyDocuments() + _XmlFile);
				_CompanyName	= GetSettingsValue("CompanyName");
				// We better convert the value, sure we have default initiized values in case the Setting was not found. 
				_CompanyEin		= Convert.ToInt32(GetSettingsValue("CompanyEIN"), CultureInfo.InvariantCulture);
				_BankName		= GetSettingsValue("BankName");
				// For a missing element GetSettingsValue returns null, which Convert turns into 0
				// for numbers and false for flags, not the initial values of the fields.
				_BankRoutingNumber	= Convert.ToInt32(GetSettingsValue("BankRoutingNumber"), CultureInfo.InvariantCulture);
				_AccountNumber	= GetSettingsValue("BankAccountNumber");

                _DestinationName = GetSettingsValue("DestinationName");
                _DestinationRoutingNumber = Convert.ToInt32(GetSettingsValue("DestinationRoutingNumber"), CultureInfo.InvariantCulture);

                _OriginName = GetSettingsValue("OriginName");
                _OriginRoutingNumber = Convert.ToInt32(GetSettingsValue("OriginRoutingNumber"), CultureInfo.InvariantCulture);

                _IgnoreInvalidRoutingNumbers = Convert.ToBoolean(GetSettingsValue("IgnoreInvalidRoutingNumbers"), CultureInfo.InvariantCulture);
				_BalancedNacha		= Convert.ToBoolean(GetSettingsValue("BalancedNacha"), CultureInfo.InvariantCulture);
				_AddCRLF		= Convert.ToBoolean(GetSettingsValue("AddCRLF"), CultureInfo.InvariantCulture);
				_FtpHostName	= GetSettingsValue("FtpHostName");
				_FtpUsername	= GetSettingsValue("FtpUsername");
				_FtpPassword	= GetSettingsValue("FtpPassword");
				_FtpRemotePath	= GetSettingsValue("FtpRemotePath");
				// Only FtpPort and FtpPassiveMode fall back to explicit defaults, 21 and true,
				// when their elements are absent.
				_FtpPort		= Convert.ToInt32(GetSettingsValue("FtpPort", "21"), CultureInfo.InvariantCulture);
				_FtpPassiveMode	= Convert.ToBoolean(GetSettingsValue("FtpPassiveMode", "true"), CultureInfo.InvariantCulture);
			}
			catch (Exception) 
			{
			}
		}
		#endregion
		#region Exists
		/// <summary>
		/// Checks to see if the config.xml exists.
		/// </summary>
		/// <returns>True if the config.xml exists, or False otherwise.</returns>
		public bool Exists()
		{
			// Going through MyDocuments() creates the ACH Wizard folder even when the file does
			// not exist.
			return System.IO.File.Exists(MyDocuments() + _XmlFile);
		}
		#endregion
		#region Save
		/// <summary>
		/// Save the settings but before we must save the newly values.
		/// </summary>
		public void Save() 
		{
			SetSettingsValue("CompanyName", _CompanyName);
			SetSettingsValue("CompanyEIN", _CompanyEin.ToString(CultureInfo.InvariantCulture));
			SetSettingsValue("BankName", _BankName);
			SetSettingsValue("BankRoutingNumber", _BankRoutingNumber.ToString(CultureInfo.InvariantCulture)); 
			SetSettingsValue("BankAccountNumber", _AccountNumber);

            SetSettingsValue("DestinationName", _DestinationName);
            SetSettingsValue("DestinationRoutingNumber", _DestinationRoutingNumber.ToString(CultureInfo.InvariantCulture));

            SetSettingsValue("OriginName", _OriginName);
            SetSettingsValue("OriginRoutingNumber", _OriginRoutingNumber.ToString(CultureInfo.InvariantCulture));

            SetSettingsValue("BalancedNacha", _BalancedNacha.ToString(CultureInfo.InvariantCulture));
			SetSettingsValue("IgnoreInvalidRoutingNumbers", _IgnoreInvalidRoutingNumbers.ToString(CultureInfo.InvariantCulture));
			// bool.ToString() yields "True" or "False" in any culture, and Convert.ToBoolean reads
			// either back.
			SetSettingsValue("AddCRLF", _AddCRLF.ToString());
			SetSettingsValue("FtpHostName", _FtpHostName);
			SetSettingsValue("FtpUsername", _FtpUsername);
			SetSettingsValue("FtpPassword", _FtpPassword);
			SetSettingsValue("FtpRemotePath", _FtpRemotePath);
			SetSettingsValue("FtpPort", _FtpPort.ToString(CultureInfo.InvariantCulture));
			SetSettingsValue("FtpPassiveMode", _FtpPassiveMode.ToString(CultureInfo.InvariantCulture));

            // Unlike Load(), an exception here, e.g. from an unwritable folder, reaches the
            // caller.
            SettingsXmlDoc.Save(MyDocuments() + _XmlFile);
		}
		#endregion
        private string MyDocuments()
        {
            // The result ends with a backslash so a file name can be appended directly, e.g.
            // "<Documents>\ACH Wizard\" + "config.xml".
            string s = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\";
            s += "ACH Wizard";
            
            if(System.IO.Directory.Exists(s) == false)
            {
                System.IO.Directory.CreateDirectory(s);
            }
            s += "\\";
            return s;
        }
		#endregion

		#region Public Variables
		public string BankNameText
		{
			get { return _BankName; }
			set { _BankName = value; }
		}
		/// <summary>
		/// Routing numbers are held as int: nine digits always fit (at most 999,999,999), but
		/// leading zeros are dropped, so "012345678" is saved back as "12345678".
		/// </summary>
		public int BankRoutingNumber
		{
			get { return _BankRoutingNumber; }
			set { _BankRoutingNumber = value; }
		}
		public string CompanyNameText
		{
			get { return _CompanyName; }
			set { _CompanyName = value; }
		}
		/// <summary>
		/// Stays -1 until set or loaded, and Save() writes -1 as is.
		/// </summary>
		public int CompanyEin
		{
			get { return _CompanyEin; }
			set { _CompanyEin = value; }
		}
		public int DestinationRoutingNumber
		{
			get { return _DestinationRoutingNumber; }
			set { _DestinationRoutingNumber = value; }
		}
		public string DestinationNameText
		{
			get { return _DestinationName; }
			set { _DestinationName = value; }
		}

        public int OriginRoutingNumber
        {
            get { return _OriginRoutingNumber; }
            set { _OriginRoutingNumber = value; }
        }
        public string OriginNameText
        {
            get { return _OriginName; }
            set { _OriginName = value; }
        }

		public string AccountNumber 
		{
			get { return _AccountNumber; }
			set { _AccountNumber = value; }
		}
		public bool BalancedNacha
		{
			get { return _BalancedNacha; }
			set { _BalancedNacha = value; }
		}
		public bool AddCRLF
		{
			get { return _AddCRLF; }
			set { _AddCRLF = value; }
		}
		public bool IgnoreInvalidRoutingNumbers
		{
			get { return this._IgnoreInvalidRoutingNumbers; }
			set { this._IgnoreInvalidRoutingNumbers = value; }
		}
		#region FTP
		public string FtpHostName
		{
			get { return _FtpHostName; }
			set { _FtpHostName = value; }
		}
		public string FtpUsername
		{
			get { return _FtpUsername; }
			set { _FtpUsername = value; }
		}
		public string FtpPassword
		{
			get { return _FtpPassword; }
			set { _FtpPassword = value; }
		}
		public string FtpRemotePath
		{
			get { return _FtpRemotePath; }
			set { _FtpRemotePath = value; }
		}
		/// <summary>
		/// No range check; any int is saved and loaded unchanged.
		/// </summary>
		public int FtpPort
		{
			get { return _FtpPort; }
			set { _FtpPort = value; }
		}
		public bool FtpPassiveMode
		{
			get { return _FtpPassiveMode; }
			set { _FtpPassiveMode = value; }
		}
		#endregion
		#endregion
	}
}
