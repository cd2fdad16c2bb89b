/*
 * Installs and removes ColdFusion for one site through a ColdfusionRemotingInterface object chosen
 * in the constructor. In appliance mode that is an in-process ColdfusionBackendServer; otherwise
 * it is a remoting proxy to the server named in the component data. Provision and Destroy pass the
 * site name to it, while the other overrides only log.
 */
using System;

using Minonex.Lib.Backend;
using Minonex.WVH;
using Minonex.WVH.ServiceBackendPlugin;
using Minonex.WVH.Framework.Util;
using Minonex.WVH.DBA;
using Minonex.Lib.Backend.SQLServerDBA;
using Minonex.Services.Coldfusion;


namespace Minonex.Services.Coldfusion.Backend
{
	/// <summary>
	/// Summary description for ColdfusionVirtualServiceComponent.
	/// </summary>
	public class ColdfusionVirtualServiceComponent : VirtualServiceComponent
	{
		/// <summary>
		/// The site name is captured once and is the only argument sent to the install and
		/// uninstall calls.
		/// </summary>
		private string m_SiteName;
		protected Minonex.Services.Coldfusion.ColdfusionRemotingInterface m_RemoteObject;
		private Minonex.Services.Coldfusion.ColdfusionVSCConfig config = null;
		
		public ColdfusionVirtualServiceComponent(VirtualServiceComponentData vscData, IVirtualService vs, SiteData site)
					: base(vscData, vs, site)
		{
			m_SiteName = site.Name;
			if(Constants.APPLIANCE_MODE)
			{
			  m_RemoteObject = new Minonex.Services.Coldfusion.Backend.ColdfusionBackendServer();
			}
			else
			{
			  m_RemoteObject = (Minonex.Services.Coldfusion.ColdfusionRemotingInterface )
				  Activator.GetObject(
				  typeof(Minonex.Services.Coldfusion.ColdfusionRemotingInterface ),
				  "tcp://"+ vscData.ServerName +":19638/Coldfusion");
			}
		}


		[ExecutionTimeout(ExecutionTimeoutType.AverageTime)]
		public override void Provision()
		{
			ActionLog.Info("ColdfusionVirtualServiceComponent::Provision called");
			try
			{
				m_RemoteObject.InstallColdfusion(m_SiteName); 
			}
			catch(Exception e)
		        { 
				// Rethrowing aborts provisioning and skips the completion log line; only the inner
				// message is kept, not its type or stack trace.
				throw new Exception("Colfusion provisioning failed : " + e.Message);
			}
			ActionLog.Info("ColdfusionVirtualServiceComponent::Provision complete"); 
		}
		[ExecutionTimeout(ExecutionTimeoutType.AverageTime)]
		public override void Destroy()
		{
			ActionLog.Info("ColdfusionVirtualServiceComponent::Destroy called");
			try
			{
				m_RemoteObject.UninstallColdfusion(m_SiteName);
			}
			catch(Exception e)
			{
				// Unlike Provision, an uninstall error is only logged as a warning, so Destroy
				// returns normally afterwards.
				ActionLog.Warn("Colfusion destroy failed : " + e.Message);
			}		
			ActionLog.Info("ColdfusionVirtualServiceComponent::Destroy complete");
		}

		public override void Start()
		{
			ActionLog.Info("ColdfusionVirtualServiceComponent::Start called");
		}

		public override void Stop()
		{
			ActionLog.Info("ColdfusionVirtualServiceComponent::Stop called");
		}

		public override void Refresh()
		{
			ActionLog.Info("ColdfusionVirtualServiceComponent::Refresh called");
		}
		
		protected override void UpdateItems(string[] items)
		{
			ActionLog.Info("ColdfusionVirtualServiceComponent::UpdateItems begin");
			// Items are logged one per line between the begin and end markers, and nothing else is
			// changed; an empty array logs only the markers.
			foreach(string item in items)
			{
				ActionLog.Info(item);
			}
			ActionLog.Info("ColdfusionVirtualServiceComponent::UpdateItems end");
		}
	}
}
