// Stand-in for MvvmCross (MvvmCross.Navigation, MvvmCross.ViewModels): what the navigation service can
// be constructed with. Navigation here builds view models through the IoC, so it only keeps them.
namespace MvvmCross.Navigation
{
    public interface IMvxNavigationCache
    {
    }
}

namespace MvvmCross.ViewModels
{
    public interface IMvxViewModelLoader
    {
    }
}
