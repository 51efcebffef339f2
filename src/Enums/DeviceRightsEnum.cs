namespace CalleLia.Enums
{
	/// <summary>
	/// after formating using int.ToString("X2"), it can be represented in code1/codeX7 readable 2hexstr prefix - alternative to binary
	/// </summary>
	public enum DeviceRightsEnum : int
	{
		/// <summary>
		/// Values are ordered by increasing rights, so numeric comparison ranks them. "X2" formats
		/// 3 as "03".
		/// </summary>
		notFound = 0,
		noRights = 1,
		readOnlyRights = 2,
		manageRights = 3,
	}
}
