/*
 * Kinds of question input, from labels and photos to dropdowns and listings.
 */
namespace Synergy.Base.Core.Enums
{
	public enum QuestionTypes
	{
		Label,
		Photo,
		CheckBox,
		Numeric,
		OptionalNumeric,
		TextBox,
		OptionalTextBox,
		TakePhoto,
		Dropdown,
		Listing
	}
}
