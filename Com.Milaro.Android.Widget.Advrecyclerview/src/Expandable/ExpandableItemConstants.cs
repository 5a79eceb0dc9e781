/*
 * Defines the expand-state bit flags shared with the Java library. Each flag takes its own bit: 1,
 * 2, 4, 8 and the top bit. An item's state is an OR of these, so an expanded group is 1 | 4 = 5.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemConstants", DoNotGenerateAcw=true)]
	public abstract class ExpandableItemConstants : global::Java.Lang.Object {
		
		[global::Android.Runtime.Register ("STATE_FLAG_HAS_EXPANDED_STATE_CHANGED")]
		public const int StateFlagHasExpandedStateChanged = (int) 8;
		
		[global::Android.Runtime.Register ("STATE_FLAG_IS_CHILD")]
		public const int StateFlagIsChild = (int) 2;
		
		[global::Android.Runtime.Register ("STATE_FLAG_IS_EXPANDED")]
		public const int StateFlagIsExpanded = (int) 4;
		
		[global::Android.Runtime.Register ("STATE_FLAG_IS_GROUP")]
		public const int StateFlagIsGroup = (int) 1;
		
		[global::Android.Runtime.Register ("STATE_FLAG_IS_UPDATED")]
		public const int StateFlagIsUpdated = unchecked((int) 0x80000000);

		/// <summary>
		/// The class is abstract and its constructor is internal, so no code outside this assembly
		/// can derive from it or create it.
		/// </summary>
		internal ExpandableItemConstants ()
		{
		}
	}
}
