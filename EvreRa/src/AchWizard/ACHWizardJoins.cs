namespace EvreRa.AchWizard
{
	// The program calls About and ResourceManager, which come from the other version's namespace.
	public class About : EvreRa.ACHWizard.About { }
	public class ResourceManager : EvreRa.ACHWizard.ResourceManager { }
}
