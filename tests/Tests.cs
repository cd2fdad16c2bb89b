/*
 * Drives Host.Main as a command line would and checks the results in two places: the sites file
 * named by WSCONFIG_SITES and console output captured from the log. xUnit builds a fresh instance
 * for each test, so each test gets its own sites path and capture buffer.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
	private StringWriter m_Output = new StringWriter();
	private string m_Sites = Path.GetTempFileName();

	public Tests()
	{
		// GetTempFileName creates the file, so it is removed to begin with no sites recorded.
		File.Delete(m_Sites);
		Environment.SetEnvironmentVariable("WSCONFIG_SITES", m_Sites);
		Console.SetOut(m_Output);
	}

	[Fact]
	public void ProvisionAndDestroyOverTcp()
	{
		Host.Serve();
		Host.Main(new[] { "provision", "localhost", "first" });
		Host.Main(new[] { "provision", "localhost", "second" });
		Host.Main(new[] { "destroy", "localhost", "first" });
		Assert.Equal(new[] { "second" }, File.ReadAllLines(m_Sites));
	}

	[Fact]
	public void FailuresStopProvisionButNotDestroy()
	{
		Host.Main(new[] { "provision", "appliance", "site" });
		Exception e = Assert.Throws<Exception>(() => Host.Main(new[] { "provision", "appliance", "site" }));
		Assert.Equal("Colfusion provisioning failed : site site is already configured", e.Message);
		// Destroying a site that was never provisioned is expected to log a warning and still
		// finish, unlike the repeated provision above, which throws.
		Host.Main(new[] { "destroy", "appliance", "never" });
		Assert.Contains("WARN Colfusion destroy failed : site never is not configured\nINFO ColdfusionVirtualServiceComponent::Destroy complete", m_Output.ToString());
	}

	[Fact]
	public void UpdateLogsItemsInOrder()
	{
		Host.Main(new[] { "update", "appliance", "site", "one", "two" });
		Assert.Contains("UpdateItems begin\nINFO one\nINFO two\nINFO ColdfusionVirtualServiceComponent::UpdateItems end", m_Output.ToString());
	}
}
