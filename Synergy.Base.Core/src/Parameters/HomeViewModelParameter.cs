/*
 * Single flag passed when opening the home view. It defaults to false.
 */
namespace Synergy.Base.Core.Parameters
{
    public class HomeViewModelParameter
    {
        public bool IsNormalPage { get; set; }
        public HomeViewModelParameter()
        {
        }
    }
}
