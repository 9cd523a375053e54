/*
 * Holds one ACH entry class's maximum amount and its addenda, credit, debit and serial-number
 * settings as a mutable record.
 */
namespace EvreRa.ACHWizard
{
	/// <summary>
	/// Entry class NACHA standards business rules
	/// </summary>
	public class NachaRule
	{
		string _ACHEntryClass;
		bool _CheckSerialNo;
		bool _SupportsAddenda;
		bool _SupportsCredit;
		bool _SupportsDebit;
		decimal _MaxAmount;
		/// <summary>
		/// Sets all six settings at once and checks none of them, so a null class code or a
		/// negative maximum is stored as given.
		/// </summary>
		public NachaRule(string __ACHEntryClass, decimal __MaxAmount, bool __SupportsAddenda, bool __SupportsCredit, bool __SupportsDebit, bool __CheckSerialNo)
		{
			_ACHEntryClass = __ACHEntryClass;
			_MaxAmount = __MaxAmount;
			_SupportsAddenda = __SupportsAddenda;
			_SupportsCredit = __SupportsCredit;
			_SupportsDebit = __SupportsDebit;
			_CheckSerialNo = __CheckSerialNo;
		}
		/// <summary>
		/// Every property has a public setter, so changing a shared instance changes it for all
		/// code holding that reference.
		/// </summary>
		public string ACHEntryClass { get { return _ACHEntryClass; } set { _ACHEntryClass = value; } }
		public bool CheckSerialNo { get { return _CheckSerialNo; } set { _CheckSerialNo = value; } }
		public bool SupportsAddenda { get { return _SupportsAddenda; } set { _SupportsAddenda = value; } }
		public bool SupportsCredit { get { return _SupportsCredit; } set { _SupportsCredit = value; } }
		public bool SupportsDebit { get { return _SupportsDebit; } set { _SupportsDebit = value; } }
		public decimal MaxAmount { get { return _MaxAmount; } set { _MaxAmount = value; } }
	}
}
