/*
 * Per-instance component whose Start and Stop overrides do no work beyond writing an ActionLog
 * line saying they were called.
 */
using Minonex.Lib.Backend;
using Minonex.WVH.ServiceBackendPlugin;
using Minonex.WVH;
using Minonex.WVH.OSDBBackend;
using Minonex.Services.Coldfusion.Backend;
using Minonex.Lib;

namespace Minonex.Services.Coldfusion.Backend
{
	/// <summary>
	/// Summary description for ColdfusionServiceComponentInstance.
	/// </summary>
public class ColdfusionServiceComponentInstance : ServiceComponentInstance
{
	/// <summary>
	/// Construction passes the instance data straight to the base class and sets no fields of its
	/// own.
	/// </summary>
	public ColdfusionServiceComponentInstance(ServiceComponentInstanceData data)
			: base(data)
		{
		}

	public override void Start()
		{
			ActionLog.Info("ColdfusionServiceComponentInstance::Start called");
		}

	public override void Stop()
		{
			ActionLog.Info("ColdfusionServiceComponentInstance::Stop called");
		}
}
}
