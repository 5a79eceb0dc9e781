// Stand-in for MvvmCross (MvvmCross.Views): the presenter, implemented by the host's views.
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);

        Task<bool> ChangePresentation(MvxPresentationHint hint);

        Task<bool> Close(IMvxViewModel viewModel);
    }
}
