/*
 * Exposes the Java ItemMoveMode annotation nested in RecyclerViewDragDropManager as a member-less
 * C# interface; the Register attribute names the invoker that wraps Java instances.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable
{
	public partial class RecyclerViewDragDropManager
	{
		[Register ("com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager$ItemMoveMode", "", "Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager/IItemMoveModeInvoker")]
		public interface IItemMoveMode : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
