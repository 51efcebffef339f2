/*
 * Checks a value against a (koef, min, max, decPlaces) range tuple and packs it into a byte by
 * scaling with koef.
 */
using System;

namespace CalleLia.Helpers
{
	public static class LoraSensorConstsHelper
	{
		public static class ExtPt1000ProbeCfg
		{
			public static bool CheckRange((int koef, double min, double max, int decPlaces) cfg, double val)
				=> Math.Round(val, cfg.decPlaces) >= cfg.min && Math.Round(val, cfg.decPlaces) <= cfg.max;
			
			
			// defWhenOutOfRange == null => throw aExc
			// round will provide no <30, 264> byte range checks
			public static byte ToByte((int koef, double min, double max, int decPlaces) cfg, double val, byte? defWhenOutOfRange = null)
			{
				// The check rounds to decPlaces, but the byte is rounded from the raw value times
				// koef: with koef 10, min 0, max 25 and decPlaces 1, 12.34 passes as 12.3 and
				// stores 123.
				if (CheckRange(cfg, val))
					return (byte)Math.Round(val * cfg.koef);
				if (defWhenOutOfRange != null)
					return defWhenOutOfRange ?? 0;
				throw new ArgumentOutOfRangeException(
					nameof(LoraSensorConstsHelper) + "." + nameof(ExtPt1000ProbeCfg) + ".ToByte: out of range (" + ToFriendlyString(cfg, val) + ")"
					);
			}

			private static string ToFriendlyString((int koef, double min, double max, int decPlaces) cfg, double val)
				=> $"cfg (koef:{cfg.koef} min:{cfg.min} max:{cfg.max} decPlaces:{cfg.decPlaces}), value: {val}";
		}
		
	}
}
