/*
 * Implements the Java item animator listener with a .NET object and turns each of its four
 * callbacks into a .NET event. When Java calls a finished callback, the matching handler field is
 * invoked, if set, with the stored sender and a new event-args object wrapping the view holder.
 * The owner can call __IsEmpty to learn whether any handler is still attached.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Animator
{
	public partial class BaseItemAnimator {

		[global::Android.Runtime.Register ("mono/com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator_ItemAnimatorListenerImplementor")]
		internal sealed partial class IItemAnimatorListenerImplementor : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.IItemAnimatorListener {
			/// <summary>
			/// Passed as the sender of every event raised here; it is set once, in the constructor.
			/// </summary>
			object sender;

			public EventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.AddFinishedEventArgs>? OnAddFinishedHandler;
			public EventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.ChangeFinishedEventArgs>? OnChangeFinishedHandler;
			public EventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.MoveFinishedEventArgs>? OnMoveFinishedHandler;
			public EventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.RemoveFinishedEventArgs>? OnRemoveFinishedHandler;

			/// <summary>
			/// Creates the Java peer of the registered class through its no-argument constructor.
			/// The local reference from StartCreateInstance is handed over to this wrapper, and
			/// FinishCreateInstance then runs the Java constructor on it.
			/// </summary>
			public IItemAnimatorListenerImplementor (object? sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/animator/BaseItemAnimator_ItemAnimatorListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender!;
			}

			public void OnAddFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				// The field is read once into a local, so a handler removed between the null check
				// and the call cannot cause a null invocation. The other three callbacks use the
				// same pattern.
				var __h = OnAddFinishedHandler;
				if (__h != null)
					__h (sender, new global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.AddFinishedEventArgs (p0));
			}

			public void OnChangeFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				var __h = OnChangeFinishedHandler;
				if (__h != null)
					__h (sender, new global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.ChangeFinishedEventArgs (p0));
			}

			public void OnMoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				var __h = OnMoveFinishedHandler;
				if (__h != null)
					__h (sender, new global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.MoveFinishedEventArgs (p0));
			}

			public void OnRemoveFinished (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0)
			{
				var __h = OnRemoveFinishedHandler;
				if (__h != null)
					__h (sender, new global::Com.Milaro.Android.Widget.Advrecyclerview.Animator.BaseItemAnimator.RemoveFinishedEventArgs (p0));
			}

			/// <summary>
			/// True only when all four handler fields are null, meaning no callback would reach any
			/// .NET code.
			/// </summary>
			internal static bool __IsEmpty (IItemAnimatorListenerImplementor value)
			{
				return value.OnAddFinishedHandler == null && value.OnChangeFinishedHandler == null && value.OnMoveFinishedHandler == null && value.OnRemoveFinishedHandler == null;
			}
		}
	}
}
