// Stand-in for the hosting platform's service framework, which can't be had here: only what src/ calls.
using System;

namespace Minonex.Lib.Backend
{
	public class ActionLog
	{
		public static void Info(string message)
		{
			Console.WriteLine("INFO " + message);
		}

		public static void Warn(string message)
		{
			Console.WriteLine("WARN " + message);
		}
	}
}

namespace Minonex.Lib
{
	public class ServiceComponentInstanceData { }
}

namespace Minonex.Lib.Backend.SQLServerDBA
{
	public class VirtualServiceComponentData
	{
		public string ServerName;
	}
}

namespace Minonex.WVH
{
	public class Constants
	{
		public static bool APPLIANCE_MODE = false;
	}
	public interface IService { }
	public interface IVirtualService { }
}

namespace Minonex.WVH.DBA
{
	public class SiteData
	{
		public string Name;
	}
}

namespace Minonex.WVH.Framework.Util
{
	public enum ExecutionTimeoutType { AverageTime }

	public class ExecutionTimeoutAttribute : Attribute
	{
		public ExecutionTimeoutAttribute(ExecutionTimeoutType type) { }
	}
}

namespace Minonex.WVH.OSDBBackend
{
	public abstract class ServiceComponentInstance
	{
		protected ServiceComponentInstance(Minonex.Lib.ServiceComponentInstanceData data) { }
		public abstract void Start();
		public abstract void Stop();
	}
}

namespace Minonex.WVH.ServiceBackendPlugin
{
	using Minonex.Lib.Backend.SQLServerDBA;
	using Minonex.WVH.DBA;

	public class ServiceComponentData { }

	public abstract class ServiceComponent
	{
		protected ServiceComponent(ServiceComponentData data) { }
	}

	public abstract class VirtualServiceComponent
	{
		protected VirtualServiceComponent(VirtualServiceComponentData vscData, IVirtualService vs, SiteData site) { }
		public abstract void Provision();
		public abstract void Destroy();
		public abstract void Start();
		public abstract void Stop();
		public abstract void Refresh();
		protected abstract void UpdateItems(string[] items);

		public void Update(string[] items)
		{
			UpdateItems(items);
		}
	}
}
