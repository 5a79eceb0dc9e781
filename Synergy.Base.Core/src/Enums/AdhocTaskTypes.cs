/*
 * Lists the reasons an ad hoc task can have, plus an All value.
 */
namespace Synergy.Base.Core.Enums
{
	public enum AdhocTaskTypes
	{
		Client_Request,
		Training,
		Meeting,
		Task,
		All
	}
}
