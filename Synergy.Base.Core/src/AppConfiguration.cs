namespace Synergy.Base.Core
{
    /// <summary>
    /// Values set at run time by the code that hosts the shared core.
    /// </summary>
    public static class AppConfiguration
    {
        public static string AppCenterAppSecret { get; set; }

        /// <summary>
        /// Scheme and host (with port) that replace those of the API addresses, for example
        /// http://127.0.0.1:5080; unset, the addresses stay as written.
        /// </summary>
        public static string ApiAddress { get; set; }
    }
}
