// Stand-in for the Xheo licensing library: it makes no key and accepts none, and always answers
// the unpaid trial (a licence whose IsTrial is true). No setting, variable or file changes that.
using System;
using System.ComponentModel;

namespace Xheo.Licensing
{
	/// <summary>
	/// Named by the LicenseProvider attribute on MainForm; LicenseManager.Validate asks it for the
	/// licence when MainForm is made.
	/// </summary>
	public class ExtendedLicenseProvider : LicenseProvider
	{
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			return new ExtendedLicense();
		}
	}

	/// <summary>
	/// The trial licence: it carries no key.
	/// </summary>
	public class ExtendedLicense : License
	{
		public override string LicenseKey
		{
			get
			{
				return "";
			}
		}

		public bool IsTrial
		{
			get
			{
				return true;
			}
		}

		public override void Dispose()
		{
		}
	}
}
