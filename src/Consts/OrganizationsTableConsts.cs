namespace CalleLia.Consts
{
	public static class OrganizationsTableConsts
	{
		/// <summary>
		/// Organisation ids 1 to 3 are fixed roots and must match the database.
		/// </summary>
		public const int ID__ADMINROOT = 1; // HARDCODED IN DB-SERVER! only f. serversoft version: no use to define the rest of these IDs in db-server-ver (for they must be different f. every evranix instance!)
		public const int ID__UNSORTEDROOT = 2;
		public const int ID__CLIENTROOT = 3;

		public const int ID__DEMO_DATA = 4;

		/// <summary>
		/// Fixed id; it is not contiguous with the roots.
		/// </summary>
		public const int ID__COMET_SYSTEM = 12;
	}
}
