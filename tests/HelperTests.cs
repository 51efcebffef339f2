/*
 * Xunit tests of small helpers: Sigfox key idents and sample availability, short GUID text, Comet
 * serial numbers, the external Pt1000 probe byte scaling of LoraSensorConstsHelper and the caller
 * text of DebugHelper. Each test pairs normal results with edge values or failing inputs.
 */
using System;
using CalleLia.Enums;
using CalleLia.Helpers;
using Xunit;

namespace CalleLia.Tests
{
	public class HelperTests
	{
		[Fact]
		public void SigfoxKeyIdent_IsHexWithoutLeadingZeros()
		{
			// Leading zeros of the whole value are dropped: 00 0A 1B gives A1B, while the trailing
			// zero byte of 12 00 stays.
			Assert.Equal("A1B", SigfoxHelper.GetKeyIdent(new byte[] { 0x00, 0x0A, 0x1B }));
			Assert.Equal("1200", SigfoxHelper.GetKeyIdent(new byte[] { 0x12, 0x00 }));
			// With the flag set, 101.5 counts as not available but 99.9 does not; without the flag
			// 100 is available.
			Assert.True(SigfoxHelper.IsSampleValueNotAvailable(true, 101.5));
			Assert.False(SigfoxHelper.IsSampleValueNotAvailable(false, 100));
			Assert.False(SigfoxHelper.IsSampleValueNotAvailable(true, 99.9));
		}

		[Fact]
		public void SigfoxKeyIdent_AllZeroOrBadLength_Throws()
		{
			// An all-zero key throws ArgumentException, while 5 bytes or none throw
			// ArgumentOutOfRangeException.
			Assert.Throws<ArgumentException>(() => SigfoxHelper.GetKeyIdent(new byte[] { 0, 0 }));
			Assert.Throws<ArgumentOutOfRangeException>(() => SigfoxHelper.GetKeyIdent(new byte[5]));
			Assert.Throws<ArgumentOutOfRangeException>(() => SigfoxHelper.GetKeyIdent(new byte[0]));
		}

		[Fact]
		public void ShortGuid_GoesBothWays()
		{
			var g = new Guid("{8E5324E0-A710-414C-A6CA-546705A9E453}");
			string shortGuid = GuidHelper.GuidToShortGuidStr(g);
			// The short form is 22 characters and parses back to the same Guid.
			Assert.Equal(22, shortGuid.Length);
			Assert.Equal(g, GuidHelper.ShortGuidStrToGuid(shortGuid));
		}

		[Fact]
		public void SerialNumbers_TextRangeAndKeyIdent()
		{
			// Serial numbers are zero-padded to eight digits, and the valid range is 0 to
			// 99999999.
			Assert.Equal("00001234", CometDeviceHelper.GetSnAsStr(1234));
			Assert.True(CometDeviceHelper.IsCometSnInRange(99999999));
			Assert.False(CometDeviceHelper.IsCometSnInRange(100000000));
			Assert.False(CometDeviceHelper.IsCometSnInRange(-1));
			Assert.True(CometDeviceHelper.IsKeyIdentCometSN(DeviceSerieEnum.LoraSensor));
			Assert.False(CometDeviceHelper.IsKeyIdentCometSN(DeviceSerieEnum.WebSensor2));
		}

		[Fact]
		public void ExtPt1000Probe_ScalesValueInRange()
		{
			var cfg = (koef: 2, min: 30.0, max: 120.0, decPlaces: 1);
			// With koef 2 and min 0, 25.5 is stored as the byte 51, twice the value.
			Assert.Equal(51, LoraSensorConstsHelper.ExtPt1000ProbeCfg.ToByte((2, 0.0, 120.0, 1), 25.5));
			// 29.96 counts as in range for min 30, while 29.94 does not.
			Assert.True(LoraSensorConstsHelper.ExtPt1000ProbeCfg.CheckRange(cfg, 29.96));
			Assert.False(LoraSensorConstsHelper.ExtPt1000ProbeCfg.CheckRange(cfg, 29.94));
		}

		[Fact]
		public void ExtPt1000Probe_OutOfRange_GivesDefaultOrThrows()
		{
			var cfg = (koef: 2, min: 30.0, max: 120.0, decPlaces: 1);
			// Out of range, the given default 7 is returned; without a default the call throws.
			Assert.Equal(7, LoraSensorConstsHelper.ExtPt1000ProbeCfg.ToByte(cfg, 120.1, 7));
			var ex = Assert.Throws<ArgumentOutOfRangeException>(() => LoraSensorConstsHelper.ExtPt1000ProbeCfg.ToByte(cfg, 120.1));
			Assert.Contains("LoraSensorConstsHelper.ExtPt1000ProbeCfg.ToByte: out of range", ex.Message);
		}

		[Fact]
		public void CallerDebugInfo_NamesTheCaller()
		{
			string info = DebugHelper.GetCallerDebugInfo();
			// The text starts with the calling method's name followed by "();line:" and ends with
			// the source file name.
			Assert.StartsWith(nameof(CallerDebugInfo_NamesTheCaller) + "();line:", info);
			Assert.EndsWith("HelperTests.cs", info);
		}
	}
}
