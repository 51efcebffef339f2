/*
 * Defines the three deployment stages and an interface reporting the current stage and a frontend
 * address string.
 */
namespace CalleLia.Services.DeploymentDetector
{
	public enum DeploymentEnum
	{
		IsProduction = 0,
		IsTesting = 1,
		IsDevelopment = 2,
	}

	public interface IDeploymentDetector
	{
		DeploymentEnum Deployment { get; }

		/// <summary>
		/// equal to Deployment==IsProduction
		/// </summary>
		bool IsProduction { get; }


		string FrontendAddress { get; }
	}
}
