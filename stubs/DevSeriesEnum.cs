// Stand-in for the maker's library TransferJSONProtocolLibrary: only the type that CalleLia uses.
namespace TransferJSONProtocolLibrary.DataTypes
{
	/// <summary>
	/// Series of the transfer protocol, under the ids of CalleLia's SeriesTableConsts.
	/// </summary>
	public enum DevSeriesEnum : byte
	{
		Sigfox = 1,
		ULogger = 2,
		WifiSensor = 3,
		WebSensor = 4,
		MS = 5,
		LoraSensor = 6,
		WebSensor2 = 7
	}
}
