/*
 * States a feedback view moves through, from input to completed.
 */
namespace Synergy.Base.Core.Enums
{
	public enum FeedbackViewStates
	{
		Input,
		Loading,
		Pending,
		Completed
	}
}
