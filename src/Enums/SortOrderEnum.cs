namespace CalleLia.Enums
{
	/// <summary>
	/// list sorting order (ascending / adescending)
	/// </summary>
	public enum SortOrderEnum
	{
		/// <summary>
		/// Asc is the default (0).
		/// </summary>
		Asc,
		Desc
	}
}
