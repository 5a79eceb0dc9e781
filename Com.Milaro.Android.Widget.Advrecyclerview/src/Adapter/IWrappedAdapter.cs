/*
 * Declares the C# face of a Java adapter interface whose four callbacks mirror RecyclerView view
 * holder lifecycle events, each taking the holder plus an extra int. Each Register attribute ties
 * a method to its Java name and JNI signature, and names the handler that routes calls from Java
 * into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[Register ("com/milaro/android/widget/advrecyclerview/adapter/WrappedAdapter")]
	public interface IWrappedAdapter : IJavaObject, IDisposable {

		/// <summary>
		/// The JNI signature takes (ViewHolder, int) and returns boolean. p0 is typed as
		/// Java.Lang.Object, so the object passed must be a RecyclerView.ViewHolder on the Java
		/// side.
		/// </summary>
		[Register ("onFailedToRecycleView", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)Z", "GetOnFailedToRecycleView_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		bool OnFailedToRecycleView (global::Java.Lang.Object p0, int p1);

		[Register ("onViewAttachedToWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnViewAttachedToWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		void OnViewAttachedToWindow (global::Java.Lang.Object p0, int p1);

		[Register ("onViewDetachedFromWindow", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnViewDetachedFromWindow_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		void OnViewDetachedFromWindow (global::Java.Lang.Object p0, int p1);

		[Register ("onViewRecycled", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnViewRecycled_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		void OnViewRecycled (global::Java.Lang.Object p0, int p1);
	}
}
