// Stand-in for the hosting platform's part: serves the backend server and runs a component's actions.
using System;
using System.Linq;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using Minonex.Lib;
using Minonex.Lib.Backend.SQLServerDBA;
using Minonex.Services.Coldfusion.Backend;
using Minonex.WVH;
using Minonex.WVH.DBA;
using Minonex.WVH.ServiceBackendPlugin;

public class Host
{
	public static void Serve()
	{
		ChannelServices.RegisterChannel(new TcpChannel(19638), false);
		RemotingConfiguration.RegisterWellKnownServiceType(typeof(ColdfusionBackendServer), "Coldfusion", WellKnownObjectMode.Singleton);
	}

	public static void Main(string[] args)
	{
		if(args[0] == "server")
		{
			Serve();
			Console.ReadLine();
			return;
		}
		Constants.APPLIANCE_MODE = args[1] == "appliance";
		new ColdfusionServiceComponent(new ServiceComponentData(), null);
		ColdfusionServiceComponentInstance instance = new ColdfusionServiceComponentInstance(new ServiceComponentInstanceData());
		instance.Start();
		VirtualServiceComponentData data = new VirtualServiceComponentData();
		data.ServerName = args[1];
		SiteData site = new SiteData();
		site.Name = args[2];
		ColdfusionVirtualServiceComponent component = new ColdfusionVirtualServiceComponent(data, null, site);
		switch(args[0])
		{
			case "provision": component.Provision(); break;
			case "destroy": component.Destroy(); break;
			case "start": component.Start(); break;
			case "stop": component.Stop(); break;
			case "refresh": component.Refresh(); break;
			case "update": component.Update(args.Skip(3).ToArray()); break;
		}
		instance.Stop();
	}
}
