/*
 * Shape of a task product row: product, completion flag, entry and image, plus Refresh;
 * TaskProductItemViewModelComparer sorts these rows.
 */
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Entries;

namespace Synergy.Base.Core.Interfaces
{
	public interface ITaskProductItemViewModel
	{
        Product Product { get; }
        bool IsCompleted { get; }
        EntryGeneric Entry { get; }
        string ImageUrl { get; }

        void Refresh();
	}
}
