/*
 * Every kind of task the app handles, from check-in and check-out to audits and promoter actions.
 * UploadManagerItemViewModel uses each value's integer position as an id, so inserting values
 * earlier shifts those ids.
 */
namespace Synergy.Base.Core.Enums
{
	public enum TaskTypes
	{
		CheckIn,
		CheckOut,
		AgeingCheck,
		OutOfStockCheck,
		PlanogramCheck,
		PriceCheck,
		PromoComplianceCheck,
		ShelfShareCheck,
		StockCount,
		AdhocTask,
		Survey,
		Engagement,
		Sales,
		Redemption,
		Instructional,
		Checklist,
		ShelfOos,
		StockRequest,
		Feedback,
		TradeReturn,
        GradingPromoter,
        ScoringPromoter,
        AgingCheck,
        ClosingInventory,
        EmergencyLeave,
        Activation120Optional,
        OutOfStockOptional,
        AuditCrownOptional,
        AuditNonCrownOptional,
        AssignPromoter
    }
}
