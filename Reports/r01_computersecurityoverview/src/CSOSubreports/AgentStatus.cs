/*
 * Names an agent's install states, including pending install and uninstall.
 */
namespace CSOSubreports
{
	public enum AgentStatus
	{
		NotInstalled,
		InstallPending,
		UninstallPending,
		Installed
	};

}
