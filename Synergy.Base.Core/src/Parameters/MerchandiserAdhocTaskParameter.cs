/*
 * Wraps the AdhocTask handed to the merchandiser ad hoc task view.
 */
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class MerchandiserAdhocTaskParameter
    {
        public AdhocTask AdhocTask { get; set; }
        public MerchandiserAdhocTaskParameter()
        {
        }
    }
}
