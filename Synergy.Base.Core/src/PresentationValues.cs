/*
 * Holds the ClearStack key and a shared MvxBundle whose single entry maps that key to null.
 */
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Synergy.Base.Core
{
    public class PresentationValues
    {
        public const string ClearStack = nameof(ClearStack);

        public static readonly MvxBundle ClearStackBundle = new MvxBundle(new System.Collections.Generic.Dictionary<string, string>
        {
            {ClearStack, null }
        });
    }
}
