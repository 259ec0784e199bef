/*
 * Checks two service areas of the exported Module1 entry points, each called with session 1 after
 * Open through an unmanaged function pointer, as native callers would. The first test shows that a
 * refused password leaves the time-domain option uninstalled. It then checks that every
 * time-domain call answers NotInstalled and that nothing about the option reaches the setup
 * listing. The second test follows the service log through self test, temperature, serial number
 * and first-use writes, checks which first-use fields are refused, and checks that ClearServiceLog
 * empties the log.
 */
using Xunit;
using static Native;

public unsafe class ServiceTests
{
	[Fact]
	public void TimeDomainIsALicensedOptionThatNoPasswordInstalls()
	{
		Open();
		// One refused password is enough here; because it is refused, the install flag read next
		// must still be 0.
		Assert.Equal(BadValue, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.EnableTimeDomainOption)(1, Text("password")));
		Assert.Equal(0, Flag(&Module1.IsTimeDomainOptionInstalled));
		// Seeded with 7 so the next assert proves IsOptionAvailable wrote the 0 rather than
		// leaving the slot untouched.
		ushort value = 7;
		Assert.Equal(0, ((delegate* unmanaged<uint, ushort, ushort*, int>)&Module1.IsOptionAvailable)(1, 10, &value));
		Assert.Equal(0, value);
		// Every time-domain setter, both getters and the recompute call must return NotInstalled
		// while the option is missing.
		int[] statuses =
		{
			((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetTimeDomainType)(1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetTimeDomainDisplayUnit)(1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetTimeDomainRangeSetupDisplayUnit)(1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, int>)&Module1.SetTimeDomainGateSetupDisplayUnit)(1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetTimeDomainTripDefinition)(1, 1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetTimeDomainRangeSetupWindowShape)(1, 1, 1, 0),
			((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetTimeDomainRangeSetupResponse)(1, 1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetTimeDomainRangeSetupDCTermExtrapolationMethod)(1, 1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetTimeDomainGateSetupGateFunctionGateShape)(1, 1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, ushort, int>)&Module1.SetTimeDomainGateSetupFunction)(1, 1, 1, 1),
			((delegate* unmanaged<uint, uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupDCTermExtrapolationType)(1, 1, 1, 0.5, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupStart)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupStop)(1, 1, 1e-9, 0),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupSpan)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupCenter)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupWindowShapeKaisserBesselBeta)(1, 1, 6, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainRangeSetupWindowShapeDolphChebyshevGamma)(1, 1, 40, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainGateSetupStart)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainGateSetupStop)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainGateSetupSpan)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainGateSetupCenter)(1, 1, 1e-9, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainGateSetupGateShapeKaisserBesselBeta)(1, 1, 6, 1),
			((delegate* unmanaged<uint, uint, double, ushort, int>)&Module1.SetTimeDomainGateSetupGateShapeDolphChebyshevGamma)(1, 1, 40, 1),
			((delegate* unmanaged<uint, uint, ushort, ushort, int>)&Module1.SetTimeDomainRangeSetupPhasorImpulse)(1, 1, 1, 1),
			((delegate* unmanaged<uint, uint, ushort, ushort, int>)&Module1.SetTimeDomainGateSetupNotch)(1, 1, 1, 0),
			((delegate* unmanaged<uint, uint, ushort*, int>)&Module1.GetTimeDomainRangeSetupPhasorImpulse)(1, 1, &value),
			((delegate* unmanaged<uint, uint, ushort*, int>)&Module1.GetTimeDomainGateSetupNotch)(1, 1, &value),
			((delegate* unmanaged<uint, uint, ushort, int>)&Module1.RecomputeTimeDomainData)(1, 1, 0),
		};
		Assert.All(statuses, status => Assert.Equal(NotInstalled, status));
		// Refused calls leave no trace, so no setup line may start with TimeDomain.
		Assert.DoesNotContain(Setup(), line => line.StartsWith("TimeDomain"));
		// Disabling an option that was never installed still returns 0 and changes nothing.
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.DisableTimeDomainOption)(1));
		Assert.Equal(0, Flag(&Module1.IsTimeDomainOptionInstalled));
	}

	[Fact]
	public void ServiceLogRecordsServiceEventsAndFirstUseTakesOnlyRealTimes()
	{
		Open();
		delegate* unmanaged<uint, int> clear = &Module1.ClearServiceLog;
		delegate* unmanaged<uint, uint, int> month = &Module1.SetFirstUseMonth;
		delegate* unmanaged<uint, uint, int> second = &Module1.SetFirstUseSecond;
		// Clearing first makes the exact log asserted below independent of anything written
		// earlier on the session.
		Assert.Equal(0, clear(1));
		Assert.Empty(ServiceLog());
		ushort result = 7;
		Assert.Equal(0, ((delegate* unmanaged<uint, ushort*, int>)&Module1.PerformSelfTest)(1, &result));
		Assert.Equal(0, result);
		Assert.Equal(0, ((delegate* unmanaged<uint, int>)&Module1.ReadTemperature)(1));
		Assert.Equal(0, ((delegate* unmanaged<uint, sbyte*, int>)&Module1.SetSerialNum)(1, Text("SN123")));
		// 29 February 2024 is accepted because 2024 is a leap year, and this becomes the first
		// first-use entry in the log.
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, uint, uint, uint, uint, uint, int>)&Module1.SetFirstUseTimeStamp)(1, 2024, 2, 29, 23, 59, 58));
		// Month 13 is refused and logs nothing; month 4 then moves the date to 2024-04-29.
		Assert.Equal(BadValue, month(1, 13));
		Assert.Equal(0, month(1, 4));
		// April has 30 days, so day 31 is refused; hour 24 and minute 60 are refused the same way,
		// and none of the three refusals adds a log line.
		Assert.Equal(BadValue, ((delegate* unmanaged<uint, uint, int>)&Module1.SetFirstUseDay)(1, 31));
		Assert.Equal(BadValue, ((delegate* unmanaged<uint, uint, int>)&Module1.SetFirstUseHour)(1, 24));
		Assert.Equal(BadValue, ((delegate* unmanaged<uint, uint, int>)&Module1.SetFirstUseMinute)(1, 60));
		// The month was moved to April before the year becomes 2025, so the date is never 29
		// February of a non-leap year.
		Assert.Equal(0, ((delegate* unmanaged<uint, uint, int>)&Module1.SetFirstUseYear)(1, 2025));
		// Preset neither logs nor resets the first-use time, so the next entry keeps 2025-04-29
		// 23:59 and only the seconds change.
		Assert.Equal(0, Preset());
		Assert.Equal(0, second(1, 7));
		// Seven entries: one each for self test, temperature and serial number, then one per
		// accepted first-use call showing the whole date after that call.
		Assert.Equal(new string[] { "Self test: passed", "Temperature read: 35.0 C", "Serial number written: SN123", "First use set: 2024-02-29 23:59:58", "First use set: 2024-04-29 23:59:58", "First use set: 2025-04-29 23:59:58", "First use set: 2025-04-29 23:59:07" }, ServiceLog());
		// Clearing again proves that a log holding entries is emptied, not only an empty one.
		Assert.Equal(0, clear(1));
		Assert.Empty(ServiceLog());
	}
}
