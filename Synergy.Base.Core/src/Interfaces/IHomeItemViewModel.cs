/*
 * Exposes the outlet that a home list item shows.
 */
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Interfaces
{
	public interface IHomeItemViewModel
	{
        Outlet Outlet { get; }
	}
}
