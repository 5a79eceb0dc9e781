// Stand-in for Mono.Android's Android.OS parcelling types, as the RecyclerView binding names
// them for saved state. Nothing is parcelled here.
using System;
using Android.Runtime;

namespace Android.OS
{
    public interface IParcelable : IJavaObject
    {
    }

    public interface IParcelableCreator : IJavaObject
    {
    }

    public sealed class Parcel : Java.Lang.Object
    {
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0
    }
}
