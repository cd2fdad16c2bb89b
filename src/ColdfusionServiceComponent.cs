/*
 * Service-level component type whose constructor hands its ServiceComponentData to the
 * ServiceComponent base and does no setup of its own.
 */
using Minonex.Lib.Backend;
using Minonex.WVH;
using Minonex.WVH.ServiceBackendPlugin;
using Minonex.Services.Coldfusion;

namespace Minonex.Services.Coldfusion.Backend
{
public class ColdfusionServiceComponent : ServiceComponent
{
	protected Minonex.Services.Coldfusion.ColdfusionRemotingInterface m_RemoteObject;
	public ColdfusionServiceComponent(ServiceComponentData scdata,IService service) : base(scdata) 
    {
			
    }

   }
}
