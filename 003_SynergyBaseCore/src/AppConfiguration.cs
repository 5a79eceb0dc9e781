namespace Synergy.Base.Core
{
    /// <summary>
    /// Values set at run time by the code that hosts the shared core.
    /// </summary>
    public static class AppConfiguration
    {
        public static string AppCenterAppSecret { get; set; }
    }
}
