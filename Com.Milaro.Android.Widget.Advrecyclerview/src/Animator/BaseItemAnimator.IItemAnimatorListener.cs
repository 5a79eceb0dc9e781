using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator {
	public partial class BaseItemAnimator {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/interface[@name='ItemAnimatorListener']"
		[Register ("com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator$ItemAnimatorListener", "", "Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator/IItemAnimatorListenerInvoker")]
		public partial interface IItemAnimatorListener : IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/interface[@name='ItemAnimatorListener']/method[@name='onAddFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register ("onAddFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnAddFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator/IItemAnimatorListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnAddFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/interface[@name='ItemAnimatorListener']/method[@name='onChangeFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register ("onChangeFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnChangeFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator/IItemAnimatorListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnChangeFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/interface[@name='ItemAnimatorListener']/method[@name='onMoveFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register ("onMoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnMoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator/IItemAnimatorListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnMoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.animator']/class[@name='BaseItemAnimator']/interface[@name='ItemAnimatorListener']/method[@name='onRemoveFinished' and count(parameter)=1 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder']]"
			[Register ("onRemoveFinished", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;)V", "GetOnRemoveFinished_Landroid_support_v7_widget_RecyclerView_ViewHolder_Handler:Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator/IItemAnimatorListenerInvoker, Xamarin.Bindings.AdvancedRecyclerView")]
			void OnRemoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0);
		}
	}
}
