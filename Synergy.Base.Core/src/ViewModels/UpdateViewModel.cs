/*
 * Shows an update notice whose text is copied from the UpdateInfoParameter's Message during
 * Initialize, and UpdateCommand opens the store page in the browser. OnBack returns true without
 * calling the base implementation.
 */
using MvvmCross.Commands;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.Utilities;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;

namespace Synergy.Base.Core.ViewModels
{
    public class UpdateViewModel : BaseViewModel<UpdateInfoParameter>
    {
        private string _updateMessage;
        private ICommand _updateCommand;

        public override string Title => "Update Notice";
        public string UpdateMessage
        {
            get => _updateMessage;
            set => SetAndRaisePropertyIfChanged(ref _updateMessage, value);
        }
        public override bool OnBack()
        {
            return true;
        }
        public ICommand UpdateCommand => CreateCommand(ref _updateCommand, () => { Update(); });

        private async void Update()
        {
            // The address is ValueConfigHelper.StoreUrl, opened through the Xamarin.Essentials
            // Browser; this view model is not closed.
            await Browser.OpenAsync(ValueConfigHelper.StoreUrl);
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            UpdateMessage = InitialParameter.Message;
        }
    }
}
