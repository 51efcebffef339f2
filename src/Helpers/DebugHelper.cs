/*
 * Builds a one-line caller description from compiler-filled caller attributes, so callers must
 * leave all three arguments out.
 */
using System.Runtime.CompilerServices;

namespace CalleLia.Helpers
{
	public static class DebugHelper
	{
		/// <summary>
		/// Return something like "methodName();line:45;path"
		/// </summary>
		static public string GetCallerDebugInfo([CallerMemberName] string name = "", [CallerLineNumber] int line = -1, [CallerFilePath] string path = "")
		{
			return $"{name}();line:{line};{path}";
		}
	}
}
