/*
 * Two transfer-type codes numbered from one; zero names no member.
 */
namespace EvreRa.AchWizard
{
	public enum FTPTransferType : int
	{
		ASCII = 1,
		BINARY = 2,
	}
}
