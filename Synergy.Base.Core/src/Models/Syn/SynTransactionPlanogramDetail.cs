/*
 * Holds the answer to one planogram question. The answer can be a chosen option, a photo, free
 * text or a checkbox, and OptionId stays null when no option is sent.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPlanogramDetail
    {
        #region Public Properties

        /// <summary>
        /// Question Id
        /// </summary>
        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }

        /// <summary>
        /// Option Id
        /// </summary>
        [JsonProperty("Option_Id")]
        public int? OptionId { get; set; }

        /// <summary>
        /// Photo
        /// </summary>
        [JsonProperty("Photo")]
        public string Photo { get; set; }

        /// <summary>
        /// The JSON key is Textbox with a lowercase b, so the attribute keeps the payload key fixed
        /// whatever the property is called.
        /// </summary>
        [JsonProperty("Textbox")] 
        public string TextBox { get; set; }

        /// <summary>
        /// Non-nullable bool, so a missing Checkbox key reads as false, the same as an unchecked
        /// box.
        /// </summary>
        [JsonProperty("Checkbox")] 
        public bool CheckBox { get; set; }

        #endregion
    }
}
