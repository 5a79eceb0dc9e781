/*
 * Navigation presenter that treats a request carrying a ClearStack presentation value by starting
 * its activity as the root of a new task. Other requests, and any request made while no activity
 * is current, use the default presentation.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

using Android.Content;

using MvvmCross.Base;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Views;
using MvvmCross.ViewModels;

namespace Synergy.Base.Droid
{
    public class BaseViewPresenter : MvxAndroidViewPresenter
    {
        public BaseViewPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }

        public override Task<bool> Show(MvxViewModelRequest request)
        {
            // Only the presence of the key matters; its value is never read.
            if (request == null || request.PresentationValues == null || !request.PresentationValues.ContainsKey("ClearStack"))
            {
                return base.Show(request);
            }

            // Without a current activity there is nothing to start the intent from, so the default
            // path is used.
            if (CurrentActivity == null)
            {
                return base.Show(request);
            }

            var intent = CreateIntentForRequest(request);
            // ClearTask together with NewTask finishes the activities already in the task, so Back
            // cannot return to them.
            intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);

            CurrentActivity.StartActivity(intent);

            return Task.FromResult(true);
        }
    }
}
