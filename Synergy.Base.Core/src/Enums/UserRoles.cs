/*
 * Roles a user can hold: manager, merchandiser, promoter, supervisor or unknown.
 */
namespace Synergy.Base.Core.Enums
{
	public enum UserRoles
	{
		Manager,
		Merchandiser,
		Promoter,
		Supervisor,
		Unknown
	}
}
