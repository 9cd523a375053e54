/*
 * Integer codes for three account kinds, numbered from one.
 */
namespace EvreRa.AchWizard
{
	public enum AccountType : int
	{
		Checking = 1,
		Savings = 2,
		GeneralLedger = 3,
	}
}
