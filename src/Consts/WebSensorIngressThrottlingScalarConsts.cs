namespace CalleLia.Consts
{
	/// <summary>
	/// Row id of the single throttling-scalar record.
	/// </summary>
	public static class WebSensorIngressThrottlingScalarConsts
	{
		/// <summary>
		/// DB-Instance specific configuration
		/// </summary>
		public const int ID = 1;
	}
}
