/*
 * Member-less C# face of the Java BaseExpandableSwipeableItemAdapter interface, registered under
 * its Java name.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {

	[Register ("com/milaro/android/widget/advrecyclerview/expandable/BaseExpandableSwipeableItemAdapter")]
	public interface IBaseExpandableSwipeableItemAdapter : IJavaObject, IDisposable {
	}
}
