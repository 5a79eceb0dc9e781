/*
 * Extends the wrapped-adapter callbacks with the members of a Java adapter that wraps other
 * adapters: listing them, releasing, and mapping positions in both directions. The empty signature
 * and the invoker type in the class Register let Java instances of the interface be surfaced in C#
 * through that invoker.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter {

	[Register ("com/milaro/android/widget/advrecyclerview/adapter/WrapperAdapter", "", "Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker")]
	public interface IWrapperAdapter : global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrappedAdapter, IJavaObject, IDisposable {

		/// <summary>
		/// Returns void per its JNI signature, so the passed list is its only output channel.
		/// </summary>
		[Register ("getWrappedAdapters", "(Ljava/util/List;)V", "GetGetWrappedAdapters_Ljava_util_List_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		void GetWrappedAdapters (global::System.Collections.Generic.IList<global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter> p0);

		[Register ("release", "()V", "GetReleaseHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		void Release ();

		/// <summary>
		/// Also void: its only output channel is the UnwrapPositionResult argument, unlike
		/// WrapPosition below, which returns its int directly.
		/// </summary>
		[Register ("unwrapPosition", "(Lcom/milaro/android/widget/advrecyclerview/adapter/UnwrapPositionResult;I)V", "GetUnwrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_UnwrapPositionResult_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		void UnwrapPosition (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.UnwrapPositionResult p0, int p1);

		[Register ("wrapPosition", "(Lcom/milaro/android/widget/advrecyclerview/adapter/AdapterPathSegment;I)I", "GetWrapPosition_Lcom_milaro_android_widget_advrecyclerview_adapter_AdapterPathSegment_IHandler:Com.Milaro.Android.Widget.Advrecyclerview.Adapter.IWrapperAdapterInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
		int WrapPosition (global::Com.Milaro.Android.Widget.Advrecyclerview.Adapter.AdapterPathSegment p0, int p1);
	}
}
