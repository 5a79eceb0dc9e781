/*
 * Orders task product rows for sorting by the TaskProductOrders value held in ProductOrder.
 * Compare first applies the chosen key, then breaks ties by product name and finally by product
 * id, so two rows compare equal only when name and id both match. ProductOrder is settable, so one
 * comparer can be reused with a different order by changing it before the next sort.
 */
using System.Collections.Generic;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Comparers
{
    public class TaskProductItemViewModelComparer : IComparer<ITaskProductItemViewModel>
    {
        public TaskProductOrders ProductOrder { get; set; }

        public TaskProductItemViewModelComparer(TaskProductOrders productOrder)
        {
            ProductOrder = productOrder;
        }

        public int Compare(ITaskProductItemViewModel x, ITaskProductItemViewModel y)
        {
            var output = 0;
            switch (ProductOrder)
            {
                case TaskProductOrders.NameAscending:
                    // string.Compare uses the current culture, and a null name sorts before any
                    // non-null name.
                    output = string.Compare(x.Product.Name, y.Product.Name);
                    break;
                case TaskProductOrders.NameDescending:
                    output = string.Compare(y.Product.Name, x.Product.Name);
                    break;
                case TaskProductOrders.Brand:
                    // Brand, category, segment and packing group orders compare the related
                    // object's Id, not its name, so items group by those ids.
                    output = x.Product.Brand.Id.CompareTo(y.Product.Brand.Id);
                    break;
                case TaskProductOrders.Category:
                    output = x.Product.Category.Id.CompareTo(y.Product.Category.Id);
                    break;
                case TaskProductOrders.Segment:
                    output = x.Product.Segment.Id.CompareTo(y.Product.Segment.Id);
                    break;
                case TaskProductOrders.PackingGroup:
                    output = x.Product.PackingGroup.Id.CompareTo(y.Product.PackingGroup.Id);
                    break;
                case TaskProductOrders.ImportantFirst:
                    // bool.CompareTo puts false before true, so swapping x and y here lists
                    // important products first.
                    output = y.Product.IsImportant.CompareTo(x.Product.IsImportant);
                    break;
                case TaskProductOrders.ImportantLast:
                    output = x.Product.IsImportant.CompareTo(y.Product.IsImportant);
                    break;
                case TaskProductOrders.CompletedFirst:
                    output = y.IsCompleted.CompareTo(x.IsCompleted);
                    break;
                case TaskProductOrders.CompletedLast:
                    output = x.IsCompleted.CompareTo(y.IsCompleted);
                    break;
                
                default:
                    break;
            }

            // A tie on the chosen key, or an order not handled above, falls back to ascending name
            // then id; two Brand-equal items named "Cola" and "Apple" come out Apple first.
            if (output == 0)
            {
                output = string.Compare(x.Product.Name, y.Product.Name);
                if (output == 0)
                {
                    output = x.Product.Id.CompareTo(y.Product.Id);
                }
            }

            return output;
        }
    }
}
