/*
 * States of the check-in screen, including a check-in at an irrelevant location.
 */
namespace Synergy.Base.Core.Enums
{
	public enum CheckInViewStates
	{
		Setup,
		NotCheckIn,
		CheckingIn,
		CheckInSuccessful,
		CheckedInAtIrrelevantLocation
	}
}
