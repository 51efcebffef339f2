/*
 * Holds fixed pairs of a user Guid and an e-mail string, one per field in a nested static class,
 * so other code can name specific internal admin accounts without looking them up.
 */
using System;

namespace CalleLia.Consts
{
	public static class CometInternalConsts
	{
		public static class Users
		{
			/// <summary>
			/// Fields are static readonly rather than const because a Guid or a tuple cannot be a
			/// compile-time constant; callers read the parts as .Admin_Id and .Admin_Email.
			/// </summary>
			public static readonly (Guid Admin_Id, string Admin_Email) JP_COM = (new Guid("{8E5324E0-A710-414C-A6CA-546705A9E453}"), "admin.one@vendor.example");

			public static readonly (Guid Admin_Id, string Admin_Email) JP_CZ = (new Guid("{DB751E3D-8BBB-47BD-9869-138AB4140F8C}"), "admin.one@vendor-cz.example");

			public static readonly (Guid Admin_Id, string Admin_Email) PB_GMAIL = (new Guid("{FB9B123C-531B-4265-9B68-917A67AA7EF2}"), "admin.two@mail.example");

			public static readonly (Guid Admin_Id, string Admin_Email) PB_COM = (new Guid("{BAEB632F-2139-492F-B9BB-EB4E8D893553}"), "admin.two@vendor.example");

			public static readonly (Guid Admin_Id, string Admin_Email) PB_CZ = (new Guid("{38422FED-FE72-4B00-9D50-E2942D3E6AF0}"), "admin.two@vendor-cz.example");

			public static readonly (Guid Admin_Id, string Admin_Email) TT_COM = (new Guid("{8FE6F6E6-6BD9-4610-B6A7-FDC886BA5A03}"), "admin.three@vendor.example");

			public static readonly (Guid Admin_Id, string Admin_Email) TT_CZ = (new Guid("{7FB2DFA4-D97A-4F38-8842-D5F644730D17}"), "admin.three@vendor-cz.example");

			public static readonly (Guid Admin_Id, string Admin_Email) TT_TISCALI = (new Guid("{DDA0FEAE-2F89-4488-838C-C0FBD9FC6421}"), "admin.three@mail-cz.example");
		}
	}

}
