namespace Minonex.Services.Coldfusion
{
	/// <summary>
	/// What the components call on the ColdFusion backend server, in process or over remoting.
	/// </summary>
	public interface ColdfusionRemotingInterface
	{
		void InstallColdfusion(string siteName);
		void UninstallColdfusion(string siteName);
	}
}
