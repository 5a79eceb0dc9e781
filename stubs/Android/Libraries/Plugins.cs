// Stand-in for the Android side of the libraries in ../Libraries: Acr.UserDialogs' Init,
// Plugin.Permissions' PermissionsImplementation, Plugin.CrossFormattedText's Android span and
// FFImageLoading.Cross's image view.
using Android.App;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Widget;
using FFImageLoading.Cache;
using Plugin.CrossFormattedText.Abstractions;

namespace Acr.UserDialogs
{
    public static class UserDialogsAndroid
    {
        extension(UserDialogs)
        {
            /// <summary>
            /// The dialogs are UserDialogs.Instance, the console's; they need no activity to show
            /// on, so there is nothing to set up.
            /// </summary>
            public static void Init(Application app)
            {
            }
        }
    }
}

namespace Plugin.Permissions
{
    public class PermissionsImplementation
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        /// <summary>
        /// A request is granted when it is made (CrossPermissions), so none waits for this result.
        /// </summary>
        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}

namespace Plugin.CrossFormattedText
{
    public static class FormattedStringExtensions
    {
        public static SpannableFormattedString Build(this FormattedString formattedString) => new SpannableFormattedString(formattedString);
    }

    /// <summary>
    /// A formatted string made ready for a text view.
    /// </summary>
    public class SpannableFormattedString
    {
        private readonly FormattedString _formattedString;

        public SpannableFormattedString(FormattedString formattedString)
        {
            _formattedString = formattedString;
        }

        /// <summary>
        /// The spans' texts one after another; their styles are drawing and are dropped.
        /// </summary>
        public ISpanned Span() => new SpannedString(_formattedString.ToString());
    }
}

namespace FFImageLoading.Cross
{
    /// <summary>
    /// An image view that loads through FFImageLoading, decoding to the downsample size it is given.
    /// </summary>
    public class MvxCachedImageView : ImageView
    {
        public MvxCachedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public double DownsampleWidth { get; set; }

        public double DownsampleHeight { get; set; }

        public bool DownsampleUseDipUnits { get; set; }

        public CacheType? CacheType { get; set; }
    }
}
