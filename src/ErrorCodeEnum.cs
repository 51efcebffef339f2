using System.Linq;

namespace CalleLia
{
	/// <summary>
	/// Values are explicit and consecutive. Keep existing numbers stable when adding codes.
	/// </summary>
	public enum ErrorCodeEnum
	{
		NOT_FOUND_DB = 0,  // DB not found/available

		INSUFFICIENT_RIGHTS = 1, // RAC related issues
		USER_NOT_FOUND = 2, // for API w/f auth
		ORG_NOT_FOUND = 3, // for API w/f org
		DEV_NOT_FOUND = 4, // for API w/f dev

		INVALID_DATA = 5,
		ALARM_PROFILE = 6, // configuration using Alarm Manager Web interface e.g. (no edits from cloud in web app)
		CANNOT_ERASE_CONF = 7,
		ERROR_OCCURRED = 8,
		EXISTED_GUID = 9,

		DEV_EXPIRED = 10,
		DEV_NO_DATA_ARRIVED_YET = 11,

		DATA_CANNOT_OVERWRITTEN = 12, // needed mg/ug overwriting flow
		OPERATION_NOT_ALLOWED = 13,

		NOT_IMPLEMENTED = 14,
		ENOUGH_CREDIT = 15,
		RECORD_EXISTS = 16,

		/// <summary>
		/// Newest code. Append after it rather than reuse a number.
		/// </summary>
		NOT_SUPPORTED_FOR_DEVICE_SERIE = 17,
	}
}
