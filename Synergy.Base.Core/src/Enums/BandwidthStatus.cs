/*
 * Grades of measured network bandwidth, from a failed check to good.
 */
namespace Synergy.Base.Core.Enums
{
	public enum BandwidthStatus
	{
		Failed,
		Poor,
		Average,
		Good
	}
}
