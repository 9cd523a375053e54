/*
 * Two connection-mode codes numbered from one; zero names no member.
 */
namespace EvreRa.AchWizard
{
	public enum FTPConnectMode : int
	{
		ACTIVE = 1,
		PASV = 2,
	}
}
