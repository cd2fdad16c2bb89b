/*
 * Both public calls lead into one wsconfig run, adding -remove for disconnecting. The call blocks
 * until the tool exits, and a nonzero exit code becomes an exception carrying the trimmed standard
 * error.
 */
using System;
using System.Diagnostics;

namespace Minonex.Services.Coldfusion.Backend
{
	/// <summary>
	/// Connects sites to ColdFusion, and disconnects them, with ColdFusion's wsconfig tool.
	/// </summary>
	public class ColdfusionBackendServer : MarshalByRefObject, ColdfusionRemotingInterface
	{
		public void InstallColdfusion(string siteName)
		{
			RunWsconfig("-site \"" + siteName + "\"");
		}

		public void UninstallColdfusion(string siteName)
		{
			RunWsconfig("-remove -site \"" + siteName + "\"");
		}

		private void RunWsconfig(string arguments)
		{
			ProcessStartInfo info = new ProcessStartInfo("wsconfig", arguments);
			info.UseShellExecute = false;
			info.RedirectStandardError = true;
			using(Process process = Process.Start(info))
			{
				// Standard error is read before waiting, because waiting first could hang once the
				// child fills the stderr pipe.
				string error = process.StandardError.ReadToEnd();
				process.WaitForExit();
				if(process.ExitCode != 0)
				{
					throw new Exception(error.Trim());
				}
			}
		}
	}
}
