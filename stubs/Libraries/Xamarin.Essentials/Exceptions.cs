// Stand-in for Xamarin.Essentials: the exceptions the core catches around location requests. (No
// PermissionStatus here: the core takes that one from Plugin.Permissions.)
using System;

namespace Xamarin.Essentials
{
    public class PermissionException : UnauthorizedAccessException
    {
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
    }
}
