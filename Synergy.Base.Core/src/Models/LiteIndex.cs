/*
 * Describes one index for the local store: a name, a LiteDB path expression and whether values
 * must be unique.
 */
namespace Synergy.Base.Core.Models
{
    public class LiteIndex
    {
        public string Field { get; set; }
        public string Expression { get; set; }
        public bool IsUnique { get; set; }

        public LiteIndex()
        {

        }


        /// <summary>
        /// Builds the expression from the field name, so "VisitDate" gives "$.VisitDate".
        /// </summary>
        public LiteIndex(string field, bool isUnique = false)
        {
            this.Field = field;
            this.Expression = "$." + field;
            this.IsUnique = isUnique;
        }

        public LiteIndex(string field, string expression, bool isUnique = false)
        {
            this.Field = field;
            this.Expression = expression;
            this.IsUnique = isUnique;
        }
    }
}
