// Stand-in for MvvmCross's Android platform (MvvmCross.Platforms.Android.Core, .Views, .Presenters,
// .Presenters.Attributes, .Binding.BindingContext) and MvvmCross.DroidX.RecyclerView: the Android
// setup, the application and activities that register and build it, and the view presenter. The
// application and the splash screen register their setup type when constructed, and the splash
// screen builds the setup registered last when it is created. The presenter starts an activity
// for each request from the current activity (there is no activity stack here, so none opens) and
// closes a view model by finishing the current activity when it shows it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.App;
using MvvmCross.Core;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup : MvxSetup
    {
        public virtual IEnumerable<Assembly> AndroidViewAssemblies => GetViewAssemblies();

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);
    }

    public class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class, IMvxApplication, new()
    {
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    public class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : Application
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication, new()
    {
        public MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            RegisterSetup();
        }

        protected virtual void RegisterSetup()
        {
            this.RegisterSetupType<TMvxAndroidSetup>();
        }
    }

    /// <summary>
    /// An AppCompat activity bound to a view model. Setting the view model calls OnViewModelSet.
    /// </summary>
    public abstract class MvxActivity : AppCompatActivity
    {
        private IMvxViewModel _viewModel;

        internal static Activity Current { get; private set; }

        public IMvxViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                OnViewModelSet();
            }
        }

        protected virtual void OnViewModelSet()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Current = this;
        }
    }

    public class MvxActivity<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>
    /// Builds the setup that the application registered; the generic form registers its own first.
    /// </summary>
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        private readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId = 0)
        {
            _resourceId = resourceId;
            RegisterSetup();
        }

        protected virtual void RegisterSetup()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            MvxSetup.Instance();

            if (_resourceId != 0)
            {
                SetContentView(_resourceId);
            }
        }
    }

    public abstract class MvxSplashScreenActivity<TMvxAndroidSetup, TApplication> : MvxSplashScreenActivity
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : class, IMvxApplication, new()
    {
        protected MvxSplashScreenActivity(int resourceId = 0) : base(resourceId)
        {
        }

        protected override void RegisterSetup()
        {
            this.RegisterSetupType<TMvxAndroidSetup>();
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            AndroidViewAssemblies = androidViewAssemblies;
        }

        protected IEnumerable<Assembly> AndroidViewAssemblies { get; }

        /// <summary>
        /// The activity created last.
        /// </summary>
        protected Activity CurrentActivity => Views.MvxActivity.Current;

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            (CurrentActivity ?? Application.Context).StartActivity(CreateIntentForRequest(request));
            return Task.FromResult(true);
        }

        public virtual Task<bool> ChangePresentation(MvxPresentationHint hint) => Task.FromResult(true);

        /// <summary>
        /// Finishes the current activity when it shows the view model.
        /// </summary>
        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            if (CurrentActivity is Views.MvxActivity activity && activity.ViewModel == viewModel)
            {
                activity.Finish();
                return Task.FromResult(true);
            }

            return Task.FromResult(false);
        }

        protected Intent CreateIntentForRequest(MvxViewModelRequest request) => new Intent();
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxActivityPresentationAttribute : Attribute
    {
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    // StockCountTaskSummaryView imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    /// <summary>
    /// A recycler view bound to a list of items.
    /// </summary>
    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        public MvxRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IEnumerable ItemsSource { get; set; }
    }
}
