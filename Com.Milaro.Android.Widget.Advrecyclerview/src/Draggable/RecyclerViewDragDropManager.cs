/*
 * Exposes the drag manager's single Java drag-event listener as four C# events. Every add accessor
 * passes through EventHelper with one weakly referenced implementor: when none is alive,
 * __CreateIOnItemDragEventListenerImplementor makes one and it is assigned to
 * OnItemDragEventListener, and later subscriptions to any of the four events only append to that
 * implementor's delegate fields. When Java calls the listener, the implementor wraps the raw
 * arguments in an event-args object and invokes the matching delegate with the manager as sender.
 * Remove accessors use __IsEmpty to decide when the listener can be cleared.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using Android.Views.Animations;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Draggable
{
	public partial class RecyclerViewDragDropManager
	{
		/// <summary>
		/// Shared by all four events, so they feed one listener object. Because the reference is
		/// weak, this manager does not keep the implementor alive; if it has been collected, the
		/// next subscription creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor___SetOnItemDragEventListener;

		/// <summary>
		/// Subscribing here also installs the shared listener when none exists yet, so handlers
		/// added later to the other three events go onto the same implementor.
		/// </summary>
		public event EventHandler<ItemDragFinishedEventArgs> ItemDragFinished
		{
			add
			{
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragFinishedHandler += value);
			}
			// The listener is set to null only when __IsEmpty finds no handler left on any of the
			// four events; removing the last ItemDragFinished handler while, say, ItemDragStarted
			// still has one keeps the listener installed.
			remove
			{
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragFinishedHandler -= value);
			}
		}

		/// <summary>
		/// Follows the same add pattern as ItemDragFinished, differing only in which delegate field
		/// of the shared implementor receives the handler.
		/// </summary>
		public event EventHandler<ItemDragMoveDistanceUpdatedEventArgs> ItemDragMoveDistanceUpdated
		{
			add
			{
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragMoveDistanceUpdatedHandler += value);
			}
			// As with the other events, removal clears OnItemDragEventListener only once all four
			// delegate fields are empty.
			remove
			{
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragMoveDistanceUpdatedHandler -= value);
			}
		}

		public event EventHandler<ItemDragPositionChangedEventArgs> ItemDragPositionChanged
		{
			add
			{
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragPositionChangedHandler += value);
			}
			remove
			{
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragPositionChangedHandler -= value);
			}
		}

		public event EventHandler<ItemDragStartedEventArgs> ItemDragStarted
		{
			add
			{
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						__CreateIOnItemDragEventListenerImplementor,
						__v => OnItemDragEventListener = __v,
						__h => __h.OnItemDragStartedHandler += value);
			}
			remove
			{
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor>(
						ref weak_implementor___SetOnItemDragEventListener,
						global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor.__IsEmpty,
						__v => OnItemDragEventListener = null,
						__h => __h.OnItemDragStartedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper calls when no live implementor exists; passing this makes the
		/// manager the sender of every event the implementor raises.
		/// </summary>
		global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor __CreateIOnItemDragEventListenerImplementor ()
		{
			return new global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListenerImplementor (this);
		}

		/// <summary>
		/// The Register attribute ties this class to the named Java peer class, which lets the Java
		/// side hold it as an OnItemDragEventListener and call its four methods.
		/// </summary>
		[global::Android.Runtime.Register("mono/com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager_OnItemDragEventListenerImplementor")]
		internal sealed class IOnItemDragEventListenerImplementor : global::Java.Lang.Object, global::Com.Milaro.Android.Widget.Advrecyclerview.Draggable.RecyclerViewDragDropManager.IOnItemDragEventListener
		{
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.milaro.android.widget.advrecyclerview.draggable']/interface[@name='RecyclerViewDragDropManager.OnItemDragEventListener']"
			object sender;
			/// <summary>
			/// The base call starts creation of the Java peer through its no-argument "()V"
			/// constructor and, via TransferLocalRef, hands the returned local reference over to
			/// this wrapper.
			/// </summary>
			public IOnItemDragEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/milaro/android/widget/advrecyclerview/draggable/RecyclerViewDragDropManager_OnItemDragEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// FinishCreateInstance completes the Java construction on the new handle; the
				// sender is stored afterward and reused for every event this instance raises.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public EventHandler<ItemDragFinishedEventArgs>  OnItemDragFinishedHandler;

			/// <summary>
			/// The delegate is copied into a local before the null check so that a handler removed
			/// between the check and the call cannot produce a null invocation; p0, p1 and p2 go
			/// into the event args in the same order.
			/// </summary>
			public void OnItemDragFinished (int p0, int p1, bool p2)
			{
				var __h = OnItemDragFinishedHandler;
				if (__h != null)
				__h (sender, new ItemDragFinishedEventArgs (p0, p1, p2));
			}

			public EventHandler<ItemDragMoveDistanceUpdatedEventArgs>  OnItemDragMoveDistanceUpdatedHandler;

			/// <summary>
			/// Same copy-then-check pattern, passing both integers into
			/// ItemDragMoveDistanceUpdatedEventArgs unchanged.
			/// </summary>
			public void OnItemDragMoveDistanceUpdated (int p0, int p1)
			{
				var __h = OnItemDragMoveDistanceUpdatedHandler;
				if (__h != null)
				__h (sender, new ItemDragMoveDistanceUpdatedEventArgs (p0, p1));
			}

			public EventHandler<ItemDragPositionChangedEventArgs>  OnItemDragPositionChangedHandler;

			/// <summary>
			/// Raised with p0 and p1 in their original order; with no subscriber, the Java call
			/// returns without doing anything.
			/// </summary>
			public void OnItemDragPositionChanged (int p0, int p1)
			{
				var __h = OnItemDragPositionChangedHandler;
				if (__h != null)
				__h (sender, new ItemDragPositionChangedEventArgs (p0, p1));
			}

			public EventHandler<ItemDragStartedEventArgs>  OnItemDragStartedHandler;

			/// <summary>
			/// Only p0 arrives here, so ItemDragStartedEventArgs carries a single value.
			/// </summary>
			public void OnItemDragStarted (int p0)
			{
				var __h = OnItemDragStartedHandler;
				if (__h != null)
				__h (sender, new ItemDragStartedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when every one of the four delegate fields is null. Each remove
			/// accessor relies on this check, so the shared listener stays attached as long as any
			/// event still has a handler.
			/// </summary>
			internal static bool __IsEmpty (IOnItemDragEventListenerImplementor value)
			{
				return value.OnItemDragFinishedHandler == null && value.OnItemDragMoveDistanceUpdatedHandler == null && value.OnItemDragPositionChangedHandler == null && value.OnItemDragStartedHandler == null;
			}
		}
	}
}
