using System;
using System.Xml;
using System.IO;
using System.Reflection;

namespace EvreRa.ACHWizard
{
	/// <summary>
	/// Settings stored as /Settings/&lt;Name value="..."/&gt; elements in config.xml next to the
	/// executable.
	/// </summary>
	public class Settings
	{
		#region Member Variables
		//Members concerning the Settings xml file.
		private const string _XmlFile = "config.xml";
		private XmlDocument SettingsXmlDoc = new XmlDocument();

        private string _CompanyName = null;
        /// <summary>
        /// -1 marks a number not yet loaded or set.
        /// </summary>
        private int _CompanyEIN = -1;
        private string _BankName = null;
        private int _BankRoutingNumber = -1;
        private string _ImmediateName = null;
        private int _ImmediateRoutingNumber = -1;
        private string _AccountNumber = null;
        /// <summary>
        /// Kept as true when the file is missing or cannot be read.
        /// </summary>
        private bool _BalancedNacha = true;
		#endregion Member Variables

		#region Constructor / Destructor
		public Settings()
		{
		}

		#endregion Constructor / Destructor

		#region Member Methods

		#region Get Settings value from the Xml file methods.

		//Used to grab the text value inside an XmlElement.
		private string GetSettingsValue(string strName)
		{
			// Check if the setting exists
			XmlElement SettingElement = ((XmlElement)(SettingsXmlDoc.SelectSingleNode("/Settings/" + strName)));
			
			if (SettingElement != null) 
			{
				// Setting exists, read it
				return SettingElement.GetAttribute("value");
			}

			return null;
		}

		#endregion Get Settings value from the Xml file methods.

		#region Set Settings value from the Xml file methods.

		//Used to input the text value inside an XmlElement.
		private void SetSettingsValue(string strName, string strValue)
		{
			// Check if the setting exists
			XmlElement SettingElement = ((XmlElement)(SettingsXmlDoc.SelectSingleNode("/Settings/" + strName)));

			if (SettingElement == null)
			{
				// Setting doesnot exist, create it

				XmlElement SettingsElement = ((XmlElement)(SettingsXmlDoc.SelectSingleNode("/Settings")));

				if (SettingsElement == null)
				{
					// Root element doesnot exist, create it
					SettingsElement = SettingsXmlDoc.CreateElement("Settings");
					SettingsXmlDoc.AppendChild(SettingsElement);
				}

				SettingElement = SettingsXmlDoc.CreateElement(strName);
				SettingsElement.AppendChild(SettingElement);
			}

			SettingElement.SetAttribute("value", strValue);
		}
		#endregion Set Settings value from the Xml file methods.

		#endregion Member Methods

		#region General Methods
		
		//This loads in the last saved or used settings.
		public void Load()
		{
			//Wrap all this stuff up in a try catch.
			//If the Settings file does not exits or there is a error in loading.
			//the default will be loaded.
			try
			{
                // Null resolver stops the document from fetching external DTDs or entities while
                // loading.
                SettingsXmlDoc.XmlResolver = null;
                SettingsXmlDoc.Load(GetCurrentDirectory() + _XmlFile);

				// Update fields with values from XML Settings document

                _CompanyName = GetSettingsValue("CompanyName");
                // Load reads fields in order inside one try; a failed conversion here leaves this
                // and every later field at its previous value, while earlier fields keep what was
                // read. A missing element gives null, which Convert turns into 0, not -1.
                _CompanyEIN = Convert.ToInt32(GetSettingsValue("CompanyEIN"));
                _BankName = GetSettingsValue("BankName");
                _BankRoutingNumber = Convert.ToInt32(GetSettingsValue("BankRoutingNumber"));
                _ImmediateName = GetSettingsValue("ImmediateName");
                _ImmediateRoutingNumber = Convert.ToInt32(GetSettingsValue("ImmediateRoutingNumber"));
                _AccountNumber = GetSettingsValue("BankAccountNumber");
                // A missing element converts to false, not the true default.
                _BalancedNacha = Convert.ToBoolean(GetSettingsValue("BalancedNacha"));
			}
			catch (Exception)
			{
			}
		}


        /// <summary>
        /// Only checks that the file is present, not that it parses.
        /// </summary>
        public bool Exists()
        {
            return File.Exists( GetCurrentDirectory() + _XmlFile);
        }

		//This saves the settings used by the current dialog.
		public void Save()
		{
            // Values go into the document held from Load, so unrelated elements in the file are
            // kept. A null string becomes an empty value attribute.
            SetSettingsValue("CompanyName", _CompanyName);
            SetSettingsValue("CompanyEIN", _CompanyEIN.ToString());
            SetSettingsValue("BankName", _BankName);
            SetSettingsValue("BankRoutingNumber", _BankRoutingNumber.ToString());
            SetSettingsValue("ImmediateName", _ImmediateName);
            SetSettingsValue("ImmediateRoutingNumber", _ImmediateRoutingNumber.ToString());
            SetSettingsValue("BankAccountNumber", _AccountNumber);
            SetSettingsValue("BalancedNacha", _BalancedNacha.ToString());

            // No try here: I/O or permission errors reach the caller.
            SettingsXmlDoc.Save(GetCurrentDirectory() + _XmlFile);
		}
        private string GetCurrentDirectory()
        {
            string DirName = Assembly.GetExecutingAssembly().Location;
            // Keeps the trailing backslash so the file name can be appended directly, e.g.
            // C:\App\Wizard.exe gives C:\App\.
            DirName = DirName.Substring(0, DirName.LastIndexOf( "\\" )+1 );
            return DirName;
        }
		#endregion General Methods

		#region Member Properties

		public string BankNameText
		{
            set { _BankName = value;}
            get { return _BankName;}
		}
        public int BankRoutingNumber
        {
            set { _BankRoutingNumber = value; }
            get { return _BankRoutingNumber; }
        }
		public string CompanyNameText
		{
			set {_CompanyName = value;}
			get {return _CompanyName;}
		}
        public int CompanyEIN
        {
            set { _CompanyEIN = value; }
            get { return _CompanyEIN; }
        }
        public int ImmediateRoutingNumber
        {
            set { _ImmediateRoutingNumber = value; }
            get { return _ImmediateRoutingNumber; }
        }
        public string ImmediateNameText
        {
            set { _ImmediateName = value; }
            get { return _ImmediateName; }
        }
        public string AccountNumber
        {
            set { _AccountNumber = value; }
            get { return _AccountNumber; }
        }
        public bool BalancedNacha
        {
            set { _BalancedNacha = value; }
            get { return _BalancedNacha; }
        }
		#endregion Member Properties
	}
}
