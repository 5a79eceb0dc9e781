/*
 * Keeps the older type name working: it is registered to the same Java class and inherits every
 * constant. Its private constructor blocks both creating and subclassing it.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Expandable {
	[global::Android.Runtime.Register ("com/milaro/android/widget/advrecyclerview/expandable/ExpandableItemConstants", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'ExpandableItemConstants' type. This type will be removed in a future release.")]
	public abstract class ExpandableItemConstantsConsts : global::Com.Milaro.Android.Widget.Advrecyclerview.Expandable.ExpandableItemConstants {

		private ExpandableItemConstantsConsts ()
		{
		}
	}
}
