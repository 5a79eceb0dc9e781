// Stand-in for MvvmCross.AdvancedRecyclerView (MvvmCross.AdvancedRecyclerView and its .Data,
// .Data.EventArguments, .Data.ItemUniqueIdProvider, .TemplateSelectors, .Utils and .Adapters
// namespaces): the bases that Synergy.Base.Droid's grouped data converters, unique id providers, template
// selectors and expand controller derive from, and the recycler view they serve.
using System.Collections;
using Android.Content;
using Android.Util;

namespace MvvmCross.AdvancedRecyclerView
{
    public class MvxAdvancedNonExpandableRecyclerView : DroidX.RecyclerView.MvxRecyclerView
    {
        public MvxAdvancedNonExpandableRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}

namespace MvvmCross.AdvancedRecyclerView.Adapters
{
    // PhotoPickerView and SelectionView import this namespace but use nothing from it.
    internal static class NamespaceMarker
    {
    }
}

namespace MvvmCross.AdvancedRecyclerView.Data
{
    /// <summary>
    /// A group of an expandable list: its header item, its child items and its id.
    /// </summary>
    public class MvxGroupedData
    {
        public object Key { get; set; }

        public IEnumerable GroupItems { get; set; }

        public long UniqueId { get; set; }
    }

    /// <summary>
    /// Turns each item of the bound list into a group, and gives each child item its id.
    /// </summary>
    public abstract class MvxExpandableDataConverter
    {
        public abstract MvxGroupedData ConvertToMvxGroupedData(object item);

        protected abstract long GetChildItemUniqueId(object item);
    }

    /// <summary>
    /// The group a user expands or collapses.
    /// </summary>
    public class MvxGroupDetails
    {
    }
}

namespace MvvmCross.AdvancedRecyclerView.Data.EventArguments
{
    public class MvxHookGroupExpandCollapseArgs
    {
    }
}

namespace MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider
{
    public interface IMvxItemUniqueIdProvider
    {
        long GetUniqueId(object fromObject);
    }
}

namespace MvvmCross.AdvancedRecyclerView.TemplateSelectors
{
    /// <summary>
    /// Group items use the group layout it is given; child items get a view type and the layout
    /// for that view type from the subclass.
    /// </summary>
    public abstract class MvxExpandableTemplateSelector
    {
        protected MvxExpandableTemplateSelector(int groupLayoutId)
        {
            GroupLayoutId = groupLayoutId;
        }

        public int GroupLayoutId { get; }

        protected abstract int GetChildItemViewType(object forItemObject);

        protected abstract int GetChildItemLayoutId(int fromViewType);
    }

    public interface IMvxFooterTemplate
    {
        int FooterLayoutId { get; set; }
    }
}

namespace MvvmCross.AdvancedRecyclerView.Utils
{
    /// <summary>
    /// Decides whether a group may expand or collapse, and whether the expand or collapse is
    /// hooked (handled by the controller instead of the list).
    /// </summary>
    public abstract class MvxGroupExpandController
    {
        public abstract bool CanExpandGroup(Data.MvxGroupDetails groupDetails);

        public abstract bool CanCollapseGroup(Data.MvxGroupDetails groupDetails);

        public abstract bool OnHookGroupExpand(Data.EventArguments.MvxHookGroupExpandCollapseArgs groupItemDetails);

        public abstract bool OnHookGroupCollapse(Data.EventArguments.MvxHookGroupExpandCollapseArgs groupItemDetails);
    }
}
