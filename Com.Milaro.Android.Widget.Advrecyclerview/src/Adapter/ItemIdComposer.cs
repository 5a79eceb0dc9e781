/*
 * Exposes constants that split a 64-bit item ID into bit fields, plus static calls into a Java
 * class that build and take apart such IDs. By the constants, child IDs occupy bits 0–27 and group
 * IDs bits 28–55, while segments sit in bits 56–62 and bit 63 is the reserved sign flag. Each
 * static method looks up its Java method ID on first use and keeps it in a static field. It passes
 * its arguments in a stack JValue array to a CallStatic…Method on class_ref and returns Java's
 * result unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Milaro.Android.Widget.Advrecyclerview.Adapter
{
	[Register("com/milaro/android/widget/advrecyclerview/adapter/ItemIdComposer", DoNotGenerateAcw = true)]
	public class ItemIdComposer : Java.Lang.Object
	{
		/// <summary>
		/// Equals 2^28 − 1, the low 28 bits, matching BitWidthChildId at offset 0.
		/// </summary>
		[Register("BIT_MASK_CHILD_ID")]
		public const long BitMaskChildId = (long) 268435455;

		/// <summary>
		/// Equals 2^56 − 2^28, which covers bits 28 through 55: a 28-bit field at offset 28.
		/// </summary>
		[Register("BIT_MASK_GROUP_ID")]
		public const long BitMaskGroupId = (long) 72057593769492480;

		/// <summary>
		/// Only bit 63 set, which is the same value as long.MinValue.
		/// </summary>
		[Register("BIT_MASK_RESERVED_SIGN_FLAG")]
		public const long BitMaskReservedSignFlag = (long) -9223372036854775808;

		/// <summary>
		/// Equals 127 × 2^56, which covers bits 56 through 62: 7 bits at offset 56.
		/// </summary>
		[Register("BIT_MASK_SEGMENT")]
		public const long BitMaskSegment = (long) 9151314442816847872;

		[Register("BIT_OFFSET_CHILD_ID")]
		public const int BitOffsetChildId = 0;

		[Register("BIT_OFFSET_GROUP_ID")]
		public const int BitOffsetGroupId = 28;

		[Register("BIT_OFFSET_RESERVED_SIGN_FLAG")]
		public const int BitOffsetReservedSignFlag = 63;

		[Register("BIT_OFFSET_SEGMENT")]
		public const int BitOffsetSegment = 56;

		[Register("BIT_WIDTH_CHILD_ID")]
		public const int BitWidthChildId = 28;

		[Register("BIT_WIDTH_GROUP_ID")]
		public const int BitWidthGroupId = 28;

		[Register("BIT_WIDTH_RESERVED_SIGN_FLAG")]
		public const int BitWidthReservedSignFlag = 1;

		[Register("BIT_WIDTH_SEGMENT")]
		public const int BitWidthSegment = 7;

		/// <summary>
		/// 2^27 − 1; together with MinChildId (−2^27), this is the signed range a 28-bit field can
		/// hold.
		/// </summary>
		[Register("MAX_CHILD_ID")]
		public const long MaxChildId = (long) 134217727;

		[Register("MAX_GROUP_ID")]
		public const long MaxGroupId = (long) 134217727;

		/// <summary>
		/// With MinSegment 0, the segment is unsigned and 0–127 fills exactly its 7 bits.
		/// </summary>
		[Register("MAX_SEGMENT")]
		public const int MaxSegment = 127;

		/// <summary>
		/// 2^55 − 1; together with MinWrappedId (−2^55), this is a signed 56-bit range, the child
		/// and group widths combined.
		/// </summary>
		[Register("MAX_WRAPPED_ID")]
		public const long MaxWrappedId = (long) 36028797018963967;

		[Register("MIN_CHILD_ID")]
		public const long MinChildId = (long) -134217728;

		[Register("MIN_GROUP_ID")]
		public const long MinGroupId = (long) -134217728;

		[Register("MIN_SEGMENT")]
		public const int MinSegment = 0;

		[Register("MIN_WRAPPED_ID")]
		public const long MinWrappedId = (long) -36028797018963968;

		/// <summary>
		/// Starts at zero. FindClass with the ref overload fills it on the first read of class_ref
		/// and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/milaro/android/widget/advrecyclerview/adapter/ItemIdComposer", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ItemIdComposer); }
		}

		/// <summary>
		/// The only constructor here, used by the runtime to wrap an existing Java reference;
		/// transfer says who owns that reference.
		/// </summary>
		protected ItemIdComposer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static cache of the method ID, shared by all callers and looked up on the first call.
		/// </summary>
		static IntPtr id_composeExpandableChildId_JJ;
		[Register ("composeExpandableChildId", "(JJ)J", "")]
		public static unsafe long ComposeExpandableChildId (long p0, long p1)
		{
			if (id_composeExpandableChildId_JJ == IntPtr.Zero)
				id_composeExpandableChildId_JJ = JNIEnv.GetStaticMethodID (class_ref, "composeExpandableChildId", "(JJ)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both arguments travel as Java longs, and the composed long is returned unchanged.
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_composeExpandableChildId_JJ, __args);
			return __rm;
		}

		static IntPtr id_composeExpandableGroupId_J;
		[Register ("composeExpandableGroupId", "(J)J", "")]
		public static unsafe long ComposeExpandableGroupId (long p0)
		{
			if (id_composeExpandableGroupId_J == IntPtr.Zero)
				id_composeExpandableGroupId_J = JNIEnv.GetStaticMethodID (class_ref, "composeExpandableGroupId", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_composeExpandableGroupId_J, __args);
			return __rm;
		}

		static IntPtr id_composeSegment_IJ;
		[Register ("composeSegment", "(IJ)J", "")]
		public static unsafe long ComposeSegment (int p0, long p1)
		{
			if (id_composeSegment_IJ == IntPtr.Zero)
				id_composeSegment_IJ = JNIEnv.GetStaticMethodID (class_ref, "composeSegment", "(IJ)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_composeSegment_IJ, __args);
			return __rm;
		}

		static IntPtr id_extractExpandableChildIdPart_J;
		[Register ("extractExpandableChildIdPart", "(J)J", "")]
		public static unsafe long ExtractExpandableChildIdPart (long p0)
		{
			if (id_extractExpandableChildIdPart_J == IntPtr.Zero)
				id_extractExpandableChildIdPart_J = JNIEnv.GetStaticMethodID (class_ref, "extractExpandableChildIdPart", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_extractExpandableChildIdPart_J, __args);
			return __rm;
		}

		static IntPtr id_extractExpandableGroupIdPart_J;
		[Register ("extractExpandableGroupIdPart", "(J)J", "")]
		public static unsafe long ExtractExpandableGroupIdPart (long p0)
		{
			if (id_extractExpandableGroupIdPart_J == IntPtr.Zero)
				id_extractExpandableGroupIdPart_J = JNIEnv.GetStaticMethodID (class_ref, "extractExpandableGroupIdPart", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_extractExpandableGroupIdPart_J, __args);
			return __rm;
		}

		static IntPtr id_extractSegmentPart_J;
		[Register ("extractSegmentPart", "(J)I", "")]
		public static unsafe int ExtractSegmentPart (long p0)
		{
			if (id_extractSegmentPart_J == IntPtr.Zero)
				id_extractSegmentPart_J = JNIEnv.GetStaticMethodID (class_ref, "extractSegmentPart", "(J)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticIntMethod  (class_ref, id_extractSegmentPart_J, __args);
			return __rm;
		}

		static IntPtr id_extractWrappedIdPart_J;
		[Register ("extractWrappedIdPart", "(J)J", "")]
		public static unsafe long ExtractWrappedIdPart (long p0)
		{
			if (id_extractWrappedIdPart_J == IntPtr.Zero)
				id_extractWrappedIdPart_J = JNIEnv.GetStaticMethodID (class_ref, "extractWrappedIdPart", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticLongMethod  (class_ref, id_extractWrappedIdPart_J, __args);
			return __rm;
		}

		static IntPtr id_isExpandableGroup_J;
		[Register ("isExpandableGroup", "(J)Z", "")]
		public static unsafe bool IsExpandableGroup (long p0)
		{
			if (id_isExpandableGroup_J == IntPtr.Zero)
				id_isExpandableGroup_J = JNIEnv.GetStaticMethodID (class_ref, "isExpandableGroup", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isExpandableGroup_J, __args);
			return __rm;
		}

	}
}
