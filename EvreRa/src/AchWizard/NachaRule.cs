/*
 * Holds one entry-class rule as stored values: a class code, a maximum amount and four flags, all
 * set through the constructor and freely changeable through matching read-write properties with no
 * checks.
 */
namespace EvreRa.AchWizard
{
	public class NachaRule
	{
		private string _AchEntryClass;
		private bool _CheckSerialNo;
		private bool _SupportsAddenda;
		private bool _SupportsCredit;
		private bool _SupportsDebit;
		private decimal _MaxAmount;

		/// <summary>
		/// Parameters come in a different order from the fields, with the amount second and the
		/// serial-number flag last.
		/// </summary>
		public NachaRule(string AchEntryClass, decimal MaxAmount, bool SupportsAddenda, bool SupportsCredit, bool SupportsDebit, bool CheckSerialNo)
		{
			_AchEntryClass = AchEntryClass;
			_MaxAmount = MaxAmount;
			_SupportsAddenda = SupportsAddenda;
			_SupportsCredit = SupportsCredit;
			_SupportsDebit = SupportsDebit;
			_CheckSerialNo = CheckSerialNo;
		}

		public string	AchEntryClass
		{
			get 
			{
				return _AchEntryClass;
			}
			set
			{
				_AchEntryClass = value;
			}
		}

		public bool	CheckSerialNo
		{
			get 
			{
				return _CheckSerialNo;
			}
			set
			{
				_CheckSerialNo = value;
			}
		}

		public bool SupportsAddenda
		{
			get 
			{
				return _SupportsAddenda;
			}
			set
			{
				_SupportsAddenda = value;
			}
		}

		public bool SupportsCredit
		{
			get 
			{
				return _SupportsCredit;
			}
			set
			{
				_SupportsCredit = value;
			}
		}

		public bool SupportsDebit
		{
			get 
			{
				return _SupportsDebit;
			}
			set
			{
				_SupportsDebit = value;
			}
		}

		/// <summary>
		/// No range is enforced, so zero or negative amounts are stored as given.
		/// </summary>
		public decimal MaxAmount
		{
			get 
			{
				return _MaxAmount;
			}
			set
			{
				_MaxAmount = value;
			}
		}

	}
}
