// Stand-in for MvvmCross (MvvmCross.ViewModels): the view model base with its overridable lifecycle.
using System.Threading.Tasks;

namespace MvvmCross.ViewModels
{
    /// <summary>
    /// InitializeTask is a plain Task in this stub, whereas MvvmCross types it as MvxNotifyTask.
    /// </summary>
    public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
    {
        protected MvxViewModel()
        {
        }

        /// <summary>
        /// Set by navigation to the running Initialize().
        /// </summary>
        public Task InitializeTask { get; set; }

        public virtual void Prepare()
        {
        }

        public virtual Task Initialize() => Task.CompletedTask;

        public virtual void ViewCreated()
        {
        }

        public virtual void ViewAppearing()
        {
        }

        public virtual void ViewAppeared()
        {
        }

        public virtual void ViewDisappearing()
        {
        }

        public virtual void ViewDisappeared()
        {
        }

        public virtual void ViewDestroy(bool viewFinishing = true)
        {
        }

        protected virtual void SaveStateToBundle(IMvxBundle bundle)
        {
        }

        protected virtual void ReloadFromBundle(IMvxBundle state)
        {
        }
    }
}
