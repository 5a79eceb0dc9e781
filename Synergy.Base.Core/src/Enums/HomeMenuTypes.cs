/*
 * Entries of the home menu, from the home page through to logging out.
 */
namespace Synergy.Base.Core.Enums
{
	public enum HomeMenuTypes
	{
		Home,
		AboutUs,
		Outlets,
		EmergencyLeave,
		SupervisorFeedback,
		Feedback,
		PersonalTaskStatus,
		AdhocTasks,
		StockRequest,
		AssignPromoter,
		CreateNewPromoter,
		UploadManager,
		TradeReturn,
		Logout,
	}
}
