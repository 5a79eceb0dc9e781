/*
 * Builds a ShelfShare that holds only the schema image url of a SynOutletTask, read from
 * PromoSchemaUrl; a null task gives null.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ShelfShare
    {
        public string SchemaImageUrl { get; set; }

        public static ShelfShare ConvertSynOutletTaskToShelfShare(SynOutletTask task)
        {
            ShelfShare output = null;
            if (task != null)
            {
                output = new ShelfShare
                {
                    SchemaImageUrl = task.PromoSchemaUrl
                };
            }

            return output;
        }
    }
}
