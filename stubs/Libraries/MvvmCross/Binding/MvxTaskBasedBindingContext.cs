// Stand-in for MvvmCross (MvvmCross.Binding.BindingContext): the binding context a view binds its
// layout through. No layout is inflated here, so it holds no bindings and disposing it frees nothing.
using System;

namespace MvvmCross.Binding.BindingContext
{
    public class MvxTaskBasedBindingContext : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
