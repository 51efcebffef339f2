// Stand-in for the maker's library WebSensorParser: only the members that CalleLia calls,
// over a small table of sensor types of its own.
namespace WebSensorParser.Verifiers
{
	public enum SensKindEnum
	{
		Internal,
		External
	}

	public enum SensOutTypeEnum
	{
		Web,
		Analog
	}

	/// <summary>
	/// Setting Index selects a row of the table; the other members read that row. An Index with
	/// no row reads as an Internal entry.
	/// </summary>
	public class SensTypeResolver
	{
		private static readonly (SensKindEnum Kind, SensOutTypeEnum SensOutType, ushort Code2, string Model, bool RenamingChannelsInCloudAllowed)[] rows =
		{
			(SensKindEnum.Internal, SensOutTypeEnum.Web, 0, "", false),
			(SensKindEnum.External, SensOutTypeEnum.Web, 1, "T0510", false),
			(SensKindEnum.External, SensOutTypeEnum.Web, 2, "T3510", true),
			(SensKindEnum.External, SensOutTypeEnum.Web, 3, "H3531", true),
			(SensKindEnum.External, SensOutTypeEnum.Analog, 4, "T0410", false),
			(SensKindEnum.External, SensOutTypeEnum.Web, 5, "P8610", false),
			(SensKindEnum.External, SensOutTypeEnum.Web, 6, "T7611", true),
		};

		public int Index { get; set; }

		private (SensKindEnum Kind, SensOutTypeEnum SensOutType, ushort Code2, string Model, bool RenamingChannelsInCloudAllowed) Row
			=> Index >= 0 && Index < rows.Length ? rows[Index] : rows[0];

		public SensKindEnum Kind => Row.Kind;
		public SensOutTypeEnum SensOutType => Row.SensOutType;
		public ushort Code2 => Row.Code2;
		public string Model => Row.Model;
		public bool RenamingChannelsInCloudAllowed => Row.RenamingChannelsInCloudAllowed;
	}
}
