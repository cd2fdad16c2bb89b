namespace Minonex.Services.Coldfusion
{
	/// <summary>
	/// Configuration of the ColdFusion virtual service component.
	/// </summary>
	public class ColdfusionVSCConfig
	{
	}
}
