// Stand-in for MvvmCross (MvvmCross.IoC): the property injector, which Synergy.Base.Droid only constructs (to keep
// its constructor in a linked build).
namespace MvvmCross.IoC
{
    public class MvxPropertyInjector
    {
    }
}
