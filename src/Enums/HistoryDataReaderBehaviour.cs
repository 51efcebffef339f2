namespace CalleLia.Enums
{
	public enum HistoryDataReaderBehaviour : int
	{
		/// <summary>
		/// The default value (0) selects all channels.
		/// </summary>
		AllDeviceChannels=0, // default behaviour - get all device channels history .... /api/v1/include/history/device/{serial}
		ParticularChannel = 1, // get history for the particular channel ... /api/v1/include/history/channel/{value-id}
	}
}
