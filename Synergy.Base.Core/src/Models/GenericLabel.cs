/*
 * Pairs a value with the text shown for it; ToString returns Label, so the pair displays as its
 * label wherever text is expected.
 */
namespace Synergy.Base.Core.Models
{
    public class GenericLabel<T>
    {
        public T Value { get; set; }
        public string Label { get; set; }


        public GenericLabel()
        {
            
        }

        /// <summary>
        /// The label falls back to the value's own ToString text.
        /// </summary>
        public GenericLabel(T value)
        {
            this.Value = value;
            this.Label = value.ToString();
        }

        public GenericLabel(T value, string label)
        {
            this.Value = value;
            this.Label = label;
        }

        public override string ToString()
        {
            return Label;
        }
    }
}
