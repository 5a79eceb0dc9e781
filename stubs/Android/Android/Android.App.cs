// Stand-in for Mono.Android (Android, Android.App, Android.Content, Android.Content.PM,
// Android.Content.Res, Android.OS, Android.Media, Android.Provider): the application, activities and
// system services as Synergy.Base.Droid calls them. Nothing is drawn; the device's memory and storage are this
// machine's, and its storage lives in the host's data folder (environment variable SYNERGY_DATA,
// default <local application data>/Synergy).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android
{
    /// <summary>
    /// The platform's own resource ids (android.R).
    /// </summary>
    public sealed class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;

            public const int Home = 16908332;
        }

        public static class String
        {
            public const int UnknownName = 17039374;
        }
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";

        public const string InputMethodService = "input_method";

        private readonly Dictionary<string, Java.Lang.Object> _systemServices = new Dictionary<string, Java.Lang.Object>();

        public Context()
        {
        }

        public Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Resources Resources { get; } = new Resources();

        /// <summary>
        /// The running program stands in for the installed package.
        /// </summary>
        public string PackageName => Assembly.GetEntryAssembly()?.GetName().Name;

        /// <summary>
        /// One service object per name, made on first request; null for a name it does not know.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            if (!_systemServices.TryGetValue(name, out var service))
            {
                service = name switch
                {
                    ActivityService => new Android.App.ActivityManager(),
                    InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                    _ => null
                };
                _systemServices[name] = service;
            }

            return service;
        }

        /// <summary>
        /// There is no activity stack here: the intent is taken and no screen opens.
        /// </summary>
        public virtual void StartActivity(Intent intent)
        {
        }
    }

    public class Intent : Java.Lang.Object
    {
        public ActivityFlags Flags { get; private set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 32768,
        NewTask = 268435456
    }

    public enum TrimMemory
    {
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        /// <summary>
        /// The app's resource values (its Resources/ tree) are not part of this build, so every
        /// dimension measures 0 pixels.
        /// </summary>
        public float GetDimension(int id) => 0;

        /// <summary>
        /// Looks the name up, ignoring case, among the constants of the app's generated Resource
        /// class (the nested class named by defType, e.g. "drawable" for Resource.Drawable); 0 when
        /// there is none of that name.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var field = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(a => a.GetExportedTypes())
                .Where(t => t.Name == "Resource" && t != typeof(Android.Resource))
                .SelectMany(t => t.GetNestedTypes())
                .Where(t => string.Equals(t.Name, defType, StringComparison.OrdinalIgnoreCase))
                .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(f => f.FieldType == typeof(int) && string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));

            return field == null ? 0 : (int)field.GetValue(null);
        }
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    public class Application : Context
    {
        private static Context _context;

        public Application()
        {
            _context = this;
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            _context = this;
        }

        /// <summary>
        /// The application's context: the Application created last, or a plain one when the host
        /// created none.
        /// </summary>
        public static Context Context => _context ?? new Application();

        /// <summary>
        /// The main thread's context. There is no main looper here, so posted work runs on the
        /// thread pool.
        /// </summary>
        public static SynchronizationContext SynchronizationContext { get; } = new SynchronizationContext();
    }

    /// <summary>
    /// An activity with no window on screen: its content view is kept and searched by id, the
    /// lifecycle methods are there to be overridden and called.
    /// </summary>
    public class Activity : Context
    {
        private View _contentView;
        private Window _window;

        public string Title { get; set; }

        public bool IsFinishing { get; private set; }

        public View CurrentFocus => _contentView?.FindFocus();

        public Window Window => _window ??= new Window(this);

        /// <summary>
        /// Layout files are not part of this build, so there is no layout to inflate.
        /// </summary>
        public virtual void SetContentView(int layoutResID)
        {
        }

        public virtual void SetContentView(View view)
        {
            _contentView = view;
        }

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            _contentView = view;
        }

        public View FindViewById(int id) => _contentView?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState, PersistableBundle outPersistentState)
        {
        }

        public virtual void OnTrimMemory([GeneratedEnum] TrimMemory level)
        {
        }

        public void Finish()
        {
            IsFinishing = true;
        }

        /// <summary>
        /// Back finishes the activity.
        /// </summary>
        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }
    }

    public class ActivityManager : Java.Lang.Object
    {
        /// <summary>
        /// Fills in this machine's memory, from /proc/meminfo where there is one, else from what
        /// the runtime knows of it.
        /// </summary>
        public void GetMemoryInfo(MemoryInfo outInfo)
        {
            var meminfo = File.Exists("/proc/meminfo")
                ? File.ReadLines("/proc/meminfo").Select(l => l.Split(':')).ToDictionary(p => p[0], p => long.Parse(p[1].Trim().Split(' ')[0]) * 1024)
                : new Dictionary<string, long>();

            var gcInfo = GC.GetGCMemoryInfo();
            outInfo.TotalMem = meminfo.TryGetValue("MemTotal", out var total) ? total : gcInfo.TotalAvailableMemoryBytes;
            outInfo.AvailMem = meminfo.TryGetValue("MemAvailable", out var available) ? available : gcInfo.TotalAvailableMemoryBytes - gcInfo.MemoryLoadBytes;
        }

        public class MemoryInfo : Java.Lang.Object
        {
            public long TotalMem { get; set; }

            public long AvailMem { get; set; }
        }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }

    public class PersistableBundle : Java.Lang.Object
    {
    }

    public interface IBinder : IJavaObject
    {
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The stand-in is the Android version the app targets.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public enum BuildVersionCodes
    {
        M = 23,
        Tiramisu = 33
    }

    /// <summary>
    /// The device's storage is the host's data folder: its data partition is the folder itself and
    /// its shared external folders (Pictures, ...) are folders in it.
    /// </summary>
    public static class Environment
    {
        public static string DirectoryPictures => "Pictures";

        public static Java.IO.File DataDirectory => new Java.IO.File(Root);

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var folder = new Java.IO.File(DataDirectory, type);
            folder.Mkdirs();
            return folder;
        }

        private static string Root
        {
            get
            {
                var root = System.Environment.GetEnvironmentVariable("SYNERGY_DATA");
                if (string.IsNullOrEmpty(root))
                {
                    root = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.DoNotVerify), "Synergy");
                }

                return Directory.CreateDirectory(root).FullName;
            }
        }
    }
}

namespace Android.Media
{
    public static class MediaScannerConnection
    {
        /// <summary>
        /// There is no media library to index the files into: files saved in a folder are already
        /// there to be found, and no listener is told anything.
        /// </summary>
        public static void ScanFile(Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback)
        {
        }

        public interface IOnScanCompletedListener : IJavaObject
        {
        }
    }
}

namespace Android.Provider
{
    // PhotoLibraryService imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}
