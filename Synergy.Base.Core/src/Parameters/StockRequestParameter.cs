/*
 * Stock request item view models, passed along with the work task and outlet.
 */
using System.Collections.Generic;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class StockRequestParameter
    {
        public List<StockRequestItemViewModel> Items { get; set; }
        public WorkTask WorkTask { get; set; }
        public Outlet Outlet { get; set; }

        public StockRequestParameter()
        {
        }
    }
}
