using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	public partial class RecyclerViewExpandableItemManager {
 
		public static partial class InterfaceConsts {
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/field[@name='STATE_FLAG_HAS_EXPANDED_STATE_CHANGED']"
			[Register ("STATE_FLAG_HAS_EXPANDED_STATE_CHANGED")]
			public const int StateFlagHasExpandedStateChanged = (int) 8;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/field[@name='STATE_FLAG_IS_CHILD']"
			[Register ("STATE_FLAG_IS_CHILD")]
			public const int StateFlagIsChild = (int) 2;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/field[@name='STATE_FLAG_IS_EXPANDED']"
			[Register ("STATE_FLAG_IS_EXPANDED")]
			public const int StateFlagIsExpanded = (int) 4;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/field[@name='STATE_FLAG_IS_GROUP']"
			[Register ("STATE_FLAG_IS_GROUP")]
			public const int StateFlagIsGroup = (int) 1;
	
			// Metadata.xml XPath field reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.expandable']/class[@name='RecyclerViewExpandableItemManager']/field[@name='STATE_FLAG_IS_UPDATED']"
			[Register ("STATE_FLAG_IS_UPDATED")]
			public const int StateFlagIsUpdated = unchecked ((int) 0x80000000);
		}
	}
}
