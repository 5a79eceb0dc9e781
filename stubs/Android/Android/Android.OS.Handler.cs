// Stand-in for Mono.Android's Android.OS.Handler, the base of the RecyclerView binding's
// internal handlers. There is no looper here, so nothing is posted or handled.
using System;
using Android.Runtime;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
